using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Flash sets the image's alpha to startThickness, and Update lowers it by the elapsed time until
/// the timer drops below zero.
/// </summary>
public class SurvivorScreenFlash : MonoBehaviour {

	Image image;
	public float startThickness;
	public Color startColor;
	float flashTimer;
	
	void Start () {
		image = GetComponent<Image>();
	}

	public void Flash() {
		flashTimer = startThickness;
		UpdateColor();
	}

	void Update () {
		if (flashTimer < 0) {
			return;
		}
		flashTimer -= Time.deltaTime;
		UpdateColor();
	}

	void UpdateColor() {
		image.color = new Color(startColor.r, startColor.g, startColor.b, flashTimer);
	}
}
