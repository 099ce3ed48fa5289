// A plain stand-in for the Unity engine: only the members that src/ and example/ call. No
// simulation: physics answers overlaps and adds impulses (unit mass, no fall-off).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
    }

    public enum ForceMode { Impulse }

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();
        public Transform transform = new Transform();
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component
    {
        public Collider() => Physics.colliders.Add(this);
        public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        /// <summary>
        /// Ignores radius, mode and mass and has no fall-off, unlike Unity, which scales the push
        /// down with distance to nothing at the radius and divides an impulse by mass.
        /// </summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
        {
            var direction = transform.position - (explosionPosition - new Vector3(0, upwardsModifier, 0));
            velocity += direction * (explosionForce / direction.magnitude);
        }
    }

    public static class Physics
    {
        internal static readonly List<Collider> colliders = new List<Collider>();
        /// <summary>
        /// Tests each collider's transform position against the sphere, unlike Unity, which tests
        /// the collider's shape.
        /// </summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius) =>
            colliders.Where(c => (c.transform.position - position).magnitude <= radius).ToArray();
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
        public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
        public static void Quit() => Console.WriteLine("Quit");
    }
}
