// The engine's part, in place of Unity: builds each level's objects from blank placeholders,
// joins the scripts' fields to them as a scene file would, runs the frames, passes on the
// player's input and tells what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityStandardAssets.CrossPlatformInput;

public class Game
{
    /// <summary>
    /// Seconds per frame, so "wait 1" plays 10 frames and "wait 3.4" plays 34.
    /// </summary>
    const float frame = 0.1f;
    public readonly List<GameObject> objects = new List<GameObject>();
    public int level;
    /// <summary>
    /// Join hands this same instance to every Material field on every level, so a colour chosen in
    /// the menu is still on the car in a race.
    /// </summary>
    readonly Material paint = new Material(); // the car's paint, one asset for every level

    // What differs by track: its finish script, checkpoint count, gates, lap label and buttons.
    static readonly (Type finish, int checkpoints, string[] gates, Type laps, Type time, Type again, Type restart, Type next)[] tracks =
    {
        (typeof(checkpoints), 17, new[] { "cp2", "cpend" }, typeof(krug), typeof(EndMenuTime), typeof(again), typeof(Restart1), typeof(loadlevel2)),
        (typeof(cpnts2), 12, new string[0], null, typeof(endmenutime2), typeof(again2), typeof(Restart2), typeof(load3lvl)),
        (typeof(cpnts3), 18, new[] { "last" }, null, typeof(endmenutime3), typeof(again3), typeof(Restart3), typeof(load4lvl)),
        (typeof(cpnts4), 11, new[] { "last", "cp2" }, typeof(krug4), typeof(endmenutime4), typeof(again4), typeof(Restart4), typeof(loadlevel5)),
        (typeof(cpnts5), 8, new string[0], null, typeof(endmenutime5), typeof(again5), typeof(Restart5), null),
    };

    /// <summary>
    /// LoadLevel only queues level 0; this first Frame builds the menu, runs OnEnable and Start,
    /// then a first Update.
    /// </summary>
    public Game()
    {
        Application.LoadLevel(0);
        Frame();
    }

    public GameObject Find(string name) { return objects.Find(o => o.name == name); }

    /// <summary>
    /// An object counts as on screen only when it is active in the hierarchy and its world position
    /// is exactly the origin, so any offset of its own or of a parent hides it.
    /// </summary>
    public static bool InView(GameObject o) { return o != null && o.activeInHierarchy && o.transform.position.Equals(default(Vector3)); }

    /// <summary>
    /// Plays one line of input: "click NAME", "wait SECONDS" or "drive". Gives what is said
    /// instead of the screen, or null.
    /// </summary>
    public string Command(string line)
    {
        // Words are split on single spaces, so a doubled space gives an empty word and the line
        // falls through to the usage text.
        var words = line.Trim().Split(' ');
        if (words[0] == "click" && words.Length == 2)
        {
            var o = Find(words[1]);
            // InView is false on null, so an unknown name is answered the same way as a hidden
            // object.
            if (!InView(o)) return words[1] + " is not in view";
            Send(o, "OnMouseDown");
            Send(o, "OnPointerDown", new PointerEventData());
            Send(o, "OnPointerUp", new PointerEventData());
            // Returning text instead of null lets the caller stop before printing a screen.
            if (Application.quit) return "the game ends";
        }
        else if (words[0] == "wait" && words.Length == 2)
        {
            // The loop plays all but one of the rounded frames and the Frame after the branches
            // plays the last: 3.4 / 0.1 rounds to 34, so 33 here plus 1; up to 0.05 rounds to 0
            // and still plays that one frame. A non-number throws from double.Parse.
            for (var n = Math.Round(double.Parse(words[1], CultureInfo.InvariantCulture) / frame); n > 1; n--) Frame(); // and the last one below
        }
        else if (words[0] == "drive")
        {
            // Checkpoints are made in number order, so this is the lowest-numbered one still
            // active; if the car's scripts leave it active, the next drive hits it again.
            var cp = objects.Find(o => o.tag == "cp" && o.activeInHierarchy);
            if (cp == null) return "no checkpoint is left on the track";
            Send(Find("car"), "OnTriggerEnter", cp.GetComponent<Collider>());
        }
        else return "commands: click NAME, wait SECONDS, drive";
        // Each valid command ends in one frame, so a Screen read afterwards includes that frame's
        // Updates.
        Frame();
        return null;
    }

