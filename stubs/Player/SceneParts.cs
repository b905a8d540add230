// Stand-in for the Unity player (host program): the parts the composed scenes are built from, each object named
// after the field it fills.
using UnityEngine;
using UnityEngine.UI;

public static class SceneParts
{
    public static GameObject Make(string name, GameObject parent)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    public static GameObject Hidden(string name, GameObject parent)
    {
        GameObject go = Make(name, parent);
        go.SetActive(false);
        return go;
    }

    public static Text MakeText(string name, GameObject parent, string text = "")
    {
        Text t = Make(name, parent).AddComponent<Text>();
        t.text = text;
        return t;
    }

    public static InputField MakeInput(string name, GameObject parent)
    {
        return Make(name, parent).AddComponent<InputField>();
    }

    public static Slider MakeSlider(string name, GameObject parent)
    {
        return Make(name, parent).AddComponent<Slider>();
    }

    public static void MakeButton(string name, GameObject parent, UnityEngine.Events.UnityAction action)
    {
        Make(name, parent).AddComponent<Button>().onClick.AddListener(action);
    }
}
