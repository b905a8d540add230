// Stand-in for the Unity player (host program): the "CharacterEditor" scene, composed in code. Objects are named after
// the fields they fill, buttons after the method they call. The display character is the shared CharacterRig.
using UnityEngine;
using UnityEngine.UI;
using static SceneParts;

public static class CharacterEditorScene
{
    static Slider MakeSlider(string name, GameObject parent, UnityEngine.Events.UnityAction action)
    {
        Slider slider = SceneParts.MakeSlider(name, parent);
        slider.onValueChanged.AddListener(v => action());
        return slider;
    }

    public static void Compose()
    {
        // Built inactive, wired, then activated, so Start sees every field set
        GameObject root = new GameObject("Canvas");
        root.SetActive(false);
        root.AddComponent<Canvas>();

        CharacterEditor editor = Make("CharacterEditor", root).AddComponent<CharacterEditor>();
        editor.display = CharacterRig.Build(Make("display", root));
        editor.animator = editor.display.gameObject.AddComponent<Animator>();
        editor.rotator = editor.display.gameObject.AddComponent<RotateController>();

        // Sliders: colours -> UpdateColors then Render; rotation -> SetDisplayRotation
        editor.displayRotation = MakeSlider("displayRotation", editor.gameObject, editor.SetDisplayRotation);
        editor.displayRotation.maxValue = 360;
        UnityEngine.Events.UnityAction colors = () => { editor.UpdateColors(); editor.Render(); };
        editor.outfitColor_Slider_R = MakeSlider("outfitColor_Slider_R", editor.gameObject, colors);
        editor.outfitColor_Slider_G = MakeSlider("outfitColor_Slider_G", editor.gameObject, colors);
        editor.outfitColor_Slider_B = MakeSlider("outfitColor_Slider_B", editor.gameObject, colors);
        editor.eyeColor_Slider_R = MakeSlider("eyeColor_Slider_R", editor.gameObject, colors);
        editor.eyeColor_Slider_G = MakeSlider("eyeColor_Slider_G", editor.gameObject, colors);
        editor.eyeColor_Slider_B = MakeSlider("eyeColor_Slider_B", editor.gameObject, colors);
        editor.skinColor_Slider_R = MakeSlider("skinColor_Slider_R", editor.gameObject, colors);
        editor.skinColor_Slider_G = MakeSlider("skinColor_Slider_G", editor.gameObject, colors);
        editor.skinColor_Slider_B = MakeSlider("skinColor_Slider_B", editor.gameObject, colors);
        editor.hairColor_Slider_R = MakeSlider("hairColor_Slider_R", editor.gameObject, colors);
        editor.hairColor_Slider_G = MakeSlider("hairColor_Slider_G", editor.gameObject, colors);
        editor.hairColor_Slider_B = MakeSlider("hairColor_Slider_B", editor.gameObject, colors);
        editor.skirtColor_Slider_R = MakeSlider("skirtColor_Slider_R", editor.gameObject, colors);
        editor.skirtColor_Slider_G = MakeSlider("skirtColor_Slider_G", editor.gameObject, colors);
        editor.skirtColor_Slider_B = MakeSlider("skirtColor_Slider_B", editor.gameObject, colors);

        // Buttons; those that change the look render it again (Shift_*(true) = next, Shift_*(false) = previous)
        MakeButton("SetMale", editor.gameObject, () => { editor.SetMale(); editor.Render(); });
        MakeButton("SetFemale", editor.gameObject, () => { editor.SetFemale(); editor.Render(); });
        MakeButton("Shift_Hair_Left", editor.gameObject, () => { editor.Shift_Hair(false); editor.Render(); });
        MakeButton("Shift_Hair_Right", editor.gameObject, () => { editor.Shift_Hair(true); editor.Render(); });
        MakeButton("Shift_Face_Left", editor.gameObject, () => { editor.Shift_Face(false); editor.Render(); });
        MakeButton("Shift_Face_Right", editor.gameObject, () => { editor.Shift_Face(true); editor.Render(); });
        MakeButton("Shift_Outfit_Left", editor.gameObject, () => { editor.Shift_Outfit(false); editor.Render(); });
        MakeButton("Shift_Outfit_Right", editor.gameObject, () => { editor.Shift_Outfit(true); editor.Render(); });
        MakeButton("EasterEgg", editor.gameObject, () => { editor.EasterEgg(); editor.Render(); });
        MakeButton("ToggleAutoRotate", editor.gameObject, editor.ToggleAutoRotate);
        MakeButton("SetWalk", editor.gameObject, editor.SetWalk);
        MakeButton("SetIdle", editor.gameObject, editor.SetIdle);
        MakeButton("Save", editor.gameObject, editor.Save);
        MakeButton("Exit", editor.gameObject, editor.Exit);

        root.SetActive(true);
    }
}
