// A stand-in for the Unity engine.
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine;

public enum Space { World }

public record struct Vector3(float x, float y, float z)
{
  public static readonly Vector3 zero;
  public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
  public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Quaternion
{
  public static N.Quaternion Slerp(N.Quaternion a, N.Quaternion b, float t) => N.Quaternion.Slerp(a, b, t);
  public static N.Quaternion LookRotation(Vector3 forward) =>
    N.Quaternion.CreateFromAxisAngle(N.Vector3.UnitY, MathF.Atan2(forward.x, forward.z));
}

public static class Time
{
  /// <summary>
  /// Fixed at 0.02 seconds per frame, whereas Unity measures each frame.
  /// </summary>
  public static float deltaTime = 0.02f;
}

public static class Input
{
  public static Dictionary<string, float> axes = new();
  /// <summary>
  /// An axis missing from axes reads as 0 here, whereas Unity throws for an axis that is not set
  /// up.
  /// </summary>
  public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Debug
{
  public static void Log(object message) => Console.WriteLine(message);
}

public class WaitForSeconds
{
  public WaitForSeconds(float seconds) { }
}

public class GameObject
{
  public string name;
  public bool activeSelf = true;
  public Transform transform;
  List<Component> components = new();

  public GameObject(string name)
  {
    this.name = name;
    transform = AddComponent<Transform>();
  }

  public void SetActive(bool value) => activeSelf = value;
  public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

  public T AddComponent<T>() where T : Component, new()
  {
    T c = new() { gameObject = this };
    components.Add(c);
    return c;
  }

  public void SendMessage(string methodName, object value = null)
  {
    foreach (Component c in components)
    {
      c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value });
    }
  }
}

public class Component
{
  public GameObject gameObject;
  public Transform transform => gameObject.transform;
  public string name => gameObject.name;
  public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
  public Transform parent;
  Vector3 local;
  Vector3 origin => parent?.position ?? Vector3.zero;
  public N.Quaternion rotation = N.Quaternion.Identity;

  public Vector3 position
  {
    get => origin + local;
    set => local = value + origin * -1;
  }

  public void Translate(Vector3 translation, Space relativeTo) => position += translation;

  public void SetParent(Transform p)
  {
    Vector3 world = position;
    parent = p;
    position = world;
  }
}

public class Collider : Component { }

public class Rigidbody : Component
{
  public bool isKinematic;
}

public class Animator : Component
{
  Dictionary<string, bool> bools = new();
  public void SetBool(string name, bool value) => bools[name] = value;
  public bool GetBool(string name) => bools.GetValueOrDefault(name);
}

public class MonoBehaviour : Component
{
  /// <summary>
  /// Only deactivates the object, whereas Unity removes it. The object stays in Game's lists and is
  /// still found by name.
  /// </summary>
  public static void Destroy(GameObject obj) => obj.SetActive(false);
}
