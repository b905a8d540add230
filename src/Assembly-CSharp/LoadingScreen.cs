using UnityEngine;
using MigblockClient.Helix.FloatingOrigin;
using UnityEngine.UI;

/// <summary>
/// Drives the loading and error overlays. ShowLoadingScreen sets the loading flags, and LoadChunks
/// arms two phases that Update runs in order. The first waits until the player's block is loaded,
/// rendered and transparent. The second counts frames up to the slider's maxValue, and then
/// HideLoadingScreen relocks the cursor, clears the flags and plays any queued sound. LoadError
/// sets errored, which stops Update for as long as it stays set.
/// </summary>
public class LoadingScreen : MonoBehaviour {

    public Transform player;
    public GameObject loadingScreen;
    public GameObject errorScreen;
    public Text loadingScreen_text;
    public Slider loadingScreen_slider;
    public Text errorScreen_text;

    bool detectChunks;
    bool simulateChunks;
    int simulationFrames;
    string soundToPlayOnHide = "";
    bool playGlobally;
    public bool errored;

    void Update() {
        if (errored) { return; }

        if (detectChunks) {
            SetLoadingScreenText("Detecting Chunks...");
            if (!World.instance.PositionIsLoaded(GetX(), GetY(), GetZ())) {
                return;
            }
            if (!World.instance.PositionIsRendered(GetX(), GetY(), GetZ())) {
                return;
            }
            // A solid block at the player's position moves the player up one and by up to one
            // sideways, then the check repeats next frame; Range(-1, 2) gives -1, 0 or 1.
            if (!Helix.IdIsTransparent(World.instance[GetX(), GetY(), GetZ()])) {
                PlayerRef.transform.position += new Vector3(Random.Range(-1, 2), 1, Random.Range(-1, 2));
                return;
            }
            // Returning here starts the simulation phase on the next frame, because LoadChunks set
            // both flags.
            detectChunks = false;
            return;
        }

        if (simulateChunks) {
            SetLoadingScreenText("Simulating Chunks...");
            simulationFrames++;
            loadingScreen_slider.value = simulationFrames;
            // For example, with a maxValue of 60 the screen hides on the 60th simulated frame.
            if (simulationFrames >= loadingScreen_slider.maxValue) {
                simulateChunks = false;
                HideLoadingScreen();
            }
            return;
        }
    }

    int GetX() {
        return Mathf.RoundToInt(PlayerRef.transform.position.x) - FO.WX;
    }
    int GetY() {
        // Y is sampled half a unit below the transform, the same probe that
        // SurvivorFallDamage.InWater uses.
        return Mathf.RoundToInt(PlayerRef.transform.position.y - 0.5f) - FO.WY;
    }
    int GetZ() {
        return Mathf.RoundToInt(PlayerRef.transform.position.z) - FO.WZ;
    }

    public void ShowLoadingScreen(string loadingMessage) {
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        loadingScreen.SetActive(true);
        loadingScreen_text.text = loadingMessage;
        GlobalRuntimeValues.loadingGame = true;
        loadingScreen_slider.value = 0;
        GlobalRuntimeValues.hidePlayer = true;
    }

    public void SetLoadingScreenText(string newMessage) {
        // Assigns only when the text differs, because Update calls this every frame.
        if (loadingScreen_text.text != newMessage) {
            loadingScreen_text.text = newMessage;
        }
    }

    public void HideLoadingScreen() {
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        loadingScreen.SetActive(false);
        GlobalRuntimeValues.loadingGame = false;
        // The queued sound plays once and is then cleared; an empty string means no sound is
        // queued.
        if (soundToPlayOnHide != "") {
            if (playGlobally) {
                NetworkMessenger.PlaySound(PlayerRef.transform.position, soundToPlayOnHide);
            } else {
                AudioManager.Play(soundToPlayOnHide, PlayerRef.transform.position);
            }
            soundToPlayOnHide = "";
        }
        GlobalRuntimeValues.hidePlayer = false;
    }

    public void SetSoundToPlayOnHide(string sound, bool global) {
        soundToPlayOnHide = sound;
        playGlobally = global;
    }

    public void LoadChunks() {
        detectChunks = true;
        simulateChunks = true;
        simulationFrames = 0;
    }

    public void LoadError(string errorMessage) {
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        errorScreen.SetActive(true);
        errorScreen_text.text = errorMessage;
        errored = true;
    }

    public static LoadingScreen instance;
    void Awake() {
        instance = this;
    }
}
