using UnityEngine;

/// <summary>
/// Plays the race's end sounds; it sits on the object named "Script_Holder".
/// </summary>
public class AudioScript : MonoBehaviour
{
    public AudioSource audioSource;
    public AudioClip completeSound;
    public AudioClip failSound;

    public void playCompleteSound()
    {
        audioSource.clip = completeSound;
        audioSource.Play();
    }

    public void playFailSound()
    {
        audioSource.clip = failSound;
        audioSource.Play();
    }
}
