// Stand-in for the Unity engine.
using System.Reflection;
using StbImageSharp;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Rect(float x, float y, float width, float height);
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public class Transform { public Vector3 position; }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class GameObject
{
    public Transform transform = new();
    private List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A name that no component has is silently skipped here, while Unity's SendMessage by default
    /// logs an error when no receiver is found.
    /// </summary>
    public void SendMessage(string name)
    {
        foreach (Component c in components)
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public class Camera : Component
{
    public static Camera main;
    public bool orthographic;
    public float orthographicSize = 5, fieldOfView = 60;

    // Orthographic, on an 800x600 screen.
    public Vector3 ScreenToWorldPoint(Vector3 p)
    {
        float unitsPerPixel = 2 * orthographicSize / 600;
        Vector3 c = transform.position;
        return new(c.x + (p.x - 400) * unitsPerPixel, c.y + (p.y - 300) * unitsPerPixel, c.z + p.z);
    }
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static bool[] mouseButtonDown = new bool[3], mouseButton = new bool[3];
    public static Vector3 mousePosition;

    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetMouseButtonDown(int button) => mouseButtonDown[button];
    public static bool GetMouseButton(int button) => mouseButton[button];
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class Texture2D(int width, int height) { public int width = width, height = height; }

public static class ImageConversion
{
    /// <summary>
    /// Only the width and height are taken from the decoded image; Unity's LoadImage also loads the
    /// pixels into the texture and returns a bool.
    /// </summary>
    public static void LoadImage(Texture2D tex, byte[] data)
    {
        ImageResult image = ImageResult.FromMemory(data);
        tex.width = image.Width;
        tex.height = image.Height;
    }
}

public class Sprite
{
    public Texture2D texture;
    public Rect rect;

    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => new() { texture = texture, rect = rect };
}

public class SpriteRenderer : Component { public Sprite sprite; }
