/*
 * Picks a random wallpaper at start, then every rate seconds calls a BlackFlash and picks a new
 * one 0.5 seconds later; repeats are possible.
 */
using UnityEngine;
using UnityEngine.UI;

public class RandomWallpaperSetter : MonoBehaviour
{
    public Sprite[] wallpapers;
    [Space]
    public Image background;
    public float rate;
    /// <summary>
    /// The first swap waits 32 seconds, not rate.
    /// </summary>
    float timer = 32;

    void Start()
    {
        Set();
    }

    void Update()
    {
        if(timer < 0)
        {
            BlackFlash blinder = FindObjectOfType<BlackFlash>();
            blinder.Flash();
            Invoke(nameof(Set), 0.5f);
            timer = rate;
        }
        else
        {
            timer -= Time.deltaTime;
        }
    }

    void Set()
    {
        background.sprite = wallpapers[UnityEngine.Random.Range(0, wallpapers.Length)];
    }
}
