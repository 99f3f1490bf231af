/*
 * Plays menu sounds by using the MenuSounds value as an index into clips, so clips must follow the
 * enum's order.
 */
using UnityEngine;

public class AudioClipManager : MonoBehaviour
{
    public static AudioClipManager Instance;
    public AudioSource source;
    public AudioClip[] clips;
    private void Awake()
    {
        Instance = this;
    }
    public void Play(MenuSounds sound)
    {
        source.PlayOneShot(clips[(int)sound]);
    }
}
