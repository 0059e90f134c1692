// Stand-in for the engine's UnityEngine assembly, not an engine: it holds only the members that the
// scripts in src/ call, plus GameObject.AddComponent, the way a script is given its object. Nothing is
// drawn, and angles are stored as set, with no wrapping.
using System.Collections.Generic;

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
            return $"({x}, {y}, {z})";
        }
    }

    public class Transform
    {
        public Vector3 position { get; set; }
        public Vector3 eulerAngles { get; set; }
    }

    public class MonoBehaviour
    {
        public Transform transform { get; internal set; }
    }

    public class GameObject
    {
        private static readonly List<GameObject> made = new List<GameObject>();

        public string name { get; }
        public Transform transform { get; } = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            made.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T { transform = transform };
        }

        /// <summary>The object made with this name, or null where there is none.</summary>
        public static GameObject Find(string name)
        {
            return made.Find(gameObject => gameObject.name == name);
        }
    }

    public static class Random
    {
        /// <summary>An int from min up to max, max excluded.</summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
