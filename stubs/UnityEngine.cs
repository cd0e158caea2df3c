// A plain stand-in for the Unity engine, not the engine: only what src/ and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject();
            copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            copy.SetActive(original.activeSelf);
            return copy;
        }

        /// <summary>
        /// Removes the object at once, whereas Unity destroys it only after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.made.Remove(obj);
    }

    public class GameObject
    {
        internal static readonly List<GameObject> made = new List<GameObject>();

        public string tag;
        public Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject() => made.Add(this);

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// A tag that is not defined gives null here, whereas Unity throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => made.FindLast(gameObject => gameObject.tag == tag);
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// The component has its own transform here, whereas Unity's MonoBehaviour shares its
        /// GameObject's.
        /// </summary>
        public Transform transform = new Transform();

        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class Transform
    {
        public Transform parent;
        public Vector3 localPosition;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public class Texture
    {
    }

    public class Material
    {
        public Texture mainTexture;
    }
}
