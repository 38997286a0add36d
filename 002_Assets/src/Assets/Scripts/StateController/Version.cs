/// <summary>
/// The game's version, shown in the options.
/// </summary>
static class Version
{
    public const string FullVersionString = "1.0.0";
}
