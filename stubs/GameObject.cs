// Stand-in for the Unity engine: objects, their components and their place in the world.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag;
        public readonly Transform transform;
        public bool activeSelf = true;
        internal bool destroyed;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
        }

        /// <summary>
        /// In play: active, not destroyed, and so is every object it stands on.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) { activeSelf = value; }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Only marks the object, which stays in its list and findable; Unity removes it after the
        /// current frame's updates.
        /// </summary>
        public static void Destroy(GameObject obj) { obj.destroyed = true; }
    }

    public class Transform : Component
    {
        /// <summary>
        /// Setting this keeps the local offset, so the world position moves; Unity's parent setter
        /// keeps the world position.
        /// </summary>
        public Transform parent;
        Vector3 local;

        /// <summary>
        /// World position: the parent's plus the offset from it.
        /// </summary>
        public Vector3 position
        {
            get { return parent == null ? local : parent.position + local; }
            set { local = parent == null ? value : value - parent.position; }
        }
    }

    public class Camera : Component
    {
        public bool enabled = true;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Collider : Component
    {
    }

    public class Material
    {
        public Color color;
    }
}
