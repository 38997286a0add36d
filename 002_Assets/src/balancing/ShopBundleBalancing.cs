/*
 * Describes one shop bundle read from XML: new and visible flags, a price, a sort order, a name
 * and up to four decoration item ids. Every getter except GetBundleName looks up BundleName in its
 * own dictionary of BalancingDataProvider.GetReplacementSettings(). It returns the override when
 * the settings, the dictionary and the key all exist, else the XML field. BundleName is therefore
 * the key that ties a bundle to its overrides and is itself never replaced.
 */
using System.Xml.Serialization;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

public class ShopBundleBalancingData
{
    #pragma warning restore 219
    #pragma warning restore 414
    #pragma warning disable 169
    #pragma warning restore 109
    #pragma warning restore 114
    #pragma warning restore 108
    #pragma warning restore 162
    #pragma warning restore 164
    #pragma warning restore 167
    
    /// <summary>
    /// Bool and int elements default to false and 0 when absent from the XML.
    /// </summary>
    [XmlElementAttribute(ElementName="New")]
    public bool New;

    [XmlElementAttribute(ElementName="Visible")]
    public bool Visible;

    [XmlElementAttribute(ElementName="Price")]
    public int Price;

    [XmlElementAttribute(ElementName="Order")]
    public int Order;


    [XmlElementAttribute(ElementName="BundleName")]
	public string BundleName;

    [XmlElementAttribute(ElementName="DecoItem1")]
	public string DecoItem1;

    [XmlElementAttribute(ElementName="DecoItem2")]
	public string DecoItem2;

    [XmlElementAttribute(ElementName="DecoItem3")]
	public string DecoItem3;

    [XmlElementAttribute(ElementName="DecoItem4")]
	public string DecoItem4;


    /// <summary>
    /// Used by ShopBundleListBalancingData to sort bundles, so an override here changes the shop
    /// order without touching the XML. With Order 3 in the XML and an override of 1, the bundle
    /// sorts as 1.
    /// </summary>
    public int GetOrder()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleOrder != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleOrder.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleOrder[BundleName];
        }
        return Order;
    }

    /// <summary>
    /// Override from ReplacementBundleNew. An override of false beats an XML true, since the
    /// dictionary value is returned whenever the key exists.
    /// </summary>
    public bool IsNew()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleNew != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleNew.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleNew[BundleName];
        }
        return New;
    }

    /// <summary>
    /// Same lookup, against ReplacementBundleVisible.
    /// </summary>
    public bool IsVisible()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleVisible != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleVisible.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleVisible[BundleName];
        }
        return Visible;
    }

    /// <summary>
    /// Override from ReplacementBundlePrice, else the XML Price.
    /// </summary>
    public int GetPrice()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundlePrice != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundlePrice.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundlePrice[BundleName];
        }
        return Price;
    }

    /// <summary>
    /// Returns the XML name with no lookup, since it is the key for all the other overrides.
    /// </summary>
    public string GetBundleName()
    {
        return BundleName;
    }
    /// <summary>
    /// DecoItem1 to DecoItem4 each have their own override dictionary, so one slot can be replaced
    /// while the others keep their XML values.
    /// </summary>
    public string GetDecoItem1()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem1 != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem1.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem1[BundleName];
        }
        return DecoItem1;
    }
    public string GetDecoItem2()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem2 != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem2.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem2[BundleName];
        }
        return DecoItem2;
    }
    public string GetDecoItem3()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem3 != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem3.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem3[BundleName];
        }
        return DecoItem3;
    }
    public string GetDecoItem4()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem4 != null && BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem4.ContainsKey(BundleName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementBundleItem4[BundleName];
        }
        return DecoItem4;
    }
}
