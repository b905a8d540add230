using UnityEngine;

/// <summary>
/// F9 calls NetworkMessenger.PingCheck, and further presses are ignored until the half-second timer
/// falls below zero.
/// </summary>
public class PingAssist : MonoBehaviour {

    float timer;
	
	// Update is called once per frame
	void Update () {
        if (timer < 0) {
            if (Input.GetKeyDown(KeyCode.F9)) {
                timer = 0.5f;
                NetworkMessenger.PingCheck();
            }
        } else {
            timer -= Time.deltaTime;
        }
	}
}
