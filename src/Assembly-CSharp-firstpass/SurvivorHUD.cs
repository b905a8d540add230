using UnityEngine;
using UnityEngine.UI;
using MigblockClient.Helix.FloatingOrigin;

/// <summary>
/// Shows the health, hunger and breath sliders and runs the survival checks about once a second
/// while health is above zero. SurvivorCore calls into it for hurt feedback and the death screen.
/// Respawn undoes a death by restoring the stats, showing the loading screen and reloading chunks.
/// Awake sets the static instance so that other code can reach it.
/// </summary>
public class SurvivorHUD : MonoBehaviour {

    public static SurvivorHUD instance;

    public Slider healthBar;
    public Slider hungerBar;
    public Slider breathBar;

    float checkTimer;

    public GameObject gameOverScreen;

    void Awake() {
        instance = this;
    }

    // Use this for initialization
    void Start() {
        SurvivorCore.playerIsDead = false;
    }

    public void Init() {
        healthBar.maxValue = SurvivorCore.maxHealth;
        hungerBar.maxValue = SurvivorCore.maxHunger;
    }

    // Update is called once per frame
    void Update() {
        RunChecks();
        UpdateHUD();

        // While the game-over screen is active, the cursor is freed every frame, which overrides
        // any lock set elsewhere.
        if (gameOverScreen.activeSelf) {
            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;
        }
    }

    void UpdateHUD() {
        healthBar.value = SurvivorCore.health;
        hungerBar.value = SurvivorCore.hunger;
        breathBar.gameObject.SetActive(SurvivorChecks.instance.drownEffect.activeSelf);
        breathBar.value = SurvivorChecks.drownTimer;
    }

    void RunChecks() {
        if (SurvivorCore.health <= 0) { return; }
        checkTimer -= Time.deltaTime;
        // checkTimer starts at zero, so the checks run on the first frame and then about once a
        // second.
        if (checkTimer < 0) {
            SurvivorChecks.instance.Run();
            checkTimer = 1;
        }
    }

    public void PlayHurtEffect() {
        FindObjectOfType<SurvivorScreenFlash>().Flash();
        NetworkMessenger.PlaySound(PlayerRef.transform.position, GlobalRuntimeValues.playerIsMale ? "hurt" : "hit1");
        NetworkMessenger.PlayParticle(PlayerRef.transform.position, "playerhurt");
        // Range(0, 3) yields 0, 1 or 2, so blood has a one-in-three chance.
        if (Random.Range(0, 3) == 0) {
            CreateBlood();
        }
    }

    public void ShowDeathScreen() {
        gameOverScreen.SetActive(true);
        InventoryDisplayToggle.instance.Close();
        ChatManager.instance.Close();
        SurvivorCore.playerIsDead = true;
    }

    public void Respawn() {
        SurvivorCore.Respawn();
        LoadingScreen.instance.ShowLoadingScreen("Respawning...");
        LoadingScreen.instance.LoadChunks();
        SurvivorCore.playerIsDead = false;
    }

    public void CreateBlood() {
        RaycastHit hit;
        if (Physics.Raycast(new Ray(PlayerRef.transform.position, Vector3.down), out hit, 4)) {
            // Steps half a normal out from the hit point and rounds away from zero to find the
            // block next to the hit surface; that block is edited only when its ID is 0.
            Vector3 rp = hit.point + (hit.normal / 2);
            rp.x = (float)System.Math.Round(rp.x, System.MidpointRounding.AwayFromZero);
            rp.y = (float)System.Math.Round(rp.y, System.MidpointRounding.AwayFromZero);
            rp.z = (float)System.Math.Round(rp.z, System.MidpointRounding.AwayFromZero);
            if (World.instance[((int)rp.x - FO.WX), (int)rp.y - FO.WY, (int)rp.z - FO.WZ] == 0) {
                World.instance.LocalEditBlock((int)rp.x - FO.WX, (int)rp.y - FO.WY, (int)rp.z - FO.WZ, 207);
            }
        }
    }
}
