/*
 * Interface sounds, each value indexing MUI_Sound.clips, so open uses clip 0.
 */
#region enums

public enum eSoundMUI
{
    open
}
#endregion
