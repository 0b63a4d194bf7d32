/*
 * Plays a sound by SoundName index; Awake must run first to set the shared instance.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;
    public AudioSource[] sounds;

    public void Awake()
    {
        instance = this;
    }

    public void PlaySound(SoundName sound)
    {
        sounds[(int)sound].Play();
    }
}
