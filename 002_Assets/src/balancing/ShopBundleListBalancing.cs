using System.Collections.Generic;
using System.Xml.Serialization;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

[XmlRootAttribute(ElementName="ShopBundleList")]
public class ShopBundleListBalancingData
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
    
    [XmlElementAttribute(ElementName="Bundle")]
    public List<ShopBundleBalancingData> Bundles;


    public List<ShopBundleBalancingData> GetBundles()
    {
        if (Bundles == null)
        {
            Bundles = new List<ShopBundleBalancingData>();
        }
        return Bundles;
    }

    public ShopBundleBalancingData[] GetOrderedBundleList()
    {
        ShopBundleBalancingData[] orderedBundleList = new ShopBundleBalancingData[Bundles.Count];
        for (int i = 0; i < Bundles.Count; i++)
        {
            ShopBundleBalancingData bundle = Bundles[i];
            int order = bundle.GetOrder();
            int j = i;
            while (j > 0 && orderedBundleList[j-1].GetOrder() > order)
            {
                orderedBundleList[j] = orderedBundleList[j-1];
                j--;
            }
            orderedBundleList[j] = bundle;
        }
        return orderedBundleList;
    }
}
