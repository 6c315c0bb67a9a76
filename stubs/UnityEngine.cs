// A plain stand-in for the Unity engine's UnityEngine namespace: only the types and members that
// the game's scripts and the example call, each doing its work in the simplest way. Rendering,
// sound and animation are the engine's and are not rebuilt here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void Destroy(GameObject obj)
        {
            obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(GameObject target)
        {
            target.kept = true;
        }

        /// <summary>
        /// Copies the object and its components; fields that pointed at the original or its
        /// components point at the copy's own.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.transform.position = original.transform.position;
            copy.transform.forward = original.transform.forward;
            copy.SetActive(original.activeSelf);
            var copies = new Dictionary<object, object> { [original] = copy };
            foreach (var component in original.components)
            {
                copies[component] = component.Clone();
            }
            foreach (Component component in copies.Values.OfType<Component>())
            {
                // Unity's copy also carries a Transform component; in this stub transform is a
                // plain field and never appears among the components.
                copy.components.Add(component);
                for (var type = component.GetType(); type != typeof(object); type = type.BaseType)
                {
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(component) is object value && copies.TryGetValue(value, out var own))
                        {
                            field.SetValue(component, own);
                        }
                    }
                }
            }
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();
        internal bool destroyed, kept;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
        }

        public bool activeSelf => active;

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>
        /// Unity calls Awake at once when a script is added to an active object; here it waits for
        /// the next Engine.Frame.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public static GameObject Find(string name) => Engine.Objects.Find(o => o.active && o.name == name);

        /// <summary>
        /// Calls the named method, private ones too, on each of the object's scripts that has it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var script in GetComponents<MonoBehaviour>())
            {
                received |= Engine.Call(script, methodName, value);
            }
            if (!received)
            {
                System.Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    /// <summary>
    /// Unlike Unity's Transform, this one is no Component, so GetComponents&lt;Component&gt;()
    /// never lists it.
    /// </summary>
    public class Transform
    {
        public Vector3 position;
        public Vector3 forward = new Vector3(0, 0, 1);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    /// <summary>An axis-aligned box at the object's position plus center.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
    }

    /// <summary>Keeps the triggers set; playing the animation is the engine's.</summary>
    public class Animator : Behaviour
    {
        public List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float this[int index] => index == 0 ? x : index == 1 ? y : z;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        /// <summary>
        /// A zero vector gives NaN parts here, where Unity returns a zero vector for one too small
        /// to normalize.
        /// </summary>
        public Vector3 normalized => this * (1 / (float)System.Math.Sqrt(x * x + y * y + z * z));
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red => new Color(1, 0, 0, 1);
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }
    }

    public struct RaycastHit
    {
        public float distance;
        public Collider collider;
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest enabled box collider on an active object that the ray enters; a box that
        /// holds the ray's origin is not hit.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit { distance = float.MaxValue };
            foreach (var box in Engine.Objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<BoxCollider>()).Where(b => b.enabled))
            {
                Vector3 min = box.transform.position + box.center - box.size * 0.5f, max = min + box.size;
                float near = float.MinValue, far = float.MaxValue;
                for (int i = 0; i < 3; i++)
                {
                    if (ray.direction[i] == 0)
                    {
                        if (ray.origin[i] < min[i] || ray.origin[i] > max[i]) far = -1;
                        continue;
                    }
                    float t1 = (min[i] - ray.origin[i]) / ray.direction[i], t2 = (max[i] - ray.origin[i]) / ray.direction[i];
                    near = System.Math.Max(near, System.Math.Min(t1, t2));
                    far = System.Math.Min(far, System.Math.Max(t1, t2));
                }
                if (near >= 0 && near <= far && near < hitInfo.distance)
                {
                    hitInfo = new RaycastHit { distance = near, collider = box };
                }
            }
            return hitInfo.collider != null;
        }
    }

    public static class Debug
    {
        /// <summary>Editor-only drawing: nothing to draw here.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1080 by 1920, where Unity reports the real screen.
        /// </summary>
        public static int width => 1080;
        public static int height => 1920;
    }

    /// <summary>Where a label is drawn; drawing is the engine's, so nothing keeps it.</summary>
    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public enum TextAnchor { UpperLeft }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        /// <summary>The labels drawn in the last frame, for the host to show.</summary>
        public static List<string> labels = new List<string>();

        public static void Label(Rect position, string text, GUIStyle style)
        {
            labels.Add(text);
        }
    }

    public static class Resources
    {
        internal static Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>
        /// A path with no asset throws KeyNotFoundException here, where Unity returns null.
        /// </summary>
        public static T Load<T>(string path) where T : Object => (T)assets[path];
    }

    /// <summary>Kept in PlayerPrefs.txt in the working folder, so the next start sees them.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, string> prefs = File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static string GetString(string key) => prefs.GetValueOrDefault(key, "");

        public static int GetInt(string key) => int.TryParse(GetString(key), out var value) ? value : 0;

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
            File.WriteAllLines(FileName, prefs.Select(p => p.Key + "\t" + p.Value));
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }
    }
}
