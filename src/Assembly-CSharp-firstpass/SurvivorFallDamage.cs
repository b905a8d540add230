using UnityEngine;
using MigblockClient;
using MigblockClient.Helix;
using MigblockClient.Helix.FloatingOrigin;

/// <summary>
/// Records the height at which the player leaves the ground and, on landing, deals one damage for
/// each block fallen beyond four. Finding a block with ID 6 under the player cancels the reading.
/// </summary>
public class SurvivorFallDamage : MonoBehaviour {

    private CharacterController controller;
    bool reading;
    int checkCache;

    void Start() {
        controller = GetComponent<CharacterController>();
    }

    void Update() {
        if (!controller.isGrounded) {
            if (!reading) {
                if (GlobalRuntimeValues.loadingGame) { return; }
                reading = true;
                checkCache = Mathf.RoundToInt(transform.position.y);
                // The start height is stored after subtracting FO.WY, so it matches the value
                // GetFallDistance computes on landing.
                checkCache -= FO.WY;
            }
        }

        if (reading) {
            if (InWater()) {
                reading = false;
            }
        }

        if (controller.isGrounded) {
            if (reading) {
                reading = false;
                if (GlobalRuntimeValues.loadingGame) { return; }
                int check = GetFallDistance();
                // Falls of four or fewer blocks do no damage; for example, a fall from 20 to 13 is
                // 7 blocks and deals 3 damage.
                if (check > 4) {
                    SurvivorCore.Damage(check - 4);
                    NetworkMessenger.PlaySound(transform.position, "fallbig");
                }
            }
        }
    }

    int GetFallDistance() {
        int currentY = Mathf.RoundToInt(transform.position.y);
        currentY -= FO.WY;
        // Landing higher than the start height counts as no fall.
        if (checkCache <= currentY) { return 0; }
        return checkCache - currentY;
    }

    bool InWater() {
        return (World.instance[Mathf.RoundToInt(transform.position.x) - FO.WX, Mathf.RoundToInt(transform.position.y - 0.5f) - FO.WY, Mathf.RoundToInt(transform.position.z) - FO.WZ] == 6);
    }
}
