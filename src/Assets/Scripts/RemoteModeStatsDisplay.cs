/*
 * Every 32 frames shows the current receiver address from RemoteRecv; RegenerateAddress asks
 * RemoteRecv for a new one.
 */
using UnityEngine;
using UnityEngine.UI;

public class RemoteModeStatsDisplay : MonoBehaviour
{
    public Text addressDisplay;
    int timer = 0;

    private void Update()
    {
        timer++;
        if(timer >= 32)
        {
            addressDisplay.text = "Receiver Address: " + RemoteRecv.GetRecvAddress();
            timer = 0;
        }
    }

    public void RegenerateAddress()
    {
        RemoteRecv.GenerateAddress();
    }
}
