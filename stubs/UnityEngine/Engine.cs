// Stand-in for the Unity engine: random numbers, GUI, scenes and the types the scripts declare with.
namespace UnityEngine
{
    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class GUI
    {
        /// <summary>
        /// Prints the position and text to standard output here, where Unity's GUI.Label draws them
        /// on screen and only during OnGUI.
        /// </summary>
        public static void Label(Rect position, string text) => Console.WriteLine($"({position.x}, {position.y}) {text}");
    }

    public class Sprite : Object { }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color blue => new Color(0, 0, 1, 1);
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName;
        public string menuName;
        public int order;
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Console.WriteLine($"Loading scene {sceneBuildIndex}");
    }
}
