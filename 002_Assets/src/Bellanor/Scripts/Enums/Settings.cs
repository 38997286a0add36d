/// <summary>
/// Sound and music setting of the profile; AudioMgr reads a value above 0 as on.
/// </summary>
public enum Settings
{
    Off = 0, On = 1
}
