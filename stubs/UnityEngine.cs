// Stand-in for the Unity engine: only what the game's scripts use.
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }
    public class Sprite : Object { }
    public class Component : Object { public GameObject gameObject; }
    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        public bool activeSelf = true;
        List<Component> components = new();
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            Send(c, "Awake");
            return c;
        }
        /// <summary>
        /// A missing method is skipped silently here, unlike Unity, which by default logs an error
        /// for no receiver.
        /// </summary>
        public void SendMessage(string method) { if (activeSelf) foreach (var c in components) Send(c, method); }
        static void Send(Component c, string method) =>
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) => (this.r, this.g, this.b, this.a) = (r, g, b, a);
        public static Color white => new(1, 1, 1, 1);
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            var dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            // Gives an empty object named by the path, not the asset itself.
            return Directory.Exists(dir) && Directory.GetFiles(dir, Path.GetFileName(path) + ".*").Length > 0 ? new T { name = path } : null;
        }
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
    public class Image : MonoBehaviour { public Sprite sprite; public Color color; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static void LoadScene(string name) => Console.WriteLine("Scene loaded: " + name); }
}
