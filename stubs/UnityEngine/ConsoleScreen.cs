// Stands in for the Unity engine (the host): the screen. The console shows the active UI hierarchy and takes
// typed commands that raise the same UI events a touch would:
//   tree               prints the active UI objects with each Text's and InputField's text and each Toggle's state
//   click PATH         pointer down, up and click on the object at PATH (root/child/...; name#N is the Nth child
//                      of that name, as the heads of a room that share one)
//   type PATH TEXT     types TEXT into the InputField at PATH, then ends the edit
//   wait SECONDS       runs frames for SECONDS
//   quit               stops
// Between commands the frames keep running.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class ConsoleScreen
    {
        public static void Run(TextReader input)
        {
            BlockingCollection<string> lines = new BlockingCollection<string>();
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                    lines.Add(line);
                lines.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();
            while (!EngineLoop.QuitRequested)
            {
                string line;
                if (lines.TryTake(out line))
                {
                    if (!Execute(line.Trim()))
                        return;
                }
                else if (lines.IsCompleted)
                    return;
                else
                    EngineLoop.RunFor(0f);
            }
        }

        // Runs one command; false when it is quit.
        static bool Execute(string line)
        {
            if (line.Length == 0 || line.StartsWith("#"))
                return true;
            string rest;
            string command = NextWord(line, out rest);
            switch (command)
            {
                case "quit":
                    return false;
                case "tree":
                    Console.Out.Write(Tree());
                    break;
                case "wait":
                    float seconds;
                    if (float.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
                        EngineLoop.RunFor(seconds);
                    else
                        Console.Out.WriteLine("wait SECONDS");
                    break;
                case "click":
                {
                    GameObject target = Resolve(NextWord(rest, out rest));
                    if (target != null)
                    {
                        Click(target);
                        EngineLoop.RunFrame();
                    }
                    break;
                }
                case "type":
                {
                    GameObject target = Resolve(NextWord(rest, out rest));
                    if (target == null)
                        break;
                    InputField field = target.FindComponent(typeof(InputField)) as InputField;
                    if (field == null)
                    {
                        Console.Out.WriteLine("no InputField at " + target.name);
                        break;
                    }
                    field.Type(rest);
                    EngineLoop.RunFrame();
                    break;
                }
                default:
                    Console.Out.WriteLine("commands: tree | click PATH | type PATH TEXT | wait SECONDS | quit");
                    break;
            }
            return true;
        }

        // The first word, or a "quoted" one; rest is what follows it.
        static string NextWord(string s, out string rest)
        {
            s = s.TrimStart();
            int end;
            string word;
            if (s.StartsWith("\""))
            {
                end = s.IndexOf('"', 1);
                if (end < 0)
                    end = s.Length;
                word = s.Substring(1, end - 1);
                end = Math.Min(end + 1, s.Length);
            }
            else
            {
                end = s.IndexOf(' ');
                if (end < 0)
                    end = s.Length;
                word = s.Substring(0, end);
            }
            rest = s.Substring(end).TrimStart();
            return word;
        }

        static GameObject Resolve(string path)
        {
            string[] parts = path.Trim('/').Split(new[] { '/' }, 2);
            foreach (GameObject root in SceneRegistry.Roots())
            {
                if (root.name != parts[0] || !root.isLive)
                    continue;
                Transform t = root.m_Transform;
                foreach (string part in parts.Length > 1 ? parts[1].Split('/') : new string[0])
                {
                    int hash = part.LastIndexOf('#');
                    int nth;
                    if (t == null || hash < 0 || !int.TryParse(part.Substring(hash + 1), out nth))
                    {
                        t = t == null ? null : t.FindExisting(part);
                        continue;
                    }
                    string name = part.Substring(0, hash);
                    t = t.m_Children.Where(c => c.m_GameObject.name == name).Skip(nth - 1).FirstOrDefault();
                }
                if (t != null && t.gameObject.isLive)
                    return t.gameObject;
            }
            Console.Out.WriteLine("nothing active at " + path);
            return null;
        }

        // What a touch does: pointer down on the object (or the nearest parent that takes it), then up, then
        // click on the one that was pressed.
        static void Click(GameObject target)
        {
            PointerEventData data = new PointerEventData(EventSystem.current);
            data.button = PointerEventData.InputButton.Left;
            data.eligibleForClick = true;
            data.clickCount = 1;
            data.clickTime = Time.unscaledTime;
            data.pointerEnter = target;
            data.rawPointerPress = target;
            data.pointerCurrentRaycast = new RaycastResult { gameObject = target };
            data.pointerPressRaycast = data.pointerCurrentRaycast;
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerEnterHandler);
            GameObject pressed = ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler);
            if (pressed == null)
                pressed = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
            data.pointerPress = pressed;
            ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerUpHandler);
            GameObject clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(target);
            if (pressed != null && pressed == clickHandler && data.eligibleForClick)
                ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerClickHandler);
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerExitHandler);
        }

        static string Tree()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject root in SceneRegistry.Roots())
            {
                if (root.isLive && HasUI(root.m_Transform))
                    Print(sb, root.m_Transform, 0);
            }
            return sb.ToString();
        }

        static bool HasUI(Transform t)
        {
            if (t is RectTransform)
                return true;
            foreach (Transform child in t.m_Children)
            {
                if (HasUI(child))
                    return true;
            }
            return false;
        }

        static void Print(StringBuilder sb, Transform t, int depth)
        {
            GameObject go = t.m_GameObject;
            sb.Append(' ', depth * 2).Append(go.name);
            foreach (Component c in go.m_Components)
            {
                Behaviour b = c as Behaviour;
                if (c.m_Destroyed || (b != null && !b.enabled))
                    continue;
                if (c is Text)
                    sb.Append("  text \"").Append(((Text)c).text.Replace("\n", "\\n")).Append('"');
                else if (c is InputField)
                    sb.Append("  input \"").Append(((InputField)c).text).Append('"');
                else if (c is Toggle)
                    sb.Append(((Toggle)c).isOn ? "  [on]" : "  [off]");
                else if (c is Button)
                    sb.Append("  button");
            }
            sb.Append('\n');
            foreach (Transform child in t.m_Children)
            {
                if (child.m_GameObject.m_ActiveSelf)
                    Print(sb, child, depth + 1);
            }
        }
    }
}
