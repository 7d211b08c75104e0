using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class UIAudioPlayer : MonoBehaviour
{
    /// <summary>
    /// Clip fields are set in the Inspector; unassigned ones stay null.
    /// </summary>
    public AudioClip pressSound;
    public AudioClip hoverSound;
    public AudioClip selectSound;
    public AudioClip typeSound;

    /// <summary>
    /// The four play methods are empty, so assigned clips are never played.
    /// </summary>
    public virtual void playPressSound()
    {
    }

    public virtual void playHoverSound()
    {
    }

    public virtual void playSelectSound()
    {
    }

    public virtual void playTypeSound()
    {
    }

    public virtual void Main()
    {
    }
}
