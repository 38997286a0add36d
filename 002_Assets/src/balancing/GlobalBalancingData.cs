/*
 * Root of the GlobalBalancingData XML. Each Achievement element becomes one definition, returned
 * unchanged and in XML order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

[XmlRootAttribute(ElementName="GlobalBalancingData")]
public class GlobalBalancingData
{
    [XmlElementAttribute(ElementName="Achievement")]
    public List<Achievement> AchievementDefinitions;


    public IEnumerable<Achievement> GetAchievementDefinitions()
    {
        return AchievementDefinitions;
    }
}
