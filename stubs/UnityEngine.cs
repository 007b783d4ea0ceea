// Stand-in for the Unity engine: only what src/ calls. It draws, sounds and simulates nothing.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Keeps every GameObject in one static list, with its Transform as first component; Broadcast
/// calls named methods on scripts by reflection.
/// </summary>
public static class Vectors {
    extension(Vector3) {
        public static Vector3 forward => Vector3.UnitZ;
    }
}

public enum Space { World, Self }

public static class Time {
    /// <summary>
    /// This stub fixes the value at a sixtieth of a second, unlike Unity, which measures each
    /// frame.
    /// </summary>
    public static float deltaTime = 1f / 60;
}

public static class Input {
    public static int pressed = -1;
    public static bool GetMouseButtonDown(int button) => button == pressed;
}

public class Object {
    public string name;

    public static GameObject Instantiate(GameObject original, Vector3 position = default, Quaternion? rotation = null) {
        // The copy here is active even when the original is not, unlike Unity, where it keeps the
        // original's active state.
        var copy = new GameObject(original.name, original.components.Skip(1).Select(c => (Component)c.MemberwiseClone()).ToArray());
        copy.transform.position = position;
        copy.transform.rotation = rotation ?? Quaternion.Identity;
        foreach (var child in original.transform.children) {
            Instantiate(child.gameObject).transform.parent = copy.transform;
        }
        return copy;
    }

    public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
}

public class Component : Object {
    public GameObject gameObject;
    public bool enabled = true;
    public Transform transform => (Transform)gameObject.components[0];
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class GameObject : Component {
    public static List<GameObject> objects = new();
    public List<Component> components = new() { new Transform() };
    public bool activeSelf = true;
    public bool kept;

    public GameObject(string name, params Component[] components) {
        this.components.AddRange(components);
        foreach (var component in this.components.Append(this)) {
            component.gameObject = this;
            component.name = name;
        }
        objects.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => objects.FirstOrDefault(o => o.activeSelf && o.name == name);
}

public class Transform : Component {
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public List<Transform> children = new();
    public int childCount => children.Count;

    public Transform parent {
        get;
        set {
            field?.children.Remove(this);
            field = value;
            value.children.Add(this);
        }
    }

    public void Rotate(Vector3 axis, float degrees) => rotation *= Quaternion.CreateFromAxisAngle(axis, degrees * MathF.PI / 180);
    public void Translate(Vector3 move, Space space) => position += space == Space.Self ? Vector3.Transform(move, rotation) : move;
}

public class Collider : Component { }

public class BoxCollider : Collider { }

public class MonoBehaviour : Component {
    bool started;

    public static void print(object message) => Console.WriteLine(message);

    public static void Broadcast(string message, params object[] args) {
        var objects = GameObject.objects.ToList().Where(o => o.activeSelf);
        foreach (var script in objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled)) {
            if (!script.started) {
                script.started = true;
                script.Call("Start");
            }
            script.Call(message, args);
        }
    }

    void Call(string method, params object[] args) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}
