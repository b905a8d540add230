using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the USERNAME setting, or Player when none is saved.
/// </summary>
public class UsernameTextSetter : MonoBehaviour {

    public Text text;

    void Start() {
        text.text = Settings.LoadSetting("USERNAME", "Player");
    }
}
