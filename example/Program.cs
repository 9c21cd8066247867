// The start: does the part that the engine's host plays. It builds the scene's objects, fills the
// scripts' inspector fields, feeds input and contacts, runs frames and prints what came back.
//   dotnet run --project example -- Script[,Script…] [step…]   (steps: see README)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Every object that Build makes in one run; Run clears it first, and the sounds line sums the
    /// shots of all of them, so the camera, the Sound Manager, objects made for GameObject fields
    /// and touched objects all count.
    /// </summary>
    static readonly List<GameObject> built = new List<GameObject>();

    static void Main(string[] args) => Console.Write(Run(args));

    /// <summary>
    /// The first argument names script types, split on commas, and all of them go onto one object
    /// named after the first. Each later argument is a step, applied in order. Only this list is
    /// cleared here, so objects and input from an earlier run stay in the engine unless
    /// Engine.Reset is called first.
    /// </summary>
    public static string Run(params string[] args)
    {
        built.Clear();
        // With the camera at (0, 0, -10), a size of 5 and an 800×600 screen, mouse (700, 450) maps
        // to x = (700 − 400) × 5/300 = 5 and y = (450 − 300) × 5/300 = 2.5.
        var camera = Build("Main Camera", "MainCamera");
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0, 0, -10);
        Build("Sound Manager").AddComponent<soundmanangercript>();

        var names = args[0].Split(',');
        var go = Build(names[0]);
        // GetType with true throws for a name that is not a type in the assembly that holds
        // soundmanangercript, so an unknown name stops the run.
        var scripts = names.Select(n => go.AddComponent(typeof(soundmanangercript).Assembly.GetType(n, true))).ToArray();
        // Only fields still null after the scripts' own initializers are filled. Fields of plain
        // types stay as they are, because Fill returns null for them.
        foreach (var script in scripts)
            foreach (var field in Fields(script))
                if (field.GetValue(script) == null) field.SetValue(script, Fill(go, field));

        GameObject other = null;
        foreach (var step in args.Skip(1))
        {
            // A step is matched in this order: a whole integer runs that many frames, +Key or -Key
            // holds or releases a key, .Method[=arg] sends a message, name@x,y[,z] moves an object
            // or the mouse, field=value sets a field, and anything else is a touched object.
            // Because the dot is checked before '=', ".MyLoadScene=Creatif" sends Creatif as the
            // argument.
            var pair = step.Split('=', 2);
            var at = step.Split('@');
            if (int.TryParse(step, out var frames)) Engine.Run(frames);
            else if (step[0] == '+' || step[0] == '-') Input.SetKey(Enum.Parse<KeyCode>(step.Substring(1)), step[0] == '+');
            else if (step[0] == '.') go.SendMessage(pair[0].Substring(1), pair.Length > 1 ? pair[1] : null);
            else if (at.Length > 1)
            {
                var p = at[1].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                var position = new Vector3(p[0], p[1], p.Length > 2 ? p[2] : 0);
                if (at[0] == "mouse") Input.mousePosition = position;
                else GameObject.Find(at[0]).transform.position = position;
            }
            else if (pair.Length > 1)
            {
                // The first script that declares a public field of that name gets the value,
                // converted from text; for example "_speedX=2" sets it to 2.
                var script = scripts.First(s => s.GetType().GetField(pair[0]) != null);
                var field = script.GetType().GetField(pair[0]);
                field.SetValue(script, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
            }
            else
            {
                // Only one object touches at a time: a new name ends the previous contact, and
                // each name builds a fresh object tagged with that name, so "Curseur 1 Curseur 1"
                // makes two contacts, each entered anew.
                if (other != null) Engine.Separate(go, other);
                other = Build(step, step);
                other.AddComponent<Collider2D>();
                Engine.Touch(go, other);
            }
        }

        // Null and empty values print as "-", so "scene: -" means no scene was asked for.
        var text = new StringBuilder();
        void Line(string name, object value) =>
            text.Append(string.Format(CultureInfo.InvariantCulture, "{0}: {1}\n", name, value is null || value as string == "" ? "-" : value));
        Line("scene", SceneManager.GetActiveScene().name);
        Line("timeScale", Time.timeScale);
        Line("quit", Application.quitCalled);
        Line("destroyed", !go);
        Line("position", go.transform.position);
        Line("velocity", go.GetComponent<Rigidbody2D>().velocity);
        // This is only the last touched object.
        if (other != null) Line("other velocity", other.GetComponent<Rigidbody2D>().velocity);
        Line("flipX", go.GetComponent<SpriteRenderer>().flipX);
        Line("sprite", go.GetComponent<SpriteRenderer>().sprite?.name);
        Line("sounds", built.Sum(o => o.GetComponent<AudioSource>().shots.Count));
        Line("animator", string.Join(" ", go.GetComponent<Animator>().values.Select(v => v.Key + "=" + v.Value)));
        Line("text", go.GetComponent<Text>().text);
        // Non-script components are listed in the order they were added, so any that scripts add
        // come last.
        Line("components", string.Join(" ", go.GetComponents<Component>().Where(c => !(c is MonoBehaviour)).Select(c => c.GetType().Name)));
        foreach (var script in scripts)
            foreach (var field in Fields(script))
            {
                var value = field.GetValue(script);
                // GameObject fields print as active or inactive, and numbers, booleans and strings
                // print as they are. Other values, and null fields, are skipped.
                if (value is GameObject o) Line(field.Name, o.activeSelf ? "active" : "inactive");
                else if (value is IConvertible) Line(field.Name, value);
            }
        return text.ToString();
    }

    // Every object carries what a prefab of the game would: a body, a sprite, a sound source with a
    // blank clip named after the object, an animator and a text.
    static GameObject Build(string name, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        foreach (var type in new[] { typeof(Rigidbody2D), typeof(SpriteRenderer), typeof(AudioSource), typeof(Animator), typeof(Text) })
            go.AddComponent(type);
        go.GetComponent<AudioSource>().clip = new AudioClip { name = name };
        built.Add(go);
        return go;
    }

    static FieldInfo[] Fields(Component script) => script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);

    // As the inspector does: the object's own component, a new active object named after the field,
    // or a blank asset named after the field.
    static object Fill(GameObject go, FieldInfo field)
    {
        var type = field.FieldType;
        // A component field takes the object's first component of that type, or null if it has
        // none.
        if (typeof(Component).IsAssignableFrom(type)) return go.GetComponent(type);
        if (type == typeof(GameObject)) return Build(field.Name);
        if (!typeof(UnityEngine.Object).IsAssignableFrom(type)) return null;
        var asset = (UnityEngine.Object)Activator.CreateInstance(type);
        asset.name = field.Name;
        return asset;
    }
}
