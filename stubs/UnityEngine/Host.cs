// Stand-in for Unity's player loop, used by the console player: frames, lifecycle messages, Instantiate/Destroy,
// scene loads, input feed and pointer events. Also Time, Application, Debug and SceneManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static class Host
    {
        public static Action<string> sceneComposer;
        public static string activeScene = "";
        public static bool quitRequested;

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Object> toDestroy = new List<Object>();
        internal static List<Timer> timers = new List<Timer>();
        internal static string pendingScene;
        internal class Timer { public float due, repeat; public MonoBehaviour target; public string method; public Object destroy; }
        static int frames;
        static List<GameObject> hovered = new List<GameObject>();

        public static void RunFrame()
        {
            if (frames++ == 0) RunInitializers(false);
            Time.time += Time.deltaTime;
            Time.frameCount++;
            Input.BeginFrame();
            foreach (MonoBehaviour m in Live()) if (!m.started && m.awoken) { m.started = true; Call(m, "Start"); }
            foreach (MonoBehaviour m in Live()) if (m.started) Call(m, "FixedUpdate");
            Physics.Step();
            foreach (MonoBehaviour m in Live()) if (m.started) Call(m, "Update");
            foreach (Timer t in timers.Where(t => t.due <= Time.time + 1e-4f).ToList())
            {
                if (t.repeat > 0 && t.target) t.due += t.repeat; else timers.Remove(t);
                if (t.destroy != null) toDestroy.Add(t.destroy);
                else if (t.target) Call(t.target, t.method);
            }
            foreach (MonoBehaviour m in Live()) if (m.started) Call(m, "LateUpdate");
            while (toDestroy.Count > 0) { Object o = toDestroy[0]; toDestroy.RemoveAt(0); DestroyNow(o); }
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                foreach (GameObject go in objects.Where(g => g.transform.parentT == null).ToList()) DestroyNow(go);
                timers.Clear();
                activeScene = scene;
                sceneComposer?.Invoke(scene);
            }
            if (frames == 1) RunInitializers(true);
            Input.EndFrame();
        }

        public static void SetKey(KeyCode k, bool down) => Input.Set(k, down);
        public static void SetMouseButton(int b, bool down) => Input.Set(KeyCode.Mouse0 + b, down);
        public static void SetAxis(string name, float v) => Input.axes[name] = v;

        public static void Click(GameObject go, PointerEventData.InputButton b)
        {
            var e = new PointerEventData { button = b };
            for (Transform t = go.transform; t != null; t = t.parentT)
            {
                var handlers = Handlers<IPointerClickHandler>(t.gameObject);
                if (handlers.Count == 0) continue;
                foreach (var h in handlers) Guard(() => h.OnPointerClick(e));
                return;
            }
        }

        public static void Hover(GameObject go)
        {
            var chain = new List<GameObject>();
            for (Transform t = go.transform; t != null; t = t.parentT) chain.Add(t.gameObject);
            var e = new PointerEventData();
            foreach (GameObject old in hovered.Where(o => o && !chain.Contains(o)))
                foreach (var h in Handlers<IPointerExitHandler>(old)) Guard(() => h.OnPointerExit(e));
            foreach (GameObject g in chain.Where(o => !hovered.Contains(o)))
                foreach (var h in Handlers<IPointerEnterHandler>(g)) Guard(() => h.OnPointerEnter(e));
            hovered = chain;
        }

        static List<T> Handlers<T>(GameObject go) =>
            go.components.Where(c => c is T && !c.destroyed && (!(c is Behaviour b) || b.isActiveAndEnabled)).Cast<T>().ToList();

        public static List<GameObject> ActiveObjects(string name) => objects.Where(g => g.name == name && g.activeInHierarchy).ToList();
        public static IEnumerable<GameObject> AllActiveObjects() => objects.Where(g => g.activeInHierarchy).ToList();

        public static void MakePrefab(GameObject go)
        {
            go.asset = true;
            objects.Remove(go);
            foreach (Transform c in go.transform.children) MakePrefab(c.gameObject);
        }

        public static void Quit()
        {
            foreach (MonoBehaviour m in objects.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList()) Call(m, "OnApplicationQuit");
            // then, as Unity does on quitting, every object is destroyed (OnDestroy)
            foreach (GameObject go in objects.Where(g => g.transform.parentT == null).ToList()) DestroyNow(go);
        }

        // ---- lifecycle ----

        static List<MonoBehaviour> Live() =>
            objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.enabledField).ToList();

        static Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        // Calls the script's method of that name (any visibility, inherited too) taking args.Length arguments, if it has one
        internal static void Call(MonoBehaviour m, string name, params object[] args)
        {
            if (m.destroyed) return;
            var key = (m.GetType(), name, args.Length);
            if (!methods.TryGetValue(key, out MethodInfo mi))
            {
                for (Type t = key.Item1; mi == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                methods[key] = mi;
            }
            if (mi != null) Guard(() => mi.Invoke(m, args));
        }

        static void Guard(Action a)
        {
            try { a(); }
            catch (Exception e) { Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e); }
        }

        internal static void Wake(MonoBehaviour m)
        {
            if (!m.awoken) { m.awoken = true; Call(m, "Awake"); }
            if (m.enabledField && !m.onEnabled && !m.destroyed) Enable(m, true);
        }

        internal static void Enable(MonoBehaviour m, bool on)
        {
            if (m.onEnabled == on) return;
            m.onEnabled = on;
            Call(m, on ? "OnEnable" : "OnDisable");
        }

        internal static void Activation(GameObject go, bool on)
        {
            if (go.asset || (on && !go.activeInHierarchy)) return;
            foreach (Component c in go.components.ToList())
                if (c is MonoBehaviour m) { if (on) Wake(m); else if (m.onEnabled) Enable(m, false); }
            foreach (Transform t in go.transform.children.ToList())
                if (t.gameObject.active) Activation(t.gameObject, on);
        }

        internal static void Attach(GameObject go, Component c)
        {
            c.gameObject = go;
            go.components.Add(c);
        }

        internal static void DestroyNow(Object o)
        {
            if ((object)o == null || o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (Transform t in go.transform.children.ToList()) DestroyNow(t.gameObject);
                foreach (Component c in go.components.ToList()) if (!(c is Transform)) DestroyNow(c);
                go.transform.parentT?.children.Remove(go.transform);
                go.transform.destroyed = true;
                objects.Remove(go);
            }
            else if (o is Component c)
            {
                if (c is Transform) return;
                if (c is MonoBehaviour m)
                {
                    if (m.onEnabled) Enable(m, false);
                    if (m.awoken) Call(m, "OnDestroy");
                    timers.RemoveAll(t => t.target == m);
                }
                c.gameObject.components.Remove(c);
            }
            o.destroyed = true;
        }

        // ---- Instantiate ----

        internal static Object Clone(Object original, Transform parent, bool placed, Vector3 pos, Quaternion rot)
        {
            if (!(original is GameObject) && !(original is Component))
            {
                var copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            GameObject src = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(src, map);
            root.name = src.name + "(Clone)";
            if (src.asset) root.active = true;
            foreach (var kv in map)
                if (kv.Key is Component c && !(c is Transform)) CopyFields(c, (Component)kv.Value, map);
            if (parent != null) root.transform.SetParent(parent, placed);
            if (placed) { root.transform.position = pos; root.transform.rotation = rot; }
            if (root.activeInHierarchy) Activation(root, true);
            return map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name) { tag = src.tag, active = src.active };
            Transform s = src.transform, d = go.transform;
            d.localPosition = s.localPosition; d.localRotation = s.localRotation; d.localScale = s.localScale;
            map[src] = go;
            map[s] = d;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                Attach(go, n);
                map[c] = n;
            }
            foreach (Transform ch in s.children)
            {
                GameObject child = CloneTree(ch.gameObject, map);
                child.transform.parentT = d;
                d.children.Add(child.transform);
            }
            return go;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            if (src is Behaviour sb) ((Behaviour)dst).enabledField = sb.enabledField;
            for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(dst, Remap(f.GetValue(src), map));
        }

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (v is UnityEventBase e) return e.CloneFor(x => Remap(x, map));
            if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
            {
                var n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(Remap(a.GetValue(i), map), i);
                return n;
            }
            return v;
        }

        // ---- [RuntimeInitializeOnLoadMethod] ----

        static void RunInitializers(bool afterSceneLoad)
        {
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null) foreach (AssemblyName n in entry.GetReferencedAssemblies()) Guard(() => Assembly.Load(n));
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !a.FullName.StartsWith("System") && !a.FullName.StartsWith("Microsoft")))
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types)
                    foreach (MethodInfo mi in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var at = mi.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
                        if (at != null && (at.loadType == RuntimeInitializeLoadType.AfterSceneLoad) == afterSceneLoad) Guard(() => mi.Invoke(null, null));
                    }
            }
        }
    }

    public static class Time
    {
        public static float deltaTime => 1f / 60f;
        public static float fixedDeltaTime => 1f / 60f;
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static string version => "1.0";
        public static string dataPath => Path.Combine(AppContext.BaseDirectory, "Migblock_Data");
        public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");
        public static int targetFrameRate = -1;
        public static void Quit() { Host.quitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine(message);
        public static void LogException(Exception e) =>
            Console.WriteLine(e.GetType().Name + ": " + e.Message + " " + (e.StackTrace ?? "").Split('\n')[0].Trim());
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Host.pendingScene = sceneName; }
    }
}
