/*
 * Root of the DecorationItemList XML. GetOrderedGroups sorts the groups by GetOrder, so
 * replacement group orders apply, and ties keep their XML order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

[XmlRootAttribute(ElementName="DecorationItemList")]
public class DecoGroupListBalancingData
{
    [XmlElementAttribute(ElementName="Group")]
    public List<DecoItemListBalancingData> Groups;


    public IEnumerable<DecoItemListBalancingData> GetDecolists()
    {
        return Groups;
    }

    public DecoItemListBalancingData[] GetOrderedGroups()
    {
        return Groups.OrderBy(g => g.GetOrder()).ToArray();
    }
}
