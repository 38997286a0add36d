/*
 * Holds a kitchen object read from XML: its id, type, consistency and slot size, plus its state,
 * asset, atlas, start animation and color as strings. The element name "Consitency" must match the
 * XML spelling, or the value is left at its default.
 */
using System.Xml.Serialization;

public class KitchenObjectBalancingData
{
    [XmlElementAttribute(ElementName="ObjectId")]
    public int ObjectId;

    [XmlElementAttribute(ElementName="Type")]
    public KitchenObjectType Type;

    [XmlElementAttribute(ElementName="Consitency")]
    public KitchenObjectConsitency Consitency;

    [XmlElementAttribute(ElementName="Size")]
    public SlotSize Size;

    [XmlElementAttribute(ElementName="State")]
    public string State;

    [XmlElementAttribute(ElementName="AssetId")]
    public string AssetId;

    [XmlElementAttribute(ElementName="AtlasId")]
    public string AtlasId;

    [XmlElementAttribute(ElementName="StartAnimationName")]
    public string StartAnimationName;

    [XmlElementAttribute(ElementName="Color")]
    public string Color;
}
