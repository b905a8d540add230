using UnityEngine;

public class MinimapLoader : MonoBehaviour
{
    public static MinimapLoader instance;

    public GameObject minimap;

    private void Awake()
    {
        instance = this;
    }

    public void LoadMinimap()
    {
        minimap.SetActive(Settings.LoadSetting("USE_MINIMAP", 1) == 1);
    }
}
