using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;
using UnityEngine;

public class LocalPlayerPosSync : MonoBehaviour
{
    public Transform body;
    public Transform head;

    bool toggle = false;
    public void FixedUpdate()
    {
        if (!ClientCore.connected) { return; }
        if (toggle)
        {
            NetworkMessenger.SendPlayerPosUpdate
                (new Vector3(body.position.x - FloatingOrigin.FO.WX, playerMustHide ? -32767f : body.position.y - FloatingOrigin.FO.WY, body.position.z - FloatingOrigin.FO.WZ)
                , head.rotation);
        }
        toggle = !toggle;
    }

    private bool playerMustHide => SurvivorCore.playerIsDead || GlobalRuntimeValues.hidePlayer;
}
