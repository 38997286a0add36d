using System.Xml.Serialization;

/// <summary>
/// An achievement: reached when the track named TrackName passes Value in the way Type says.
/// </summary>
public class Achievement
{
    [XmlElementAttribute(ElementName="Id")]
    public string Id;

    [XmlElementAttribute(ElementName="TrackName")]
    public string TrackName;

    [XmlElementAttribute(ElementName="Type")]
    public AchievementTypes Type;

    [XmlElementAttribute(ElementName="Value")]
    public float Value;

    [XmlElementAttribute(ElementName="Achieved")]
    public bool Achieved;
}
