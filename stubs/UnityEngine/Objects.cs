// Stands in for the Unity engine (UnityEngine): game objects, their components and the messages sent to behaviours.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// The clone gets a fresh Transform with no parent and copies only this object's own
        /// components; the rotation is ignored and children are not copied, unlike Unity, which
        /// copies the whole hierarchy and applies the rotation.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)");
            foreach (var c in original.components.Skip(1))
                clone.Add(c.Clone());
            clone.transform.position = position;
            return clone;
        }

        public static void Destroy(GameObject obj) => Engine.destroyed.Add(obj);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;
        public Transform transform => (Transform)components[0];
        public GUIText guiText => GetComponent<GUIText>();
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public Renderer renderer => GetComponent<Renderer>();
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

        internal Component Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        // Sends a message to each behaviour of this object, by method name, public or not.
        internal void Send(string message, params object[] args)
        {
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
                b.Call(message, args);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public GUIText guiText => gameObject.guiText;
        public GUITexture guiTexture => gameObject.guiTexture;
        public Renderer renderer => gameObject.renderer;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        internal virtual Component Clone() => (Component)MemberwiseClone();
    }

    public class Transform : Component
    {
        /// <summary>
        /// Assigning parent keeps the local offset, so the world position moves, unlike Unity,
        /// which keeps the world position when parent is set.
        /// </summary>
        public Transform parent;
        Vector3 local;

        public Vector3 position
        {
            get => parent == null ? local : parent.position + local;
            set => local = parent == null ? value : value - parent.position;
        }

        /// <summary>
        /// relativeTo is ignored and the move is always along world axes, unlike Unity, where
        /// Space.Self moves along the object's own axes.
        /// </summary>
        public void Translate(float x, float y, float z, Space relativeTo) => position += new Vector3(x, y, z);
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);

        internal object Call(string message, object[] args) =>
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);

        internal override Component Clone()
        {
            var c = (MonoBehaviour)base.Clone();
            c.awoken = c.started = false;
            return c;
        }
    }

    public class Collider : Component
    {
        // The box, centred on the object's position, that triggers test for overlaps.
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        public Material material = new Material();

        internal override Component Clone()
        {
            var c = (Renderer)base.Clone();
            c.material = new Material { color = material.color };
            return c;
        }
    }

    public class GUITexture : Component
    {
        public Rect pixelInset;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

        // The rect on the screen: the position in viewport units, scaled to the screen, plus the inset.
        public Rect screenRect => new Rect(transform.position.x * Screen.width + pixelInset.x,
            transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);

        public bool HitTest(Vector2 p)
        {
            var r = screenRect;
            return p.x >= r.x && p.x < r.x + r.width && p.y >= r.y && p.y < r.y + r.height;
        }
    }

    public class GUIText : Component
    {
        public string text = "";
        public int fontSize;
        public Vector2 pixelOffset;

        public Vector2 screenPosition => new Vector2(transform.position.x * Screen.width + pixelOffset.x,
            transform.position.y * Screen.height + pixelOffset.y);
    }
}
