/*
 * Root of the CityList XML. GetOrderedCityList sorts the cities by GetOrder, so replacements
 * apply, and cities with equal orders keep their XML order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

[XmlRootAttribute(ElementName="CityList")]
public class CityListBalancingData
{
    [XmlElementAttribute(ElementName="City")]
    public List<CityBalancingData> Cities;


    public List<CityBalancingData> GetCities()
    {
        return Cities;
    }

    public CityBalancingData[] GetOrderedCityList()
    {
        return Cities.OrderBy(c => c.GetOrder()).ToArray();
    }
}
