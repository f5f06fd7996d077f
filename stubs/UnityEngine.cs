// Plain stand-in for the Unity engine: only what src/IA.cs, src/Game.cs and Program.cs call.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public class Transform { public Vector3 position; }
public class Collision { public GameObject gameObject; }

public class MonoBehaviour
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Removes the object at once, whereas Unity destroys it after the current frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    /// <summary>
    /// Calls only this component, whereas Unity messages every script on the object.
    /// </summary>
    public void SendMessage(string method, params object[] value) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
}

public class NavMeshAgent : MonoBehaviour
{
    public Vector3 destination;
    public void SetDestination(Vector3 target) => destination = target;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform = new();
    public List<MonoBehaviour> components = new();
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
}
