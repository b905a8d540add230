using UnityEngine;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

// Turns on the drown effect while the player's head is in water and the smother effect while it is inside a solid
// block: SurvivorChecks counts breath and damage from them, SurvivorHUD shows the breath bar
public class SurvivorHeadCheck : MonoBehaviour
{
    public Transform head;

    private void Update()
    {
        if (GlobalRuntimeValues.loadingGame) return;
        ushort id = World.instance[Mathf.RoundToInt(head.position.x) - FloatingOrigin.FO.WX, Mathf.RoundToInt(head.position.y) - FloatingOrigin.FO.WY, Mathf.RoundToInt(head.position.z) - FloatingOrigin.FO.WZ];
        SurvivorChecks.instance.drownEffect.SetActive(id == 6);
        SurvivorChecks.instance.smotherEffect.SetActive(id != 6 && Helix.IdIsSolid(id));
    }
}
