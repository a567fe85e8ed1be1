// Stand-in for the Unity player: starts scene 0 and plays the scenes from typed commands, printing the screen after each.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Player
{
    public class Host
    {
        const float Frame = 0.1f;
        const float PressY = 500;

        /// <summary>Arguments: [--language NAME] [--screen WxH]; English and 1920x1080 by default.</summary>
        public Host(params string[] args)
        {
            Application.systemLanguage = SystemLanguage.English;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--language")
                {
                    Application.systemLanguage = Enum.Parse<SystemLanguage>(args[i + 1]);
                }
                else if (args[i] == "--screen")
                {
                    string[] size = args[i + 1].Split('x');
                    UnityEngine.Screen.width = int.Parse(size[0]);
                    UnityEngine.Screen.height = int.Parse(size[1]);
                }
            }
            Runtime.buildScene = Scenes.Build;
            Runtime.Load(0);
        }

        public static void Main(string[] args)
        {
            Host host = new Host(args);
            Console.Write(host.Print());
            string line;
            while (!Runtime.quit && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0) host.Command(line.Trim());
            }
        }

        /// <summary>Runs one command, lets about a second of game time pass, then prints the screen.</summary>
        public void Command(string line)
        {
            Console.WriteLine("> " + line);
            string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string argument = words.Length > 1 ? words[1] : "";
            if (words[0] == "tap" || words[0] == "drag")
            {
                Press(argument, words[0] == "drag" ? float.Parse(words[2], CultureInfo.InvariantCulture) : 0, words[0] == "tap");
            }
            else if (words[0] == "key" && argument == "escape")
            {
                Input.keyDown = KeyCode.Escape;
            }
            else if (words[0] == "type" && Visible(argument)?.GetComponent<Text>() is Text text)
            {
                text.text = words.Length > 2 ? words[2] : "";
            }
            else if (words[0] == "wait")
            {
                Pass(double.Parse(argument, CultureInfo.InvariantCulture));
            }
            else
            {
                Console.WriteLine("unknown command or no visible object: " + line);
                return;
            }
            Pass(1);
            Console.Write(Print());
            if (Runtime.quit) Console.WriteLine("quit");
        }

        static void Pass(double seconds)
        {
            // Time moves in fixed 0.1 s frames rather than Unity's varying frame times, so one
            // second gives ten Runtime.Frame calls, or fewer once the game quits.
            for (double t = 0; t < seconds - 1e-6 && !Runtime.quit; t += Frame) Runtime.Frame(Frame);
        }

        /// <summary>Press on the object, release DY pixels higher a frame later, then its button's click if it was a tap.</summary>
        static void Press(string name, float dy, bool click)
        {
            GameObject g = Visible(name);
            if (g == null)
            {
                Console.WriteLine("no visible object " + name);
                return;
            }
            Input.mousePosition = new Vector3(UnityEngine.Screen.width / 2f, PressY, 0);
            foreach (IPointerDownHandler handler in g.components.OfType<IPointerDownHandler>().ToArray())
            {
                // Only the pointer-down handlers on the named object itself get called, each with
                // an empty PointerEventData, whereas Unity's EventSystem raycasts from the pointer
                // and passes its position.
                handler.OnPointerDown(new PointerEventData());
            }
            Input.mousePosition = new Vector3(UnityEngine.Screen.width / 2f, PressY + dy, 0);
            Input.mouseUp = true;
            Runtime.Frame(Frame);
            Button button = click && !g.destroyed ? g.GetComponentInParent<Button>() : null;
            if (button != null && button.interactable) button.onClick.Invoke();
        }

        /// <summary>The live object of that name under an enabled canvas.</summary>
        public static GameObject Visible(string name)
        {
            return Runtime.objects.FirstOrDefault(g => g.name == name && !g.destroyed && g.GetComponentInParent<Canvas>() is Canvas c && c.enabled);
        }

        /// <summary>Scene, orientation, camera rect where not the whole screen, then each enabled canvas with its objects.</summary>
        public string Print()
        {
            StringBuilder sb = new StringBuilder("scene " + Runtime.scene + ", " + UnityEngine.Screen.orientation);
            Camera cam = Runtime.objects.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
            if (cam != null && (cam.rect.x != 0 || cam.rect.y != 0 || cam.rect.width != 1 || cam.rect.height != 1))
            {
                sb.Append(string.Format(CultureInfo.InvariantCulture, ", camera x={0:0.###} y={1:0.###} w={2:0.###} h={3:0.###}", cam.rect.x, cam.rect.y, cam.rect.width, cam.rect.height));
            }
            sb.AppendLine();
            foreach (GameObject g in Runtime.objects)
            {
                if (g.GetComponent<Canvas>() is Canvas canvas && canvas.enabled && !g.destroyed)
                {
                    sb.AppendLine("[" + g.name + "]");
                    foreach (GameObject child in g.children) Describe(child, 1, sb);
                }
            }
            return sb.ToString();
        }

        static void Describe(GameObject g, int depth, StringBuilder sb)
        {
            sb.Append(' ', 2 * depth).Append(g.name);
            if (g.GetComponent<Text>() is Text text) sb.Append(": ").Append(text.text.Replace("\n", " "));
            if (g.GetComponent<RawImage>() is RawImage image) sb.Append(" [").Append(image.texture?.name).Append(']');
            if (g.GetComponent<Button>() is Button button && !button.interactable) sb.Append(" (disabled)");
            sb.AppendLine();
            foreach (GameObject child in g.children) Describe(child, depth + 1, sb);
        }
    }
}
