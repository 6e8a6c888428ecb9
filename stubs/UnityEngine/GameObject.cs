// Stand-in for the Unity engine: named objects that carry components, each with a Transform.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return $"({x:F2}, {y:F2}, {z:F2})";
        }
    }

    /// <summary>
    /// Belongs to the scene that is active when it is made.
    /// </summary>
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public string name;
        public Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            SceneManager.GetActiveScene().objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Only sets the flag; Unity also calls OnEnable or OnDisable on the object's scripts and
        /// hides or shows its children with it.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        internal IEnumerable<Component> Components => components;
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component
    {
        public bool enabled = true;
        internal bool started;
    }

    public class Light : Component
    {
        public float intensity;
    }

    /// <summary>
    /// Mass 1, no gravity; the frame moves it after FixedUpdate.
    /// </summary>
    public class Rigidbody : Component
    {
        public float drag;
        private Vector3 force;
        private Vector3 velocity;

        public void AddForce(float x, float y, float z)
        {
            force = new Vector3(force.x + x, force.y + y, force.z + z);
        }

        internal void Step(float step)
        {
            // A force acts over the step; drag takes off drag * step of the speed, and no more
            // than all of it.
            var keep = System.Math.Max(0f, 1f - drag * step);
            velocity = new Vector3((velocity.x + force.x * step) * keep, (velocity.y + force.y * step) * keep,
                (velocity.z + force.z * step) * keep);
            force = new Vector3(0, 0, 0);
            var p = transform.position;
            transform.position = new Vector3(p.x + velocity.x * step, p.y + velocity.y * step, p.z + velocity.z * step);
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}
