/*
 * Holds four AudioClips and offers one method per clip, each playing that clip through the
 * AudioSource on the same GameObject.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class UIAudioPlayer : MonoBehaviour
{
    public AudioClip pressSound;
    public AudioClip hoverSound;
    public AudioClip selectSound;
    public AudioClip typeSound;

    /// <summary>
    /// Each play method plays its own clip once on the GameObject's AudioSource.
    /// </summary>
    public virtual void playPressSound()
    {
        // The AudioSource is looked up again on every call rather than cached, so one must be on
        // this GameObject when any play method runs.
        GetComponent<AudioSource>().PlayOneShot(pressSound);
    }

    public virtual void playHoverSound()
    {
        GetComponent<AudioSource>().PlayOneShot(hoverSound);
    }

    public virtual void playSelectSound()
    {
        GetComponent<AudioSource>().PlayOneShot(selectSound);
    }

    public virtual void playTypeSound()
    {
        GetComponent<AudioSource>().PlayOneShot(typeSound);
    }

    public virtual void Main()
    {
    }
}
