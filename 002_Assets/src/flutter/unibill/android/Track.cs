using System.Xml.Serialization;

/// <summary>
/// A tracked value of the player, kept the way Type says (added up, highest or lowest).
/// </summary>
public class Track
{
    [XmlElementAttribute(ElementName="Name")]
    public string Name;

    [XmlElementAttribute(ElementName="Value")]
    public float Value;

    [XmlElementAttribute(ElementName="Type")]
    public TrackingType Type;
}
