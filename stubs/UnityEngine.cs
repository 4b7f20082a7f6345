// Stands in for Unity, with just what the script and its start use.
using System.Collections.Generic;

namespace UnityEngine;

public enum KeyCode { Space, Z }

public enum ForceMode { Impulse }

public record struct Vector2(float x, float y)
{
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static HashSet<KeyCode> keysDown = new();
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation) => position += translation;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<object> components = new();
    public bool CompareTag(string tag) => this.tag == tag;
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => (T)gameObject.components.Find(c => c is T);
}

public record Collision(GameObject gameObject);

public class Rigidbody
{
    public Vector3 velocity;
    /// <summary>
    /// Ignores mode and mass: Unity's Impulse divides force by mass, while this adds it to velocity
    /// unchanged.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public class Animator
{
}