    /// <summary>
    /// Calls the message on each script of the object that has it.
    /// </summary>
    public static void Send(GameObject o, string message, params object[] args)
    {
        // Looks the method up by name on each script's own type, public or not; a script without
        // it is skipped, Invoke throws if the arguments do not fit, and two overloads of the name
        // make GetMethod throw.
        foreach (var script in o.GetComponents<MonoBehaviour>())
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, args);
    }

    void Frame()
    {
        // Loading first means a level asked for during the last frame is built, started and
        // updated in this frame.
        if (Application.levelToLoad >= 0) Load();
        // Time moves before the Updates, so they read this frame's deltaTime.
        Time.Frame(frame);
        // Loops over a copy, and activity is checked at each object's turn, so an object switched
        // off by an earlier Update in the same frame is skipped.
        foreach (var o in objects.ToList())
            if (o.activeInHierarchy) Send(o, "Update");
    }

    void Load()
    {
        // levelToLoad is cleared before any script runs, so a LoadLevel made in OnEnable or Start
        // queues a load for the next frame instead of being wiped.
        level = Application.levelToLoad;
        Application.levelToLoad = -1;
        objects.Clear();
        if (level == 0) Menu();
        else Track(level);
        // Every object gets OnEnable before any gets Start, and both run after Join has filled the
        // fields.
        foreach (var o in objects) Send(o, "OnEnable");
        foreach (var o in objects) Send(o, "Start");
    }

    GameObject Add(string name, GameObject parent, params Type[] components)
    {
        var o = new GameObject(name);
        if (parent != null) o.transform.parent = parent.transform;
        foreach (var c in components) o.AddComponent(c);
        objects.Add(o);
        return o;
    }

    void Menu()
    {
        // Exit sits under menu, the main screen under colors and the track chooser under lvl, so
        // switching off or moving a parent carries its children.
        Add("Exit", Add("menu", null), typeof(Exit));
        var colors = Add("colors", null);
        Add("ColorL", colors, typeof(ColorL));
        Add("ColorR", colors, typeof(ColorR));
        Add("Level", colors, typeof(Level));
        Add("car", colors, typeof(changecolor));
        var lvl = Add("lvl", null);
        Add("okbutt", lvl, typeof(okbutt));
        Add("LeftRight", lvl, typeof(LeftRight));
        Add("Play", lvl, typeof(Play));
        Add("RightLeft", lvl, typeof(RightLeft));
        var best = new[] { typeof(Best1Time), typeof(bestlvl2), typeof(bestlvl3), typeof(best4), typeof(best5) };
        // Each of map1 to map5 holds a text child named after its best-time script type, such as
        // Best1Time under map1.
        for (int n = 1; n <= 5; n++) Add(best[n - 1].Name, Add("map" + n, lvl), typeof(TextMesh), best[n - 1]);
        // A field looks for "Script.field" first, then "field", then its own name, so RightLeft's
        // R points at RightLeft, ColorL's R at ColorR, and an L field on any script at ColorL.
        Join(new Dictionary<string, string> { ["buttleft"] = "LeftRight", ["buttRight"] = "RightLeft", ["RightLeft.R"] = "RightLeft", ["ColorL.R"] = "ColorR", ["L"] = "ColorL" });
    }

    void Track(int n)
    {
        var t = tracks[n - 1];
        Add("car", null, typeof(changecolor), t.finish);
        // Track 1, for example, gets checkpoint1 to checkpoint17, each tagged cp for the drive
        // command.
        for (int i = 1; i <= t.checkpoints; i++) Add("checkpoint" + i, null, typeof(Collider)).tag = "cp";
        foreach (var cam in new[] { "cam1", "cam2", "camend" }) Add(cam, null, typeof(Camera));
        foreach (var gate in t.gates) Add(gate, null);
        var intf = Add("intf", null);
        Add("rtime", intf, typeof(TextMesh), typeof(RoundTime), typeof(showtime));
        Add("Start3sec", intf, typeof(TextMesh), typeof(Start3sec));
        // Only tracks 1 and 4 have a lap label, named after its script, krug or krug4.
        if (t.laps != null) Add(t.laps.Name, intf, typeof(TextMesh), t.laps);
        Add("Camerou", intf, typeof(Camerou));
        Add("Pause1", intf, typeof(Pause1));
        Add("Continue", intf, typeof(Continue));
        Add("GoToMainMenu", intf, typeof(GoToMainMenu));
        Add(t.restart.Name, intf, t.restart);
        Add("pausepanel", intf);
        var f = Add("f", null);
        Add(t.time.Name, f, typeof(TextMesh), t.time);
        Add(t.again.Name, f, t.again);
        Add("mainmenu", f, typeof(mainmenu));
        if (t.next != null) Add(t.next.Name, f, t.next);
        // Rows without a lap script map krug to null, and no object has a null name, so a
        // GameObject field named krug stays null there.
        Join(new Dictionary<string, string> { ["c"] = "Continue", ["mm"] = "GoToMainMenu", ["restart"] = t.restart.Name, ["Pause1.f"] = "pausepanel", ["Continue.f"] = "pausepanel", ["inf"] = "intf", ["krug"] = t.laps?.Name });
    }

    /// <summary>
    /// Points each script's public fields at the object of the field's name, or of the name that
    /// the alias gives for "Script.field" or "field".
    /// </summary>
    void Join(Dictionary<string, string> alias)
    {
        foreach (var o in objects)
            foreach (var script in o.GetComponents<MonoBehaviour>())
                foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (!alias.TryGetValue(script.GetType().Name + "." + field.Name, out var name) && !alias.TryGetValue(field.Name, out name)) name = field.Name;
                    // Material fields take the shared paint whatever their name; a Camera field
                    // throws when no object has its name, a GameObject field gets null, and other
                    // field types are left alone.
                    if (field.FieldType == typeof(Material)) field.SetValue(script, paint);
                    else if (field.FieldType == typeof(GameObject)) field.SetValue(script, Find(name));
                    else if (field.FieldType == typeof(Camera)) field.SetValue(script, Find(name).GetComponent<Camera>());
                }
    }

    /// <summary>
    /// The level, the camera that is on, the objects in view, their texts and the car's colour.
    /// </summary>
    public string Screen()
    {
        var screen = new StringBuilder("level " + level);
        // Every active object with an enabled Camera, in creation order.
        var cameras = objects.Where(o => o.activeInHierarchy && o.GetComponent<Camera>()?.enabled == true);
        if (cameras.Any()) screen.Append(", camera " + string.Join(", ", cameras.Select(o => o.name)));
        var seen = objects.Where(o => InView(o) && o.GetComponent<Camera>() == null).ToList();
        screen.Append("\n  in view: " + string.Join(", ", seen.Select(o => o.name)));
        foreach (var o in seen)
        {
            // An object with both a text and a changecolor adds two lines; the colour prints
            // through Color.ToString, as in "car: RGBA(1, 1, 0, 1)".
            if (o.GetComponent<TextMesh>() != null) screen.Append("\n  " + o.name + ": " + o.GetComponent<TextMesh>().text);
            if (o.GetComponent<changecolor>() != null) screen.Append("\n  " + o.name + ": " + o.GetComponent<changecolor>().mat.color);
        }
        return screen.ToString();
    }
}
