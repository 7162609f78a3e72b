// Stand-in for the Unity engine: only what the script calls.
using System.Reflection;
namespace UnityEngine;
/// <summary>
/// Minimal engine types for the program to drive; here LoadLevel only prints the level number,
/// unlike Unity, which loads the scene.
/// </summary>
public record struct Rect(float x, float y, float width, float height);
public record struct Vector3(float x, float y);
public static class Screen { public static int width, height; }
public static class PlayerPrefs {
	static Dictionary<string, int> saved = new();
	public static int GetInt(string key) => saved.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => saved[key] = value;
}
public static class Input {
	public static Vector3 mousePosition;
	public static bool leftButtonDown;
	public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
}
public static class Application { public static void LoadLevel(int level) => Console.WriteLine($"loading level {level}"); }
public class GUITexture {
	public Rect pixelInset;
	public bool HitTest(Vector3 p) => pixelInset is var (x, y, w, h) && p.x >= x && p.x < x + w && p.y >= y && p.y < y + h;
}
public class MonoBehaviour {
	public GUITexture[] children;
	public MonoBehaviour transform => this;
	public T[] GetComponentsInChildren<T>() => children.OfType<T>().ToArray();
	public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}
