using UnityEngine;

/// <summary>
/// Counts placed and dug blocks, clicks and key presses. It loads them from the STATS setting on
/// Start and saves them on destroy as five backtick-separated integers in a fixed order.
/// </summary>
public class StatsCounter : MonoBehaviour {

    public static StatsCounter instance;

    public int blocksPlaced;
    public int blocksDug;
    int leftClicks;
    int rightClicks;
    int keyPresses;

    void Awake() {
        instance = this;
    }

    void Start() {
        LoadStats();
    }

    void OnDestroy() {
        SaveStats();
    }

    void Update() {
        if (Input.GetKeyDown(KeyCode.Mouse0)) {
            leftClicks++;
        } else if (Input.GetKeyDown(KeyCode.Mouse1)) {
            rightClicks++;
        } else if (Input.anyKeyDown) {
            keyPresses++;
        }
    }

    void LoadStats() {
        string[] s = Settings.LoadSetting("STATS", "0`0`0`0`0").Split('`');
        blocksPlaced = int.Parse(s[0]);
        blocksDug = int.Parse(s[1]);
        leftClicks = int.Parse(s[2]);
        rightClicks = int.Parse(s[3]);
        keyPresses = int.Parse(s[4]);
    }

    void SaveStats() {
        Settings.SaveSetting("STATS", blocksPlaced.ToString() + "`" + blocksDug.ToString() + "`" + leftClicks.ToString() + "`" + rightClicks.ToString() + "`" + keyPresses.ToString());
    }
}
