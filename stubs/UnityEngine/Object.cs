// Stand-in for the Unity engine: objects, components and scripts, with only the members that the
// game's scripts, the start and the tests call. It records what the scripts ask of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        // As in the engine, an object that has been destroyed counts as false.
        public static implicit operator bool(Object exists) => !ReferenceEquals(exists, null) && !exists.destroyed;

        // Takes effect at the end of the frame; null is ignored.
        public static void Destroy(Object obj)
        {
            if (!ReferenceEquals(obj, null)) Engine.doomed.Add(obj);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            Engine.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public void SetActive(bool value) => active = value;
        public bool CompareTag(string tag) => this.tag == tag;

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.active && o.name == name);

        // Calls the method of that name, public or not, on every script of the object.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in GetComponents<MonoBehaviour>()) script.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(float x, float y, float z) => position = position + new Vector3(x, y, z);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Runs the routine up to its first yield now; the frame loop resumes it.
        public void StartCoroutine(IEnumerator routine) => Engine.Resume(new Engine.Routine { owner = this, steps = routine });

        // An exception from a script goes to standard error, as in the engine's console, and the frame goes on.
        internal void Call(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            try
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
