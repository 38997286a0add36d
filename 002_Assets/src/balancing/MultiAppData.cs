/*
 * Root of the MultiApp XML. CookbooksData keeps only the cookbooks that match this AppId.
 */
using System.Xml.Serialization;

[XmlRootAttribute(ElementName="MultiApp")]
public class MultiAppData
{
    [XmlElementAttribute(ElementName="AppId")]
    public string AppId;
}
