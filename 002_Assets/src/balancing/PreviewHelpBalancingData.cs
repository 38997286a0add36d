/*
 * Holds the preview help of a recipe action: the ident of its description text.
 */
using System.Xml.Serialization;

public class PreviewHelpBalancingData
{
    [XmlElementAttribute(ElementName="DescriptionId")]
    public string DescriptionId;
}
