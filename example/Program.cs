// The example: does the engine player's part for the game's scripts. It holds what the game's scenes
// and its Resources prefab would hold (built here in code), loads the Menu scene, runs the frames
// and passes the player's input on: one command a line on standard input (see README.md).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Each command that acts advances the game by one frame of this length, about 16.7 ms, and
    /// "wait" turns its seconds into a count of these frames.
    /// </summary>
    const float FrameTime = 1f / 60;

    static void Main()
    {
        // Engine.Load and SceneManager.LoadSceneAsync look scenes up by these keys, so a name
        // missing here makes loading that scene throw.
        Engine.Scenes["Menu"] = Menu;
        Engine.Scenes["LevelTwo"] = LevelTwo;
        Engine.Scenes["LevelThree"] = LevelThree;
        Engine.Scenes["LevelFour"] = LevelFour;
        // Nothing wires the loading screen's fields by reflection, so they are set by hand;
        // Engine.Prefab then takes the object out of the scene and keeps it for Resources.Load
        // under its name, "LoadingEkrani".
        var loadingScreen = new GameObject("LoadingEkrani").AddComponent<LoadingEkrani>();
        loadingScreen.panel = loadingScreen.gameObject.AddComponent<Image>();
        loadingScreen.resim = loadingScreen.gameObject.AddComponent<Image>();
        loadingScreen.yazi = loadingScreen.gameObject.AddComponent<Text>();
        Engine.Prefab(loadingScreen.gameObject);
        Engine.Load("Menu");
        // One frame right after loading gives the Menu scripts their Awake and Start before the
        // first command is read.
        Engine.Frame(FrameTime);
        // The loop ends only when standard input closes; a failing command prints its message and
        // the next line is still read.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            try
            {
                // Empty entries are dropped, so a blank line gives an empty array, FirstOrDefault
                // gives null, and nothing runs.
                Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception e)
            {
                Console.WriteLine("can't follow '" + line + "': " + e.Message);
            }
        }
    }

    static void Run(string[] words)
    {
        switch (words.FirstOrDefault())
        {
            case null:
                return;
            case "tap":
                Find(words[1]).SendMessage(words[2]);
                break;
            case "enter":
                // "enter Zone" sends OnTriggerEnter with the first Collider on Player; "enter Zone
                // Other" uses Other's, and an object with no collider sends null.
                Find(words[1]).SendMessage("OnTriggerEnter", Find(words.Length > 2 ? words[2] : "Player").GetComponent<Collider>());
                break;
            case "move":
                Find(words[1]).transform.position = new Vector3(Number(words[2]), Number(words[3]), Number(words[4]));
                break;
            case "wait":
                // For example, "wait 0.5" runs 0.5 / (1/60) = 30 frames and "wait 0" runs none; it
                // returns so that no extra frame follows.
                for (int frames = (int)Math.Round(Number(words[1]) / FrameTime); frames > 0; frames--)
                {
                    Engine.Frame(FrameTime);
                }
                return;
            case "show":
                // Showing runs no frame, so it can be repeated without changing the game.
                Show();
                return;
            default:
                throw new Exception("no such command");
        }
        // Tap, enter and move get one frame afterwards, so scripts react to them before the next
        // command.
        Engine.Frame(FrameTime);
    }

    /// <summary>
    /// GameObject.Find skips inactive objects, so a hidden object is reported as missing.
    /// </summary>
    static GameObject Find(string name) => GameObject.Find(name) ?? throw new Exception("no such object: " + name);

    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

    static void Show()
    {
        // Each active object prints one line, in the order it was made: its name, its components
        // (with " (off)" for a disabled one and an Animator's triggers in brackets), then its
        // first Text's string; the blank line after the labels is what separates screens.
        foreach (var o in Engine.Objects.Where(o => o.activeSelf))
        {
            var parts = o.GetComponents<Component>().Select(c => c.GetType().Name
                + (c is Behaviour b && !b.enabled || c is Collider k && !k.enabled ? " (off)" : "")
                + (c is Animator a ? " [" + string.Join(", ", a.triggers) + "]" : ""));
            var text = o.GetComponent<Text>();
            Console.WriteLine(o.name + " [" + string.Join(", ", parts) + "]" + (text != null ? " \"" + text.text + "\"" : ""));
        }
        foreach (var label in GUI.labels)
        {
            Console.WriteLine("label: " + label);
        }
        Console.WriteLine();
    }

    /// <summary>
    /// Puts the script on an object named after it and, as the Inspector would, gives each of its
    /// empty GameObject, Text and Image fields an object named Script.field; GameObject ones start
    /// hidden unless named in shown.
    /// </summary>
    static T Script<T>(Action<T> set = null, params string[] shown) where T : MonoBehaviour, new()
    {
        // For example, Script<GhostOne> makes an object named "GhostOne" holding a GhostOne
        // component.
        return Wire(new GameObject(typeof(T).Name).AddComponent<T>(), set, shown);
    }

    static T Wire<T>(T script, Action<T> set = null, params string[] shown) where T : MonoBehaviour
    {
        // The setter runs first, and only fields still null afterwards get made-up objects, so
        // values set here are kept.
        set?.Invoke(script);
        foreach (var field in typeof(T).GetFields().Where(f => f.GetValue(script) == null))
        {
            var o = new GameObject(typeof(T).Name + "." + field.Name);
            if (field.FieldType == typeof(GameObject))
            {
                // A GameObject field starts active only when its name is listed in shown, as
                // ColliderOne, ColliderTwo and CrySound are for GhostCry.
                o.SetActive(shown.Contains(field.Name));
                field.SetValue(script, o);
            }
            else if (field.FieldType == typeof(Text))
            {
                var text = o.AddComponent<Text>();
                // A Text starts out holding its own field name, so a text that no script has set
                // reads, for example, "TextAA".
                text.text = field.Name;
                field.SetValue(script, text);
            }
            else if (field.FieldType == typeof(Image))
            {
                field.SetValue(script, o.AddComponent<Image>());
            }
        }
        return script;
    }

    static GameObject Player()
    {
        var player = new GameObject("Player");
        // The box collider is what Physics.Raycast can hit and what "enter" hands to a trigger by
        // default.
        player.AddComponent<BoxCollider>();
        player.AddComponent<FP_Controller>();
        player.AddComponent<FP_CameraLook>();
        Wire(player.AddComponent<HayaletRaycast>());
        return player;
    }

    static GameObject BoxObject(string name, string tag, Vector3 position)
    {
        var o = new GameObject(name) { tag = tag };
        o.transform.position = position;
        o.AddComponent<BoxCollider>();
        return o;
    }

    static void Menu()
    {
        Script<MenuStart>();
        Script<StoryDil>();
        Script<LevelAtlama>();
        Script<UnityAds>();
        Script<UnityAdsReady>();
    }

    static void LevelTwo()
    {
        var player = Player();
        BoxObject("Hayalet", "Hayalet", new Vector3(0, 0, 15));
        BoxObject("Box", "Untagged", new Vector3(3, 0, 5));
        Script<TwoDil>();
        Script<NoteTwo>();
        // Both ghosts get the player object as LookScript and ControlScript; the lambda runs
        // before Wire, so these fields are not replaced by made-up objects.
        Script<GhostOne>(g => { g.LookScript = g.ControlScript = player; g.basmasigereken = 10; g.artishizi = 1; g.sonsure = 5; });
        Script<GhostTwo>(g => { g.LookScript = g.ControlScript = player; g.basmasigereken = 10; g.artishizi = 1; g.sonsure = 5; });
        Script<HayaletAktive>();
        Script<HayaletNoAktive>();
        Script<Sandalyeler>();
        Script<FpsDisplay>();
        Script<LevelAtlama>();
    }

    static void LevelThree()
    {
        Player();
        Script<ThreeDil>();
        // The three fields all point at the ghost's own object, and the components added below
        // also go on that same object.
        var ghost = Script<GhostCry>(g => g.NavEnable = g.BoxCol = g.DestroyEnable = g.gameObject, "ColliderOne", "ColliderTwo", "CrySound").gameObject;
        ghost.AddComponent<Animator>();
        ghost.AddComponent<AI_System>().enabled = false;
        // The despawner starts disabled, so it counts no time until something enables it; from
        // then on it removes the ghost after 10 seconds.
        var despawner = ghost.AddComponent<GhostCryDes>();
        despawner.sonsure = 10;
        despawner.enabled = false;
        ghost.AddComponent<BoxCollider>().enabled = false;
        Script<KutuAktive>();
        Script<GhostAktive>();
        Script<HayaletSes>();
        Script<LevelAtlama>();
    }

    static void LevelFour()
    {
        Player();
        Script<FourDil>();
        Script<LevelAtlama>();
    }
}
