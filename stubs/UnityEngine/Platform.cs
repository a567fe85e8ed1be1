// Stand-in for the Unity engine's device and platform services: application, screen, input, settings, resources, scenes, analytics.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public static class Application
    {
        public static SystemLanguage systemLanguage = SystemLanguage.English;

        public static void OpenURL(string url)
        {
            // Only prints the address, whereas Unity opens it in the device's browser.
            Console.WriteLine("url: " + url);
        }

        public static void Quit()
        {
            // Only sets Runtime.quit, which Host's loops check, instead of closing the application
            // as Unity does in a built player.
            Runtime.quit = true;
        }

        public static void LoadLevel(int index)
        {
            Runtime.LoadScene(index);
        }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    /// <summary>The host sets the state; it holds for one frame.</summary>
    public static class Input
    {
        public static bool simulateMouseWithTouches;
        public static Vector3 mousePosition;
        public static bool mouseUp;
        public static KeyCode? keyDown;

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index, bool applyExpensiveChanges = true)
        {
            level = index;
        }

        public static int GetQualityLevel()
        {
            return level;
        }
    }

    /// <summary>A capable phone unless a caller sets otherwise.</summary>
    public static class SystemInfo
    {
        public static int graphicsMemorySize = 2048;
        public static int maxTextureSize = 8192;
        public static int processorFrequency = 2000;
        public static GraphicsDeviceType graphicsDeviceType = GraphicsDeviceType.OpenGLES3;
    }

    /// <summary>Loads from the Resources folder beside the program: .txt as TextAsset, .png as Texture, else null.</summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string name = Path.GetFileName(path);
            if (File.Exists(file + ".txt")) return new TextAsset { name = name, text = File.ReadAllText(file + ".txt") };
            if (File.Exists(file + ".png")) return new Texture { name = name };
            return null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Runtime.LoadScene(sceneBuildIndex);
        }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData = null)
        {
            string data = eventData == null ? "" : " " + string.Join(" ", eventData.Select(p => p.Key + "=" + p.Value));
            // Prints the event and its data instead of sending it to Unity Analytics.
            Console.WriteLine("analytics: " + customEventName + data);
        }
    }
}
