using UnityEngine;

// The crack overlay on the block being dug
public class BreakEffect : MonoBehaviour
{
    public int frame; // 0 (fresh) .. 9 (nearly broken)

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void SetPos(Vector3 pos)
    {
        transform.position = pos;
    }

    // progress: the part of the dig time left, 1 at the start down to 0
    public void SetFrame(float progress)
    {
        frame = Mathf.Clamp(Mathf.FloorToInt((1f - progress) * 10f), 0, 9);
    }
}
