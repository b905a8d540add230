using UnityEngine;

public static class LightManager
{
    public static bool isDay = true;

    private static float lightLevel = -1f;

    public static float GetLightLevel()
    {
        return lightLevel;
    }

    public static void SetLight(float level)
    {
        lightLevel = level;
        RenderSettings.ambientIntensity = level;
    }

    public static void SetColor(Color color)
    {
        RenderSettings.fogColor = color;
        RenderSettings.ambientLight = color;
    }
}
