/*
 * Root of the <ShopBundleList> XML, whose <Bundle> children become the Bundles list. GetBundles
 * creates an empty list when none was read, and GetOrderedBundleList returns the bundles sorted by
 * their override-aware order.
 */
using System.Collections.Generic;
using System.Linq;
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
        // OrderBy is a stable sort, so bundles with equal order values keep their XML order. The
        // array is a new copy on each call.
        return Bundles.OrderBy(b => b.GetOrder()).ToArray();
    }
}
