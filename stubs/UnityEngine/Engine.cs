// Stand-in for the engine's player loop and scene: the list of scene objects, the lifecycle calls,
// the order of a frame, end-of-frame destroys and Instantiate's cloning. The host drives it through
// UnityEngine.StandIn.Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> sObjects = new List<GameObject>();
        internal static readonly List<Behaviour> sBehaviours = new List<Behaviour>();
        internal static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> sToDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string), MethodInfo> sMethods = new Dictionary<(Type, string), MethodInfo>();
        static float sFixedAccum;

        /// <summary>Runs before OnGUI each frame: the UI's graphic rebuilds hook in here.</summary>
        internal static event Action BeforeRender;
        /// <summary>Runs at the start of each frame, before Start: the host's input hooks in here.</summary>
        internal static event Action FrameBegin;

        internal static IEnumerable<GameObject> SceneObjects() { return sObjects.Where(g => !g.mDestroyed).ToArray(); }

        static MethodInfo Find(Type t, string name)
        {
            if (sMethods.TryGetValue((t, name), out MethodInfo m)) return m;
            for (Type c = t; c != null && c != typeof(Behaviour); c = c.BaseType)
            {
                m = c.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) break;
            }
            sMethods[(t, name)] = m;
            return m;
        }

        internal static void Call(Component c, string name)
        {
            MethodInfo m = Find(c.GetType(), name);
            if (m == null) return;
            try { m.Invoke(c, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        internal static void Added(Component c)
        {
            if (!(c is Behaviour b) || !c.gameObject.mInScene) return;
            sBehaviours.Add(b);
            if (c.gameObject.activeInHierarchy) Activate(b);
        }

        static void Activate(Behaviour b)
        {
            if (!b.mAwoken)
            {
                b.mAwoken = true;
                Call(b, "Awake");
            }
            if (b.mEnabled && !b.mDestroyed && b.gameObject.activeInHierarchy) CallEnable(b);
        }

        internal static void CallEnable(Behaviour b)
        {
            if (b.mOnEnableCalled) return;
            b.mOnEnableCalled = true;
            Call(b, "OnEnable");
        }

        internal static void CallDisable(Behaviour b)
        {
            if (!b.mOnEnableCalled) return;
            b.mOnEnableCalled = false;
            Call(b, "OnDisable");
        }

        /// <summary>Applies a change that may switch objects in go's subtree on or off, with their calls.</summary>
        internal static void ChangeActive(GameObject go, Action change)
        {
            var before = new List<KeyValuePair<GameObject, bool>>();
            Walk(go, g => before.Add(new KeyValuePair<GameObject, bool>(g, g.activeInHierarchy)));
            change();
            foreach (var kv in before)
            {
                GameObject g = kv.Key;
                if (kv.Value == g.activeInHierarchy) continue;
                foreach (Component c in g.mComponents.ToArray())
                {
                    if (!(c is Behaviour b) || b.mDestroyed) continue;
                    if (kv.Value)
                    {
                        CallDisable(b);
                        if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                    }
                    else Activate(b);
                }
            }
        }

        static void Walk(GameObject go, Action<GameObject> act)
        {
            act(go);
            foreach (Transform t in go.transform.mChildren.ToArray()) Walk(t.gameObject, act);
        }

        internal static void ScheduleDestroy(Object obj, float at)
        {
            if (obj.mPendingDestroy) return;
            if (obj is GameObject || obj is Component) obj.mPendingDestroy = at <= Time.time;
            sToDestroy.Add(new KeyValuePair<Object, float>(obj, at));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.mDestroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform t in go.transform.mChildren.ToArray()) DestroyNow(t.gameObject);
                // By index: a component added from an OnDestroy here goes with the object too.
                for (int i = 0; i < go.mComponents.Count; i++) DestroyComponent(go.mComponents[i]);
                if (go.transform.parent != null) go.transform.parent.mChildren.Remove(go.transform);
                go.mDestroyed = true;
                sObjects.Remove(go);
            }
            else if (obj is Component c)
            {
                // Destroying a Transform is ignored silently here; Unity refuses it as well but
                // logs an error.
                if (c is Transform) return;
                DestroyComponent(c);
                c.gameObject.mComponents.Remove(c);
            }
            else obj.mDestroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is Behaviour b)
            {
                if (c.gameObject.activeInHierarchy) CallDisable(b);
                if (b is MonoBehaviour mb) mb.StopAllCoroutines();
                if (b.mAwoken) Call(b, "OnDestroy");
                sBehaviours.Remove(b);
            }
            c.mDestroyed = true;
        }

        static Behaviour[] Live()
        {
            return sBehaviours.Where(b => !b.mDestroyed && !b.mPendingDestroy && !b.gameObject.mPendingDestroy
                && b.mEnabled && b.gameObject.activeInHierarchy).ToArray();
        }

        static void Phase(string name)
        {
            foreach (Behaviour b in Live())
                if (b.mStarted && !b.mDestroyed && b.mEnabled && b.gameObject.activeInHierarchy) Call(b, name);
        }

        /// <summary>One frame of the player loop, dt seconds long.</summary>
        internal static void Frame(float dt)
        {
            Time.sFrameCount++;
            Time.sRealtime += dt;
            // Delta time is not capped here, unlike Unity, where Time.maximumDeltaTime bounds it
            // after a long frame, so the FixedUpdate steps below can also pile up without limit.
            Time.sDeltaTime = dt * Time.timeScale;
            Time.sTime += Time.sDeltaTime;
            Input.BeginFrame();
            FrameBegin?.Invoke();

            foreach (Behaviour b in Live())
            {
                if (b.mStarted) continue;
                b.mStarted = true;
                Call(b, "Start");
            }
            sFixedAccum += Time.sDeltaTime;
            while (sFixedAccum >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0)
            {
                sFixedAccum -= Time.fixedDeltaTime;
                Phase("FixedUpdate");
            }
            Phase("Update");
            // Coroutines resume only after Update and at the end of the frame here; Unity also
            // resumes WaitForFixedUpdate waits after the FixedUpdate steps.
            RunCoroutines(Coroutine.Phase.Update);
            Phase("LateUpdate");
            BeforeRender?.Invoke();
            GUI.BeginFrame();
            Phase("OnGUI");
            RunCoroutines(Coroutine.Phase.EndOfFrame);
            // Due destroys run after OnGUI and the end-of-frame coroutines here, while Unity
            // carries them out after the Update loop and before rendering.
            EndOfFrameDestroys();
        }

        static void RunCoroutines(Coroutine.Phase phase)
        {
            foreach (Coroutine co in sCoroutines.ToArray())
            {
                if (co.mDone) continue;
                co.Step(phase);
            }
            sCoroutines.RemoveAll(c => c.mDone);
        }

        static void EndOfFrameDestroys()
        {
            var due = sToDestroy.Where(kv => kv.Value <= Time.time).ToList();
            foreach (var kv in due)
            {
                sToDestroy.Remove(kv);
                DestroyNow(kv.Key);
            }
        }

        /// <summary>Clones go and its children with copies of their components, then wakes the clone.</summary>
        internal static GameObject Clone(GameObject go, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(go, map);
            clone.name = go.name + "(Clone)";
            foreach (Object o in map.Values.ToArray())
            {
                if (!(o is Component c)) continue;
                // Only the project's own fields point into the copied tree; the engine's are copied as they are.
                for (Type t = c.GetType(); t != null && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object v = f.GetValue(c);
                        if (v is Object ov && map.TryGetValue(ov, out Object nv)) f.SetValue(c, nv);
                        else if (v is IList list && v.GetType().IsGenericType && !(v is Array))
                        {
                            IList copy = (IList)Activator.CreateInstance(v.GetType());
                            foreach (object item in list) copy.Add(item is Object io && map.TryGetValue(io, out Object ni) ? ni : item);
                            f.SetValue(c, copy);
                        }
                    }
                }
            }
            clone.mInScene = false;
            if (parent != null) clone.transform.SetParent(parent, false);
            clone.mInScene = true;
            Walk(clone, g =>
            {
                g.mInScene = true;
                sObjects.Add(g);
            });
            Walk(clone, g =>
            {
                foreach (Component c in g.mComponents.ToArray()) if (c is Behaviour b) { sBehaviours.Add(b); }
            });
            Walk(clone, g =>
            {
                if (!g.activeInHierarchy) return;
                foreach (Component c in g.mComponents.ToArray()) if (c is Behaviour b && !b.mDestroyed) Activate(b);
            });
            return clone;
        }

        static GameObject CloneTree(GameObject go, Dictionary<Object, Object> map)
        {
            var g = new GameObject(go.name, false) { layer = go.layer, tag = go.tag, mActiveSelf = go.mActiveSelf };
            g.mComponents.Clear();
            map[go] = g;
            foreach (Component c in go.mComponents)
            {
                Component cc = (Component)c.CloneRaw();
                cc.mGameObject = g;
                if (cc is Transform t)
                {
                    t.mChildren = new List<Transform>();
                    t.mParentGo = null;
                }
                if (cc is Behaviour b) b.mAwoken = b.mStarted = b.mOnEnableCalled = false;
                if (cc is MonoBehaviour mb) mb.mCoroutines = new List<Coroutine>();
                g.mComponents.Add(cc);
                map[c] = cc;
            }
            foreach (Transform ch in go.transform.mChildren)
            {
                GameObject cg = CloneTree(ch.gameObject, map);
                cg.transform.mParentGo = g;
                g.transform.mChildren.Add(cg.transform);
            }
            return g;
        }

        /// <summary>Destroys every scene object at once and sets the clock back (a new run of the player).</summary>
        internal static void Reset()
        {
            foreach (GameObject go in sObjects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            sObjects.Clear();
            sBehaviours.Clear();
            sCoroutines.Clear();
            sToDestroy.Clear();
            sFixedAccum = 0;
            Time.sTime = Time.sDeltaTime = Time.sRealtime = 0;
            Time.sFrameCount = 0;
            Time.sClock.Restart();
            Time.timeScale = 1;
        }
    }
}
