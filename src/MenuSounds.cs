/// <summary>
/// Each value's number is the index of its clip in AudioClipManager.clips.
/// </summary>
public enum MenuSounds
{
    Button
}
