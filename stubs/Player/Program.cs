// Stand-in for the Unity player (host program): composes the scenes by name and runs frames, driven by the
// commands typed on standard input (the README lists them). The working folder is the current one.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main()
    {
        Host.sceneComposer = name =>
        {
            loaded = true;
            switch (name)
            {
                case "Menu": MenuScene.Compose(); break;
                case "Game": GameScene.Compose(); break;
                case "CharacterEditor": CharacterEditorScene.Compose(); break;
            }
        };

        // Remote control (MOVE_MODE 1) listens on this machine only: 127.0.0.1 at a port of RemoteRecv's range,
        // in place of the machine's network address that RemoteRecv.GenerateAddress would take
        RemoteRecv.recvAddress = "127.0.0.1";
        RemoteRecv.recvPort = UnityEngine.Random.Range(2222, 3333);
        RemoteRecv.generated = true;

        System.IO.Directory.CreateDirectory("data");
        SceneManager.LoadScene("Menu");
        Host.RunFrame();
        Host.RunFrame();

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.TrimStart().TrimEnd('\r');
            if (line.Trim() == "") continue;
            if (line.Trim() == "quit") break;
            Run(line);
        }

        Host.Quit();
        Environment.Exit(0);
    }

    static bool loaded;

    // A scene loaded in these frames gets its first frame (Start) too, as a user sees it only after that
    static void Frames(int n)
    {
        for (int i = 0; i < Math.Max(n, 1); i++) Host.RunFrame();
        if (loaded) { loaded = false; Host.RunFrame(); }
    }

    static void Run(string line)
    {
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int n;

        switch (w[0])
        {
            case "screen":
                Frames(1);
                Console.WriteLine(Host.activeScene);
                foreach (GameObject go in Host.AllActiveObjects())
                {
                    Text t = go.GetComponent<Text>();
                    if (t != null) Console.WriteLine(go.name + ": " + t.text);
                    InputField f = go.GetComponent<InputField>();
                    if (f != null) Console.WriteLine(go.name + ": " + f.text);
                    Slider s = go.GetComponent<Slider>();
                    if (s != null) Console.WriteLine(go.name + ": " + s.value);
                }
                return;

            case "type":
            case "submit":
            {
                if (w.Length < 2) break;
                GameObject go = Find(w[1], 0);
                if (go == null) return;
                InputField f = go.GetComponent<InputField>();
                if (f == null) { Console.WriteLine("no such object: " + w[1]); return; }
                if (w[0] == "type")
                {
                    int at = line.IndexOf(w[1], line.IndexOf(' ')) + w[1].Length;
                    f.text = at < line.Length ? line.Substring(at + 1) : "";
                }
                else
                {
                    try { f.onEndEdit.Invoke(f.text); }
                    catch (Exception e) { Debug.LogException(e); }
                }
                Frames(1);
                return;
            }

            case "click":
            case "rclick":
            case "hover":
            {
                if (w.Length < 2) break;
                // names may hold spaces (e.g. "Slot: 3"): the whole rest is the name unless it ends in a number n
                string name = line.Substring(w[0].Length).Trim();
                n = 0;
                if (Host.ActiveObjects(name).Count == 0 && w.Length > 2 && int.TryParse(w[w.Length - 1], out n))
                {
                    name = name.Substring(0, name.LastIndexOf(' ')).Trim();
                }
                GameObject go = Find(name, n);
                if (go == null) return;
                if (w[0] == "hover") Host.Hover(go);
                else Host.Click(go, w[0] == "click" ? PointerEventData.InputButton.Left : PointerEventData.InputButton.Right);
                Frames(1);
                return;
            }

            case "key":
            case "mouse":
            {
                if (w.Length < 2 || w.Length > 3) break;
                n = 1;
                if (w.Length == 3 && !int.TryParse(w[2], out n)) break;
                if (w[0] == "key")
                {
                    if (!Enum.TryParse(w[1], out KeyCode k)) break;
                    Host.SetKey(k, true);
                    Frames(n);
                    Host.SetKey(k, false);
                }
                else
                {
                    if (w[1] != "0" && w[1] != "1") break;
                    int b = int.Parse(w[1]);
                    Host.SetMouseButton(b, true);
                    Frames(n);
                    Host.SetMouseButton(b, false);
                }
                Frames(1);
                return;
            }

            case "look":
            {
                if (w.Length != 3 || !float.TryParse(w[1], out float dx) || !float.TryParse(w[2], out float dy)) break;
                Host.SetAxis("Mouse X", dx);
                Host.SetAxis("Mouse Y", dy);
                Frames(1);
                Host.SetAxis("Mouse X", 0);
                Host.SetAxis("Mouse Y", 0);
                return;
            }

            // the mouse wheel (axis "Mouse ScrollWheel") for one frame: hotbar selection
            case "scroll":
            {
                if (w.Length != 2 || !float.TryParse(w[1], out float d)) break;
                Host.SetAxis("Mouse ScrollWheel", d);
                Frames(1);
                Host.SetAxis("Mouse ScrollWheel", 0);
                return;
            }

            case "slide":
            {
                if (w.Length != 3 || !float.TryParse(w[2], out float v)) break;
                GameObject go = Find(w[1], 0);
                if (go == null) return;
                Slider s = go.GetComponent<Slider>();
                if (s == null) { Console.WriteLine("no such object: " + w[1]); return; }
                s.value = v;
                Frames(1);
                return;
            }

            // frames run as fast as they can; a waited one also lets 1 ms pass, so the server's replies come within them
            case "wait":
                if (w.Length != 2 || !int.TryParse(w[1], out n)) break;
                for (int i = 0; i < Math.Max(n, 1); i++) { Frames(1); System.Threading.Thread.Sleep(1); }
                return;
        }

        Console.WriteLine("unknown command: " + line);
        Frames(1);
    }

    // The n-th active object of that name, or null (after saying so)
    static GameObject Find(string name, int n)
    {
        List<GameObject> found = Host.ActiveObjects(name);
        if (n >= 0 && n < found.Count) return found[n];
        Console.WriteLine("no such object: " + name);
        Frames(1);
        return null;
    }
}
