// A plain stand-in for the Unity engine's player loop and scene loading (the class Engine is the
// stand-in's own, for the host program; AsyncOperation and SceneManager keep Unity's names).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The objects of the loaded scenes, active or not; prefab assets are not here.</summary>
        public static List<GameObject> Objects = new List<GameObject>();

        /// <summary>The host's scene list: each scene's name and what builds its objects.</summary>
        public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        internal static AsyncOperation loading;

        /// <summary>Takes the object out of the scene as a prefab asset for Resources.Load.</summary>
        public static void Prefab(GameObject asset)
        {
            Objects.Remove(asset);
            Resources.assets[asset.name] = asset;
        }

        /// <summary>Destroys every object not kept by DontDestroyOnLoad, then builds the scene.</summary>
        public static void Load(string scene)
        {
            Objects.RemoveAll(o => !o.kept);
            Scenes[scene]();
        }

        /// <summary>
        /// One frame: a scene let in since the last frame is loaded, then the active objects'
        /// scripts get Awake and Start once, FixedUpdate, Update and OnGUI; Destroy takes effect at
        /// the end.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            if (loading != null && loading.allowSceneActivation)
            {
                Load(loading.scene);
                loading.progress = 1;
                loading.isDone = true;
                loading = null;
            }
            foreach (var message in new[] { "Awake", "Start", "FixedUpdate", "Update", "OnGUI" })
            {
                if (message == "OnGUI")
                {
                    GUI.labels.Clear();
                }
                foreach (var script in Objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()))
                {
                    bool due = message == "Awake" ? !script.awoken : script.enabled && (message != "Start" || !script.started);
                    if (due && script.gameObject.activeSelf)
                    {
                        script.awoken |= message == "Awake";
                        script.started |= message == "Start";
                        Call(script, message);
                    }
                }
            }
            Objects.RemoveAll(o => o.destroyed);
        }

        /// <summary>Calls the script's method of that name, private ones too, if it has one.</summary>
        internal static bool Call(MonoBehaviour script, string name, object value = null)
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
            return method != null;
        }
    }

    public class AsyncOperation
    {
        internal string scene;
        public float progress;
        public bool isDone;
        public bool allowSceneActivation = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loading itself takes no time here, so progress stands at 0.9 until activation.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Engine.loading = new AsyncOperation { scene = sceneName, progress = 0.9f };
        }
    }
}
