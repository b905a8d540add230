using UnityEngine;

public class CloudLoader : MonoBehaviour
{
    public static CloudLoader instance;

    public GameObject clouds;

    private void Awake()
    {
        instance = this;
    }

    public void LoadClouds()
    {
        clouds.SetActive(Settings.LoadSetting("USE_CLOUDS", 1) == 1);
    }
}
