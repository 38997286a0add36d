/*
 * Holds one decoration group read from XML, with its items. GetOrder looks GroupName up in the
 * replacement settings before it uses GroupOrder. GetOrderedDecoitems sorts the items by their own
 * GetOrder, with ties in XML order. Player walks groups and items in these orders to seed the
 * start items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

public class DecoItemListBalancingData
{
    [XmlElementAttribute(ElementName="GroupName")]
    public string GroupName;

    [XmlElementAttribute(ElementName="GroupOrder")]
    public int GroupOrder;

    [XmlElementAttribute(ElementName="Item")]
    public List<DecoItemBalancingData> Items;


    public string GetGroupName()
    {
        return GroupName;
    }

    public int GetOrder()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementDecorationGroupOrder != null && BalancingDataProvider.GetReplacementSettings().ReplacementDecorationGroupOrder.ContainsKey(GroupName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementDecorationGroupOrder[GroupName];
        }
        return GroupOrder;
    }

    public IEnumerable<DecoItemBalancingData> GetDecoitems()
    {
        return Items;
    }

    public DecoItemBalancingData[] GetOrderedDecoitems()
    {
        return Items.OrderBy(i => i.GetOrder()).ToArray();
    }
}
