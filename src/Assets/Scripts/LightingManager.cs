using UnityEngine;

public class LightingManager : MonoBehaviour
{
    public static LightingManager instance;

    private void Awake()
    {
        instance = this;
    }

    public void LoadLevels()
    {
        RenderSettings.ambientIntensity = Settings.LoadSetting("BRIGHTNESS", 100) / 100f;
    }
}
