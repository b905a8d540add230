using UnityEngine;
using UnityEngine.UI;

public class BlackFlash : MonoBehaviour
{
    public Image overlay;
    public float fadeTime = 0.5f;

    void Update()
    {
        if (overlay.color.a > 0)
        {
            overlay.color = new Color(0, 0, 0, Mathf.Max(0, overlay.color.a - Time.deltaTime / fadeTime));
        }
    }

    // Black out the screen, then fade back
    public void Flash()
    {
        overlay.color = new Color(0, 0, 0, 1);
    }
}
