/*
 * Applies stored user settings to rendering, input and world systems, and may be called again
 * after settings change. Several steps act only on a difference. Chunk positions are regenerated
 * only when render distance or rip rate differ from the chunk loader's current values. Chunks are
 * rendered again only when the fancy-grass flag changes. Movement, clouds, minimap and lighting
 * each reload through their own loaders.
 */
using UnityEngine;

public class SettingsLoader : MonoBehaviour
{
    public static SettingsLoader instance;

    public GameObject shadersVolume;

    private void Awake()
    {
        instance = this;
    }

    public void LoadSettings()
    {
        shadersVolume.SetActive(Settings.LoadSetting("USE_SHADERS", 1) == 0 ? false : true);

        GlobalRuntimeValues.senst = Settings.LoadSetting("SENST", 6.9f);
        Application.targetFrameRate = Settings.LoadSetting("FPS_CAP", 60);
        // The setting is stored as an integer, so the default of 1000 gives a volume of 1.
        GlobalRuntimeValues.volume = Settings.LoadSetting("VOLUME", 1000) / 1000f;
	
        ChunkLoader loader = GameObject.FindObjectOfType<ChunkLoader>();
        // Compares the stored values with the loader's fields but does not assign them here.
        if (loader.renderDistance != Settings.LoadSetting("RENDER_DISTANCE", 12) || loader.ripRate != Settings.LoadSetting("CHUNK_RIP_RATE", 0))
        {
            loader.GenerateChunkPositions();
        }
		
        if (Settings.LoadSetting("USE_FOG", 1) == 1)
        {
            RenderSettings.fog = true;
            int rd = Settings.LoadSetting("RENDER_DISTANCE", 12);
            // Fog ends at eight units per render-distance step and starts halfway there, so the
            // default of 12 gives 96 and 48.
            RenderSettings.fogEndDistance = rd * 8;
            RenderSettings.fogStartDistance = rd * 8 / 2;
        }
        else
        {
            RenderSettings.fog = false;
        }
		
		// Evaluates the movement mode again, which also stops remote input and may restart it.
		GameObject.FindObjectOfType<MovementLoader>().LoadMovement();
		
        CloudLoader.instance.LoadClouds();
		
        Camera.main.fieldOfView = Settings.LoadSetting("FOV", 70);
        GameObject.FindObjectOfType<PlayerMovement>().SetFOV(Settings.LoadSetting("FOV", 70));
        GameObject.FindObjectOfType<PlayerMovementLaptop>().SetFOV(Settings.LoadSetting("FOV", 70));

        if (Settings.LoadSetting("USE_SH", 1) == 1)
        {
            World.instance.chunkMaterial.DisableKeyword("_SPECULARHIGHLIGHTS_OFF");
        }
        else
        {
            World.instance.chunkMaterial.EnableKeyword("_SPECULARHIGHLIGHTS_OFF");
        }

        MinimapLoader.instance.LoadMinimap();

        QualitySettings.pixelLightCount = Settings.LoadSetting("PIXEL_LIGHT_COUNT", 1);

        QualitySettings.shadowDistance = Settings.LoadSetting("SHADOW_DISTANCE", 0);

        LightingManager.instance.LoadLevels();

        // When the flag changes, only chunks that are already rendered and contain block ID 3 are
        // rebuilt.
        if (GlobalRuntimeValues.useFancyGrass != (Settings.LoadSetting("USE_FG", 1) == 1))
        {
            GlobalRuntimeValues.useFancyGrass = Settings.LoadSetting("USE_FG", 1) == 1;
            Debug.Log("rerender chunks");
            foreach (Chunk c in World.instance.chunks.Values)
            {
                if (World.instance.ChunkRendered(c.location) && c.Contains(3))
                {
                    World.instance.RenderChunk(c.location);
                }
            }
        }
    }
}
