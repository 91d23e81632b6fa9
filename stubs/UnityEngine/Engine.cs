// Stand-in for the Unity engine (UnityEngine): the scene, the frame loop, messages, coroutines and level loading.
// Engine is the host side that the player drives: it has no Unity counterpart that scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Holds the scene state that the player drives, and runs frames in this order: Start for new
    /// behaviours, fixed steps with physics, queued mouse events, Update, coroutines, LateUpdate
    /// and OnGUI, then timed destroys, then any requested level load. A level is built with Awake
    /// held back, and Awake runs once the whole builder has finished. Prefab takes objects out of
    /// the scene so that Copy can clone them, remapping references between the copied parts.
    /// </summary>
    internal sealed class Scene
    {
        internal readonly List<GameObject> objects = new List<GameObject>();
        internal readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
    }

    public static class Engine
    {
        internal static Scene Scene = new Scene();
        static readonly Scene assets = new Scene();
        public static readonly Dictionary<int, Action> Levels = new Dictionary<int, Action>();
        public static int LoadedLevel { get; private set; } = -1;
        public static bool QuitRequested;
        public static float FrameTime = 0.02f;
        static int pendingLevel = -1, deferAwake;
        static readonly List<string> lines = new List<string>();
        static readonly List<(GameObject obj, bool down)> mouseEvents = new List<(GameObject, bool)>();

        public static void Log(string line) => lines.Add(line);

        public static List<string> TakeLog()
        {
            var taken = new List<string>(lines);
            lines.Clear();
            return taken;
        }

        public static IEnumerable<GameObject> Objects => Scene.objects.Where(o => !o.destroyed);

        public static void Reset()
        {
            foreach (GameObject o in Scene.objects.ToList()) Kill(o);
            Scene = new Scene();
            Physics.Reset();
            lines.Clear();
            mouseEvents.Clear();
            pendingLevel = -1;
            LoadedLevel = -1;
            QuitRequested = false;
            Time.timeScale = 1;
            Time.time = Time.fixedStepTime = Time.realTime = 0;
            Input.touches = new Touch[0];
            Input.acceleration = Vector3.zero;
            Input.keysDown.Clear();
            Input.mouseDown = false;
            GUI.pressed = null;
        }

        public static void Start(int level)
        {
            Reset();
            Load(level);
        }

        internal static void RequestLevel(int index)
        {
            if (!Levels.ContainsKey(index))
            {
                Log($"Level '{index}' (-1) couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            pendingLevel = index;
        }

        static void Load(int level)
        {
            foreach (GameObject o in Scene.objects.ToList()) Kill(o);
            Scene = new Scene();
            Physics.Reset();
            mouseEvents.Clear();
            LoadedLevel = level;
            deferAwake++;
            try { Levels[level](); }
            finally { deferAwake--; }
            Log($"loaded level {level}");
            AwakeAll();
            foreach (AudioSource a in Components<AudioSource>()) if (a.playOnAwake && a.clip != null) a.Play();
        }

        /// <summary>A prefab: an object kept out of the scene, only copied by Instantiate.</summary>
        public static GameObject Prefab(GameObject go)
        {
            foreach (GameObject o in Tree(go))
            {
                Scene.objects.Remove(o);
                o.scene = assets;
                foreach (Component c in o.components) if (c is MonoBehaviour m) Scene.behaviours.Remove(m);
            }
            return go;
        }

        static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform t in go.transform.children.ToList())
                foreach (GameObject o in Tree(t.gameObject)) yield return o;
        }

        internal static GameObject Find(string name) => Scene.objects.FirstOrDefault(o => !o.destroyed && o.name == name);

        internal static List<Collider> Colliders() =>
            Scene.objects.Where(o => !o.destroyed).SelectMany(o => o.components).OfType<Collider>().Where(c => !c.destroyed && c.enabled).ToList();

        internal static List<T> Components<T>() where T : Component =>
            Scene.objects.Where(o => !o.destroyed).SelectMany(o => o.components).OfType<T>().Where(c => !c.destroyed).ToList();

        internal static void Created(MonoBehaviour m)
        {
            if (m.owner.scene != Scene && m.owner.scene != null) return;
            Scene.behaviours.Add(m);
            if (deferAwake == 0) Awake(m);
        }

        static void AwakeAll()
        {
            foreach (MonoBehaviour m in Scene.behaviours.ToList()) if (!m.awoken) Awake(m);
        }

        static void Awake(MonoBehaviour m)
        {
            m.awoken = true;
            Call(m, "Awake", null, false);
        }

        internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            deferAwake++;
            GameObject copy;
            try
            {
                copy = Clone(source, null, map);
                foreach (var pair in map.ToList())
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            finally { deferAwake--; }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Object o in map.Values) if (o is MonoBehaviour m && !m.awoken) Awake(m);
            return copy;
        }

        static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.parent = parent;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var n = (Component)Activator.CreateInstance(c.GetType());
                map[c] = n;
                copy.Attach(n);
            }
            foreach (Transform child in source.transform.children) Clone(child.gameObject, copy.transform, map);
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.DeclaringType == typeof(MonoBehaviour)) continue;
                    object v = f.GetValue(from);
                    if (v is Object o && map.TryGetValue(o, out Object mapped)) v = mapped;
                    f.SetValue(to, v);
                }
            to.CopyState(from);
        }

        internal static void Destroy(Object obj, float t)
        {
            if (Object.IsNull(obj)) return;
            Scene.destroys.Add((obj, Time.time + t));
        }

        static void Kill(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList()) Kill(child.gameObject);
                go.transform.parent?.children.Remove(go.transform);
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
                Scene.objects.Remove(go);
                Scene.behaviours.RemoveAll(m => m.owner == go);
            }
            else if (obj is Component c)
            {
                if (c is Transform) { Kill(c.gameObject); return; }
                c.destroyed = true;
                c.owner.components.Remove(c);
                if (c is MonoBehaviour m) Scene.behaviours.Remove(m);
            }
            else obj.destroyed = true;
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= 1).OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            return methods[(type, name)] = found;
        }

        internal static bool Call(MonoBehaviour m, string name, object arg, bool hasArg)
        {
            MethodInfo method = Method(m.GetType(), name);
            if (method == null) return false;
            ParameterInfo[] ps = method.GetParameters();
            if (ps.Length == 1 && !(hasArg && (arg == null || ps[0].ParameterType.IsInstanceOfType(arg)))) return false;
            try
            {
                object result = method.Invoke(m, ps.Length == 1 ? new[] { arg } : null);
                if (result is IEnumerator routine) StartCoroutine(m, routine);
            }
            catch (TargetInvocationException e) { Exception(e.InnerException); }
            return true;
        }

        static void Exception(Exception e)
        {
            string at = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim() ?? "";
            Log($"{e.GetType().Name}: {e.Message} {at}");
        }

        internal static void Message(GameObject go, string name, object arg)
        {
            foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToList())
                if (!m.destroyed) Call(m, name, arg, true);
        }

        internal static void SendMessage(GameObject go, string name)
        {
            bool received = false;
            foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToList())
                if (!m.destroyed) received |= Call(m, name, null, false);
            if (!received) Log($"SendMessage {name} has no receiver!");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            Step(c);
            if (!c.done) Scene.coroutines.Add(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            if (c.owner.destroyed) { c.done = true; return; }
            try
            {
                if (!c.routine.MoveNext()) { c.done = true; return; }
            }
            catch (Exception e) { c.done = true; Exception(e); return; }
            // Only WaitForSeconds delays a coroutine here. Any other yielded value, including a
            // Coroutine, resumes it on the next frame. In Unity, yielding a Coroutine waits until
            // that coroutine finishes, and WaitForFixedUpdate and WaitForEndOfFrame resume at
            // their own points in the frame.
            c.resumeAt = c.routine.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time;
            c.resumeFrame = Time.frameCount + 1;
        }

        static void Each(string message, bool requireEnabled = true)
        {
            foreach (MonoBehaviour m in Scene.behaviours.ToList())
                if (!m.destroyed && m.started && (!requireEnabled || m.enabled)) Call(m, message, null, false);
        }

        public static void Frame()
        {
            if (QuitRequested) return;
            Time.frameCount++;
            Time.realTime += FrameTime;
            Time.frameDelta = FrameTime * Time.timeScale;
            Time.time += Time.frameDelta;

            foreach (MonoBehaviour m in Scene.behaviours.ToList())
                if (!m.destroyed && m.awoken && !m.started && m.enabled) { m.started = true; Call(m, "Start", null, false); }

            while (Time.timeScale > 0 && Time.fixedStepTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
            {
                Time.fixedStepTime += Time.fixedDeltaTime;
                Time.inFixedUpdate = true;
                try
                {
                    Each("FixedUpdate");
                    Physics.Step(Time.fixedDeltaTime);
                }
                finally { Time.inFixedUpdate = false; }
            }

            foreach (var (obj, down) in mouseEvents.ToList())
            {
                if (obj.destroyed) continue;
                Message(obj, down ? "OnMouseDown" : "OnMouseUp", null);
            }
            mouseEvents.Clear();

            Each("Update");
            foreach (Coroutine c in Scene.coroutines.ToList())
                if (!c.done && Time.frameCount >= c.resumeFrame && Time.time + 1e-5f >= c.resumeAt) Step(c);
            Scene.coroutines.RemoveAll(c => c.done);
            Each("LateUpdate");
            Each("OnGUI");

            Input.mouseDown = false;
            Input.keysDown.Clear();

            foreach (var d in Scene.destroys.ToList())
                if (d.at <= Time.time + 1e-5f) { Scene.destroys.Remove(d); Kill(d.obj); }
            foreach (Coroutine c in Scene.coroutines) if (c.owner.destroyed) c.done = true;
            Scene.coroutines.RemoveAll(c => c.done);

            if (pendingLevel >= 0)
            {
                int level = pendingLevel;
                pendingLevel = -1;
                Load(level);
            }
        }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        public static bool Clickable(GameObject go) =>
            go.components.Any(c => !c.destroyed && (c is GUITexture g && g.enabled || c is GUIText t && t.enabled || c is Collider k && k.enabled));

        public static void MouseDown(GameObject go) => mouseEvents.Add((go, true));
        public static void MouseUp(GameObject go) => mouseEvents.Add((go, false));

        public static void Tap(Vector3 screenPoint)
        {
            Input.mousePosition = screenPoint;
            Input.mouseDown = true;
        }

        public static void Key(KeyCode key) => Input.keysDown.Add(key);
        public static void Touches(params Touch[] touches) => Input.touches = touches;
        public static void Tilt(Vector3 acceleration) => Input.acceleration = acceleration;
        public static void PressGui(string label) => GUI.pressed = label;
        public static bool GuiPending => GUI.pressed != null;
    }
}
