// Stands in for Unity, which is not rebuilt: prints what the scripts ask of it.
using System;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public Vector3 normalized => this == default ? default : this * (1 / MathF.Sqrt(x * x + y * y + z * z));

    public static Vector3 operator -(Vector3 v) => v * -1;
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);

    public override string ToString() => $"({x:0.##}, {y:0.##})";
}

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    private MonoBehaviour[] components;

    public GameObject(string name, params MonoBehaviour[] components)
    {
        this.name = name;
        this.components = components;
        Array.ForEach(components, component => component.gameObject = this);
        // Awake and Start run at once, even for objects later set inactive, unlike Unity, which
        // waits for activation.
        SendMessage("Awake");
        SendMessage("Start");
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
        Console.WriteLine($"{name} active: {value}");
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string method)
    {
        foreach (var component in components)
        {
            component.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(component, null);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform = new();

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public void StartCoroutine(System.Collections.IEnumerator routine)
    {
        // Runs the coroutine to its end at once, unlike Unity, which resumes it frame by frame.
        while (routine.MoveNext()) { }
    }

    /// <summary>
    /// Only deactivates, unlike Unity, which destroys the object.
    /// </summary>
    public static void Destroy(GameObject target) => target.SetActive(false);
}

public class Transform
{
    public Vector3 localPosition { get; set { field = value; Console.WriteLine($"moved to {value}"); } }
}

public class Rigidbody : MonoBehaviour
{
    public void AddForce(Vector3 force) => Console.WriteLine($"{gameObject.name} pushed {force}");
}

public class ParticleSystem : MonoBehaviour
{
    public void Play() => Console.WriteLine($"{gameObject.name} play");
}

public class Input
{
    public static Vector3 mousePosition;
}

public class Screen
{
    public static int width = 800, height = 600;
}

public class Time
{
    public static float deltaTime = 0.02f;
}

public class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}
