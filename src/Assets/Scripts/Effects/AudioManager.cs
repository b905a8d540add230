using UnityEngine;

// Plays a named sound at a Unity position through a short-lived AudioSource
public static class AudioManager
{
    public static void Play(string sound, Vector3 position)
    {
        Debug.Log("sound " + sound);
        GameObject source = new GameObject("sound " + sound);
        source.transform.position = position;
        AudioSource audio = source.AddComponent<AudioSource>();
        audio.volume = GlobalRuntimeValues.volume;
        audio.Play();
        Object.Destroy(source, 2f);
    }
}
