/// <summary>
/// JSON of the player profile and of the global balancing data, in the same form as the balancing JSON.
/// </summary>
class ProfileJsonStringSerializer : JsonStringSerializer
{
    public override string GetSerializerUniqueName()
    {
        return "ProfileJsonStringSerializer";
    }
}
