/*
 * Root of the Cookbooks XML. CookbooksPerApp keeps, in XML order, the cookbooks whose AppId equals
 * MultiAppMgr's current AppId.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

[XmlRootAttribute(ElementName="Cookbooks")]
public class CookbooksData
{
    [XmlElementAttribute(ElementName="Cookbook")]
    public List<CookbookData> Cookbooks;


    public List<CookbookData> CookbooksPerApp()
    {
        return Cookbooks.FindAll(c => c.AppId == MultiAppMgr.GetMultiAppData().AppId);
    }
}
