/*
 * Keeps the player's health, hunger and death flag as static state that the HUD, fall damage and
 * save code read and change. Start fills both values and sizes the HUD sliders. Damage lowers
 * health, plays hurt feedback and runs CheckDeath, which calls ded once health is zero or below.
 * ded leaves a corpse holding the inventory, shows the death screen and saves, and Respawn refills
 * both values and moves the player to the stored respawn point.
 */
using System;
using UnityEngine;
using LibVeltavia;
using MigblockClient;
using MigblockClient.Helix;
using MigblockClient.Helix.FloatingOrigin;

public static class SurvivorCore {

    public static int health;
    public static int hunger;
    public static bool playerIsDead;

    //start of the level
    public static void Start() {
        health = maxHealth;
        hunger = maxHunger;

        SurvivorHUD.instance.Init();
    }

    public static int maxHealth {
        // Returns 32 when GlobalRuntimeValues.playerIsMale is true and 16 otherwise, and reads it
        // again on every access.
        get { return GlobalRuntimeValues.playerIsMale ? 32 : 16; }
    }
    public static int maxHunger = 20;

    public static void Damage(int amount) {
        health -= amount;

        SurvivorHUD.instance.PlayHurtEffect();

        CheckDeath();
    }

    public static void Heal(int amount) {
        health += amount;
        if (health > maxHealth) {
            health = maxHealth;
        }
    }

    public static void Eat(int amount) {
        // Random.Range with ints excludes the upper bound, so the sound name is eat1, eat2 or
        // eat3.
        NetworkMessenger.PlaySound(PlayerRef.transform.position, "eat" + UnityEngine.Random.Range(1, 4).ToString());

        hunger += amount;
        if (hunger > maxHunger) {
            hunger = maxHunger;
        }
    }

    public static void Starve(int amount) {
        hunger -= amount;
        if (hunger > maxHunger) {
            hunger = maxHunger;
        }
    }

    public static bool Hungry() {
        return hunger < maxHunger;
    }

    public static void CheckDeath() {
        if (health <= 0) {
            ded();
        }
    }

    public static void Respawn() {
        health = maxHealth;
        hunger = maxHunger;
        OriginSync.instance.Recenter(new Vector3(-FO.WX, -FO.WY, -FO.WZ));
        PlayerRef.transform.position = new Vector3(GlobalRuntimeValues.respawnPos.x, GlobalRuntimeValues.respawnPos.y, GlobalRuntimeValues.respawnPos.z);
    }

    public static void ded() {
        // A second call while dead returns here, so it spawns no second corpse and sends no second
        // message; ShowDeathScreen is what sets the flag.
        if (playerIsDead) {
            return;
        }
        // While a game is loading, for example when SetPlayerData restores zero health, no corpse
        // or message is made; only the death screen and the save happen.
        if (!GlobalRuntimeValues.loadingGame) {
            CreateBody();
            NetworkMessenger.SendDeathMessageRequest(Veltavia.Toxify(DeathMessages.GetMessage()));
        }
        SurvivorHUD.instance.ShowDeathScreen();
        PlayerDataManager.instance.SavePlayerData();
    }

    public static void CreateBody() {
        Corpse corpse = new Corpse();
        if (System.IO.File.Exists("data/player-character.dat")) {
            byte[] responseData = System.IO.File.ReadAllBytes("data/player-character.dat");
            responseData = CompressionUtility.GZipCompression.Decompress(responseData);
            corpse.renderData = (CharacterDisplayData)UltimateSerializer.USerialization.Deserialize<CharacterDisplayData>(responseData);
        } else {
            corpse.renderData = CharacterEditor.defaultData;
        }
        // The int casts truncate the position before FO.WX/WY/WZ are subtracted; for example, x
        // 10.7 with FO.WX 4 gives 6.
        corpse.position = new Vector3(
            (int)PlayerRef.transform.position.x - FO.WX,
            (int)PlayerRef.transform.position.y - FO.WY,
            (int)PlayerRef.transform.position.z - FO.WZ
        );
        corpse.rotation = (int)PlayerRef.transform.eulerAngles.y;
        NetworkMessenger.CreateNewCorpse(
            (int)PlayerRef.transform.position.x - FO.WX,
            (int)PlayerRef.transform.position.y - FO.WY,
            (int)PlayerRef.transform.position.z - FO.WZ,
            corpse.GetData()
        );
        NetworkMessenger.SetCorpse(corpse.GenerateKey(), CompressionUtility.GZipCompression.Compress(InventoryCore.instance.GetInventoryData()));
        InventoryCore.instance.Whipe();
    }
}
