// Plain stand-in for the Unity engine: only the members the scripts call; no physics or rendering.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public class SerializeField : System.Attribute { }
public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }
public enum Space { Self }
public struct Vector2 { public float x, y; public Vector2(float x, float y) { this.x = x; this.y = y; } }
public struct Vector3 { public float x, y, z; }
public static class Time { public static float deltaTime; }
public static class Random { static System.Random random = new(); public static float value => (float)random.NextDouble(); }

public static class Input
{
    public static HashSet<KeyCode> held = new();
    public static bool GetKey(KeyCode key) => held.Contains(key);
    /// <summary>
    /// Unity reads a configured, smoothed axis here; this stub returns the raw value 1, 0 or -1
    /// from the right and left arrows for any axis name.
    /// </summary>
    public static float GetAxis(string axisName) => (GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) ? 1 : 0);
}

public class Transform
{
    public Vector3 eulerAngles;
    /// <summary>
    /// Unity turns about local axes here; this stub only adds each angle to eulerAngles and ignores
    /// relativeTo.
    /// </summary>
    public void Rotate(float x, float y, float z, Space relativeTo) { eulerAngles.x += x; eulerAngles.y += y; eulerAngles.z += z; }
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls the method of that name on each component, as the engine's messages do.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; public float totalTorque; public void AddTorque(float torque) => totalTorque += torque; }
