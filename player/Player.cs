/*
 * Turns one-line text commands into input for the engine and answers with what changed. Begin
 * starts a level and Execute runs one command, and both end in Report, which drains the engine log
 * and compares the visible elements with the previous reply. The constructor fills Engine.Levels
 * from static methods tagged with LevelAttribute, so a Player must exist before Begin loads a
 * level. Most input verbs end with Engine.Frame, wait calls Engine.Run, and move only sets a
 * position. The screen and pressed fields carry state from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>Does the engine's part: builds the levels, runs frames, delivers input and shows the screen.</summary>
public sealed class Player
{
    /// <summary>
    /// Invariant culture for the numbers parsed and printed, so the decimal separator is '.'
    /// whatever the machine's locale.
    /// </summary>
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// Lines of the last reply's screen. Report compares against it and then replaces it, and Begin
    /// empties it so the first reply after a level starts lists every element as added.
    /// </summary>
    List<string> screen = new List<string>();
    /// <summary>
    /// Object held down by press and not yet released. A second press replaces it without sending a
    /// mouse-up to the first.
    /// </summary>
    GameObject pressed;

    public Player()
    {
        // Scans the static methods, public and non-public, of every type in this assembly. Each
        // LevelAttribute on a method registers a closure under its number. A method with exactly
        // one parameter receives that number, so one method tagged several times can build several
        // levels; any other method is invoked with null arguments. A later registration of the
        // same number replaces an earlier one.
        foreach (MethodInfo m in typeof(Player).Assembly.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
            foreach (LevelAttribute a in m.GetCustomAttributes<LevelAttribute>())
            {
                // Each closure captures this local, so it keeps its own attribute's number.
                int level = a.Number;
                Engine.Levels[level] = m.GetParameters().Length == 1 ? () => m.Invoke(null, new object[] { level }) : () => m.Invoke(null, null);
            }
    }

    public bool Quit => Engine.QuitRequested;

    /// <summary>
    /// Clears the screen record and any held press, starts the level, runs one frame and reports.
    /// Because screen is empty, the reply lists every visible element with a '+' prefix, after the
    /// opening log lines.
    /// </summary>
    public string Begin(int level = 0)
    {
        screen = new List<string>();
        pressed = null;
        Engine.Start(level);
        Engine.Frame();
        return Report();
    }

    public string Execute(string line)
    {
        // A null separator array splits on any whitespace, and empty entries are dropped, so
        // 'click   Door' gives two words. An empty line leaves the array empty, so a[0] throws and
        // the reply is a missing-argument error.
        string[] a = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        try
        {
            string error = Command(a[0].ToLowerInvariant(), a.Skip(1).ToArray(), out string shown);
            // On an error the report is skipped. Log lines and screen changes from any frame the
            // command already ran (gui runs one before it can fail) stay pending until the next
            // successful reply.
            if (error != null) return $"error: {error}\n";
            return Report() + shown;
        }
        catch (FormatException) { return $"error: bad number in '{line.Trim()}'\n"; }
        catch (IndexOutOfRangeException) { return $"error: missing argument in '{line.Trim()}'\n"; }
    }

    /// <summary>
    /// NumberStyles.Float accepts a sign, a decimal point and an exponent, so '-1.5e2' parses to
    /// -150.
    /// </summary>
    static float F(string s) => float.Parse(s, NumberStyles.Float, Inv);

    string Command(string verb, string[] args, out string shown)
    {
        shown = "";
        GameObject go = null;
        // Verbs that act on an object look it up by the first argument. show does so only when
        // given an argument, which leaves go null so that show alone dumps the whole scene.
        if (verb is "click" or "press" or "release" or "tap" or "move" || verb is "show" && args.Length > 0)
        {
            go = GameObject.Find(args[0]);
            if (go == null) return $"no object named '{args[0]}'";
        }
        switch (verb)
        {
            // Down and up each get their own frame, so one frame sees the button held before it is
            // released.
            case "click":
                if (!Engine.Clickable(go)) return $"'{args[0]}' is hidden or not clickable";
                Engine.MouseDown(go); Engine.Frame();
                Engine.MouseUp(go); Engine.Frame();
                return null;
            case "press":
                if (!Engine.Clickable(go)) return $"'{args[0]}' is hidden or not clickable";
                pressed = go;
                Engine.MouseDown(go); Engine.Frame();
                return null;
            case "release":
                // pressed starts null and go is never null here, so a release without a press
                // fails, as does releasing a different object.
                if (pressed != go) return $"'{args[0]}' is not pressed";
                pressed = null;
                Engine.MouseUp(go); Engine.Frame();
                return null;
            case "tap":
                return Tap(go);
            case "key":
                // Parsing ignores case, so 'space' and 'Space' both give KeyCode.Space.
                // Enum.TryParse also accepts a plain number.
                if (!Enum.TryParse(args[0], true, out KeyCode key)) return $"unknown key '{args[0]}'";
                Engine.Key(key); Engine.Frame();
                return null;
            case "tilt":
                // The two arguments give the x and y of the tilt; z is always -1.
                Engine.Tilt(new Vector3(F(args[0]), F(args[1]), -1));
                Engine.Frame();
                return null;
            case "pinch":
                Pinch(F(args[0]));
                return null;
            case "swipe":
                // The start point comes from the third and fourth arguments only when both are
                // present; with three, the third is ignored. Otherwise the start is the horizontal
                // centre, one eighth of the height up: on an 800 by 480 screen that is (400, 60).
                Swipe(F(args[0]), F(args[1]), args.Length > 3 ? F(args[2]) : Screen.width / 2f, args.Length > 3 ? F(args[3]) : Screen.height / 8f);
                return null;
            case "gui":
                // Words are rejoined with single spaces, so a label containing spaces can be
                // typed.
                string label = string.Join(" ", args);
                Engine.PressGui(label); Engine.Frame();
                // GuiPending is read after the frame to decide whether the press went unclaimed.
                // The press is then cleared either way, so it cannot fire in a later frame.
                bool missed = Engine.GuiPending;
                Engine.PressGui(null);
                return missed ? $"no GUI button '{label}'" : null;
            case "wait":
                float seconds = F(args[0]);
                // Zero is allowed; only negative durations are refused.
                if (seconds < 0) return "wait needs seconds >= 0";
                Engine.Run(seconds);
                return null;
            case "move":
                // Sets the position directly and runs no frame. args[0] is the name, so the
                // coordinates are arguments 1 to 3.
                go.transform.position = new Vector3(F(args[1]), F(args[2]), F(args[3]));
                return null;
            case "level":
                int n = int.Parse(args[0], Inv);
                Application.LoadLevel(n); Engine.Frame();
                return null;
            case "show":
                // The dump is appended after the change report, not in place of it.
                shown = go == null ? Show() : Show(go);
                return null;
            default:
                return $"unknown command '{verb}'";
        }
    }

    string Tap(GameObject go)
    {
        // A tap needs an enabled collider; the centre of its bounds is the point aimed at.
        Collider collider = go.GetComponent<Collider>();
        if (collider == null || !collider.enabled) return $"'{go.name}' has no collider to tap";
        Vector3 center = collider.bounds.center;
        // Enabled cameras are tried from the highest depth down, and the first one that sees the
        // centre is used.
        foreach (Camera cam in Engine.Objects.SelectMany(o => o.GetComponents<Camera>()).Where(c => c.enabled).OrderByDescending(c => c.depth))
        {
            Vector3 point = cam.WorldToScreenPoint(center);
            // Skips a camera when the centre is behind it (z <= 0) or outside the screen
            // rectangle.
            if (point.z <= 0 || point.x < 0 || point.y < 0 || point.x > Screen.width || point.y > Screen.height) continue;
            // The ray back through that screen point must hit this collider first, so an object
            // covered by another is not tapped through that camera.
            if (!Physics.Raycast(cam.ScreenPointToRay(point), out RaycastHit hit) || hit.collider != collider) continue;
            // The screen point goes to Engine.Tap before the mouse events. Down and up then get a
            // frame each, as in click.
            Engine.Tap(point);
            Engine.MouseDown(go); Engine.Frame();
            Engine.MouseUp(go); Engine.Frame();
            return null;
        }
        return $"'{go.name}' is not in view of an enabled camera";
    }

    /// <summary>
    /// Number of Moved frames in a pinch or a swipe.
    /// </summary>
    const int Steps = 10;

    void Pinch(float distance)
    {
        // Both fingers start on the horizontal centre line, 100 pixels either side of the centre.
        float cx = Screen.width / 2f, cy = Screen.height / 2f, half = 100;
        Touch T(int id, float x, float dx, TouchPhase phase) =>
            new Touch { fingerId = id, position = new Vector2(x, cy), deltaPosition = new Vector2(dx, 0), phase = phase };
        Engine.Touches(T(0, cx - half, 0, TouchPhase.Began), T(1, cx + half, 0, TouchPhase.Began));
        Engine.Frame();
        // Each finger covers half the distance, in Steps equal moves and in opposite directions.
        // For a distance of 40, step is 2, each finger ends 110 pixels out, and the gap grows from
        // 200 to 220. A negative distance brings the fingers together.
        float step = distance / 2 / Steps;
        for (int i = 1; i <= Steps; i++)
        {
            float h = half + step * i;
            Engine.Touches(T(0, cx - h, -step, TouchPhase.Moved), T(1, cx + h, step, TouchPhase.Moved));
            Engine.Frame();
        }
        float end = half + step * Steps;
        // The Ended frame reports zero movement at the final positions. The call with no touches
        // then gives one more frame with the fingers lifted.
        Engine.Touches(T(0, cx - end, 0, TouchPhase.Ended), T(1, cx + end, 0, TouchPhase.Ended));
        Engine.Frame();
        Engine.Touches();
        Engine.Frame();
    }

    void Swipe(float dx, float dy, float x, float y)
    {
        // Touch i sits i tenths of the way from (x, y) to (x + dx, y + dy). With dx 200, each
        // Moved frame advances 20 pixels and reports that as its delta. fingerId is left at its
        // default, so a single finger is used.
        Touch T(int i, float ddx, float ddy, TouchPhase phase) =>
            new Touch { position = new Vector2(x + dx * i / Steps, y + dy * i / Steps), deltaPosition = new Vector2(ddx, ddy), phase = phase };
        Engine.Touches(T(0, 0, 0, TouchPhase.Began));
        Engine.Frame();
        for (int i = 1; i <= Steps; i++)
        {
            Engine.Touches(T(i, dx / Steps, dy / Steps, TouchPhase.Moved));
            Engine.Frame();
        }
        Engine.Touches(T(Steps, 0, 0, TouchPhase.Ended));
        Engine.Frame();
        Engine.Touches();
        Engine.Frame();
    }

    /// <summary>
    /// Adding 0f turns a negative zero into positive zero, so '-0' is never printed. Values show up
    /// to two decimals, as in (1.5, 0, -2).
    /// </summary>
    static string Fmt(Vector3 v) => string.Format(Inv, "({0:0.##}, {1:0.##}, {2:0.##})", v.x + 0f, v.y + 0f, v.z + 0f);

    /// <summary>
    /// Each component gives at most one line, from the first case it matches. A TextMesh counts
    /// only when its object has no renderer or an enabled one. Lines follow the order of
    /// Engine.Objects and then their components.
    /// </summary>
    static List<string> Screenful()
    {
        var lines = new List<string>();
        foreach (GameObject o in Engine.Objects)
            foreach (Component c in o.GetComponents<Component>())
                switch (c)
                {
                    case GUITexture g when g.enabled:
                        lines.Add($"GUITexture {o.name}" + (g.texture != null ? $" [{g.texture.name}]" : "")); break;
                    case GUIText t when t.enabled && t.text != "":
                        lines.Add($"GUIText {o.name}: {t.text}"); break;
                    case TextMesh m when (o.renderer == null || o.renderer.enabled) && m.text != "":
                        lines.Add($"TextMesh {o.name}: {m.text}"); break;
                    case Camera cam when cam.enabled:
                        lines.Add(string.Format(Inv, "Camera {0} fov {1:0.#}", o.name, cam.fieldOfView)); break;
                    case Light l when l.enabled:
                        lines.Add(string.Format(Inv, "Light {0} intensity {1:0.##}", o.name, l.intensity)); break;
                }
        return lines;
    }

    string Report()
    {
        var sb = new StringBuilder();
        // Engine.TakeLog is drained first, so each log line is reported once, ahead of the screen
        // changes.
        foreach (string l in Engine.TakeLog()) sb.Append("log: ").Append(l).Append('\n');
        List<string> now = Screenful();
        // Except compares distinct lines, so two identical lines count as one. A duplicate
        // appearing, or vanishing while one copy remains, is not reported.
        foreach (string l in screen.Except(now)) sb.Append("- ").Append(l).Append('\n');
        foreach (string l in now.Except(screen)) sb.Append("+ ").Append(l).Append('\n');
        // Kept so the next reply compares against this one.
        screen = now;
        return sb.ToString();
    }

    static string Show()
    {
        // Time.time is shown to two decimals, and timeScale in full.
        var sb = new StringBuilder($"level {Engine.LoadedLevel}, time {Time.time.ToString("0.##", Inv)}, timeScale {Time.timeScale.ToString(Inv)}\n");
        foreach (string l in Screenful()) sb.Append("  ").Append(l).Append('\n');
        foreach (GameObject o in Engine.Objects) sb.Append($"  {o.name} at {Fmt(o.transform.position)}\n");
        return sb.ToString();
    }

    /// <summary>
    /// Cases are tried in order. A Unity object that converts to false prints null before its type
    /// is looked at. A Material shows its main texture name, with empty brackets when it has none.
    /// Strings are quoted, floats get up to three decimals, and anything else goes through Convert
    /// with the invariant culture.
    /// </summary>
    static string Value(object v) => v switch
    {
        null => "null",
        UnityEngine.Object o when !o => "null",
        Component c => $"{c.GetType().Name} of {c.gameObject.name}",
        Material m => $"Material {m.name} [{m.mainTexture?.name}]",
        UnityEngine.Object o => $"{o.GetType().Name} {o.name}",
        string s => $"\"{s}\"",
        float f => f.ToString("0.###", Inv),
        Vector3 v3 => Fmt(v3),
        _ => Convert.ToString(v, Inv),
    };

    static string Show(GameObject go)
    {
        var sb = new StringBuilder($"{go.name} at {Fmt(go.transform.position)} rotation {Fmt(go.transform.eulerAngles)}\n");
        // Script types whose static fields are printed once at the end, even when the object
        // carries two components of the same script.
        var statics = new HashSet<Type>();
        foreach (Component c in go.GetComponents<Component>())
        {
            sb.Append($"  {c.GetType().Name}");
            switch (c)
            {
                // Built-in behaviours show their enabled state. Scripts are excluded here and list
                // their fields below instead.
                case Behaviour b when !(c is MonoBehaviour): sb.Append(b.enabled ? " enabled" : " disabled"); break;
                case Rigidbody r: sb.Append(" velocity ").Append(Fmt(r.velocity)); break;
                case Renderer r: sb.Append(r.enabled ? " enabled" : " disabled"); break;
            }
            if (c is GUITexture g && g.texture != null) sb.Append($" [{g.texture.name}]");
            if (c is Camera cam) sb.Append(string.Format(Inv, " fov {0:0.#}", cam.fieldOfView));
            if (c is TextMesh tm) sb.Append($" \"{tm.text}\"");
            if (c is GUIText gt) sb.Append($" \"{gt.text}\"");
            // Reported only while an animation is playing, with that animation's state speed.
            if (c is Animation an && an.playing != null) sb.Append($" playing {an.playing} speed {Value(an[an.playing].speed)}");
            if (c is AudioSource au) sb.Append(au.isPlaying ? " playing" : " silent").Append(string.Format(Inv, " pitch {0:0.##}", au.pitch));
            if (c is ParticleEmitter pe) sb.Append(pe.emit ? " emitting" : " off");
            if (c is ParticleSystem ps) sb.Append(ps.enableEmission ? " emitting" : " off");
            sb.Append('\n');
            // Only scripts get their public instance fields listed.
            if (!(c is MonoBehaviour)) continue;
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                sb.Append($"    {f.Name} = {Value(f.GetValue(c))}\n");
            statics.Add(c.GetType());
        }
        foreach (Type t in statics)
        {
            // DeclaredOnly limits the list to statics declared on the script type itself, public
            // or not. A type with none gets no heading.
            FieldInfo[] fs = t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly);
            if (fs.Length == 0) continue;
            sb.Append($"  {t.Name} statics\n");
            foreach (FieldInfo f in fs) sb.Append($"    {f.Name} = {Value(f.GetValue(null))}\n");
        }
        return sb.ToString();
    }
}

/// <summary>
/// AllowMultiple lets one method carry several level numbers, each registered separately by
/// Player's constructor.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public sealed class LevelAttribute : Attribute
{
    public readonly int Number;
    public LevelAttribute(int number) { Number = number; }
}
