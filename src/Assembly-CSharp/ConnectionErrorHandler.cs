using UnityEngine;
using UnityEngine.UI;

public class ConnectionErrorHandler : MonoBehaviour {

    // Update is called once per frame
    void Update () {
        // Shows the first non-empty error, then removes this component, so the error screen opens
        // once.
        if (ClientCore.lastException != "") {
            LoadingScreen.instance.LoadError(ClientCore.lastException);
            Destroy(this);
        }
    }
}
