/*
 * Enables exactly one of three player movement components, chosen by the MOVE_MODE setting. Each
 * call first disables all three, clears the remote-control flag and stops RemoteRecv, so repeated
 * calls can switch modes. Mode 1 restarts remote input, mode 2 selects laptop movement, and any
 * other value selects standard movement.
 */
using UnityEngine;

public class MovementLoader : MonoBehaviour
{
    public PlayerMovement standardMovement;
    public PlayerMovement_Remote remoteMovement;
    public PlayerMovementLaptop laptopMovement;

    public void LoadMovement()
    {
        int type = Settings.LoadSetting("MOVE_MODE", 0);
        standardMovement.enabled = false;
        remoteMovement.enabled = false;
        laptopMovement.enabled = false;
        GlobalRuntimeValues.isRemoteControlled = false;
        RemoteRecv.Stop();
        switch (type)
        {
            default:
                standardMovement.enabled = true;
                break;
            case 1:
                remoteMovement.enabled = true;
                GlobalRuntimeValues.isRemoteControlled = true;
                RemoteRecv.Start();
                break;
            case 2:
                laptopMovement.enabled = true;
                break;
        }
    }

    /// <summary>
    /// Stops remote input when the object is destroyed, whichever mode was active.
    /// </summary>
    public void OnDestroy()
    {
        RemoteRecv.Stop();
    }
}
