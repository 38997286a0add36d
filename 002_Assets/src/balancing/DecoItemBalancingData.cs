/*
 * Holds one decoration item read from XML: its sprite and atlas ids, text ident, sort position and
 * start flag. GetOrder and IsStartItem each look SpriteName up in a replacement map of
 * BalancingDataProvider's settings. Each falls back to the XML value when the settings, the map or
 * the entry are missing.
 */
using System.Xml.Serialization;

public class DecoItemBalancingData
{
    [XmlElementAttribute(ElementName="SpriteName")]
    public string SpriteName;

    [XmlElementAttribute(ElementName="AtlasId")]
    public string AtlasId;

    [XmlElementAttribute(ElementName="LocaIdent")]
    public string LocaIdent;

    [XmlElementAttribute(ElementName="Order")]
    public int Order;

    [XmlElementAttribute(ElementName="StartItem")]
    public bool StartItem;


    public string GetSpriteName()
    {
        return SpriteName;
    }

    public string GetAtlasId()
    {
        return AtlasId;
    }

    public string GetLocaIdent()
    {
        return LocaIdent;
    }

    public int GetOrder()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementDecorationItemOrder != null && BalancingDataProvider.GetReplacementSettings().ReplacementDecorationItemOrder.ContainsKey(SpriteName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementDecorationItemOrder[SpriteName];
        }
        return Order;
    }

    /// <summary>
    /// Player.GetUnlockedDecoItems seeds a new profile from this. A replacement of false therefore
    /// locks an item the XML marks as a start item, and true unlocks one it doesn't.
    /// </summary>
    public bool IsStartItem()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementDecorationIsStartItem != null && BalancingDataProvider.GetReplacementSettings().ReplacementDecorationIsStartItem.ContainsKey(SpriteName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementDecorationIsStartItem[SpriteName];
        }
        return StartItem;
    }
}
