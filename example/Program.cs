// Console host for the quiz game: it plays the Unity engine's part on the stand-ins in stubs/. It
// builds each scene in code, fills the scripts' public fields as the inspector would, and reads the
// player's lines from standard input; after each line one frame runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// Order matters: a scene's round number is its index here plus one, so babak2final builds
    /// round 2. The list also limits which round names "buka" accepts.
    /// </summary>
    static readonly string[] rounds = { "babak1", "babak2final", "babak3final" };

    // The components that the scripts look up on an object, by the object's name.
    static readonly Dictionary<string, Type[]> parts = new Dictionary<string, Type[]>
    {
        ["pertanyaan"] = new[] { typeof(AudioSource) },
        ["jwb_benar_GO"] = new[] { typeof(AudioSource) },
        ["jwb_salah_GO"] = new[] { typeof(AudioSource) },
        ["bukaJawab"] = new[] { typeof(Animator), typeof(AudioSource) },
        ["TutupSoal"] = new[] { typeof(Animator) },
        ["petunjukCekJawaban"] = new[] { typeof(Animator) },
        ["petunjukHasilJawaban"] = new[] { typeof(Animator) },
        ["petunjukBabakLanjut"] = new[] { typeof(Animator) },
        ["inputFolderGameobject"] = new[] { typeof(Animator) },
        ["timer"] = new[] { typeof(Animator) },
        ["inputGameobject"] = new[] { typeof(InputField) },
        ["inputNama"] = new[] { typeof(InputField) },
        ["imgObor"] = new[] { typeof(SpriteRenderer) },
    };

    /// <summary>
    /// Keyed by object name, so a field and a script that ask for the same name share one
    /// GameObject; Build clears it for each scene.
    /// </summary>
    public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed by the script's class name, which is the prefix a "Class.Method" line must use; a
    /// second script of the same class would replace the first.
    /// </summary>
    public readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    /// <summary>
    /// The name passed to the last Build, which the tests read to see which scene is loaded.
    /// </summary>
    public string scene;

    /// <summary>
    /// Reset empties the clock, PlayerPrefs and stored scores, so each new Host starts a fresh run.
    /// Installing Build as the loader is what lets SceneManager.LoadScene reach this host.
    /// </summary>
    public Host()
    {
        Engine.Reset();
        Engine.sceneLoader = Build;
    }

    static void Main()
    {
        // The menu scene is loaded before any input is read, and the loop ends at end of input.
        var host = new Host();
        host.Run("buka menu");
        string line;
        while ((line = Console.ReadLine()) != null)
            host.Run(line);
    }

    /// <summary>
    /// A line that is not understood still runs one frame, so Update and waiting coroutines go on
    /// either way.
    /// </summary>
    public void Run(string line)
    {
        if (!Read(line.Trim()))
            Console.WriteLine("not understood: " + line);
        Engine.Frame();
    }

    bool Read(string line)
    {
        // Only the first space splits, so the rest keeps its own spaces, as typed text needs.
        var words = line.Split(' ', 2);
        var rest = words.Length > 1 ? words[1] : string.Empty;
        switch (words[0])
        {
            case "buka":
                // Only menu, panel10 and the names in rounds are loaded; anything else is not
                // understood.
                if (rest != "menu" && rest != "panel10" && !rounds.Contains(rest))
                    return false;
                SceneManager.LoadScene(rest);
                return true;
            case "tunggu":
                if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) || seconds < 0)
                    return false;
                // A frame at each moment a coroutine goes on, so a wait that starts another counts from there.
                var end = Engine.time + seconds;
                // Example: at time 0, "tunggu 3" with one coroutine due at 1 that then waits 1.5
                // more. The clock goes to 1 and a frame runs it and queues it for 2.5; the clock
                // goes to 2.5 and a frame runs it again; then nothing is due by 3. A null NextDue
                // compares false and ends the loop.
                for (float? due; (due = Engine.NextDue()) <= end; Engine.Frame())
                    Engine.time = due.Value;
                // The clock ends exactly at the requested time, and Run's own frame then follows
                // at that time.
                Engine.time = end;
                return true;
            case "ketik":
                var typed = rest.Split(' ', 2);
                // The first word names the object, which must have an InputField, and some text
                // must follow it.
                var field = objects.GetValueOrDefault(typed[0])?.GetComponent<InputField>();
                if (field == null || typed.Length < 2)
                    return false;
                // Appending one character at a time sets the text once per character, so
                // onValueChange listeners see every partial string.
                foreach (var character in typed[1])
                    field.text += character;
                return true;
        }
        // Any other line is "Class.Method" with an optional argument, for example
        // "pertanyaan.lihatJawaban".
        var call = words[0].Split('.');
        if (call.Length != 2 || !scripts.TryGetValue(call[0], out var script))
            return false;
        // GetMethod with only a name finds public methods only; the method may take no parameters
        // or string parameters only.
        var method = script.GetType().GetMethod(call[1]);
        if (method == null || method.GetParameters().Any(p => p.ParameterType != typeof(string)))
            return false;
        // With one parameter, the rest of the line is its argument; with none, the rest is
        // ignored. Engine.Call prints any exception instead of throwing it.
        Engine.Call(script, method, method.GetParameters().Length == 1 ? new object[] { rest } : null);
        return true;
    }

    /// <summary>
    /// Engine.LoadScene calls this after clearing its script list and calls each script's Start
    /// after it returns, so every field filled here is set before Start.
    /// </summary>
    void Build(string name)
    {
        scene = name;
        objects.Clear();
        scripts.Clear();
        if (name == "menu")
        {
            Add<menu>("menu");
            Add<UnityViewScore>("UnityViewScore");
        }
        else if (name == "panel10")
            Add<panel10>("panel10");
        else
        {
            // For example, babak3final is at index 2, so it is round 3 and gets kesempatanBenar 8
            // - 3 = 5; rounds 1 and 2 get 7 and 6.
            int round = Array.IndexOf(rounds, name) + 1;
            var soal = Add<pertanyaan>("pertanyaan");
            soal.idPertanyaan = round;
            soal.kesempatanSalah = 3;
            soal.kesempatanBenar = 8 - round;
            Add<babaklanjut>("babaklanjut").idBabak = round;
            Add<bukaJawab>("bukaJawab");
            // Only the last round gets UnitySaveScore, and a controlmenu on the inputNama object.
            if (round == 3)
            {
                Add<UnitySaveScore>("UnitySaveScore");
                Add<controlmenu>("inputNama");
            }
        }
        // Wiring by field name: each public GameObject field gets the object of the same name, and
        // each Sprite field gets a new Sprite named like the field. A component field gets the
        // first matching component on that object, added when absent; the parts table supplies the
        // components expected to be there already.
        foreach (var script in scripts.Values)
            foreach (var field in script.GetType().GetFields())
            {
                if (field.FieldType == typeof(GameObject))
                    field.SetValue(script, Named(field.Name));
                else if (field.FieldType == typeof(Sprite))
                    field.SetValue(script, new Sprite { name = field.Name });
                else if (typeof(Component).IsAssignableFrom(field.FieldType))
                    field.SetValue(script, Named(field.Name).GetComponent(field.FieldType) ?? Named(field.Name).AddComponent(field.FieldType));
            }
    }

    /// <summary>
    /// The script goes on the object of the given name and is registered under its class name; the
    /// cast hands callers the typed script.
    /// </summary>
    T Add<T>(string name) where T : MonoBehaviour => (T)(scripts[typeof(T).Name] = Named(name).AddComponent<T>());

    /// <summary>
    /// The object is made on first request, with the parts listed for its name; later requests
    /// return the same object.
    /// </summary>
    GameObject Named(string name)
    {
        if (!objects.TryGetValue(name, out var named))
        {
            objects[name] = named = new GameObject(name);
            foreach (var part in parts.GetValueOrDefault(name, Type.EmptyTypes))
                named.AddComponent(part);
        }
        return named;
    }
}
