/*
 * Holds one city read from XML: its display and code names, its country and a sort position.
 * GetOrder first looks CityName up in BalancingDataProvider's replacement settings. It falls back
 * to the XML Order when the settings, their map or the entry are missing.
 */
using System.Xml.Serialization;

public class CityBalancingData
{
    [XmlElementAttribute(ElementName="CityName")]
    public string CityName;

    [XmlElementAttribute(ElementName="CodeCityName")]
    public string CodeCityName;

    [XmlElementAttribute(ElementName="Country")]
    public string Country;

    [XmlElementAttribute(ElementName="Order")]
    public int Order;


    public string GetCityName()
    {
        return CityName;
    }

    public string GetCodeCityName()
    {
        return CodeCityName;
    }

    public string GetCountry()
    {
        return Country;
    }

    public int GetOrder()
    {
        if (BalancingDataProvider.GetReplacementSettings() != null && BalancingDataProvider.GetReplacementSettings().ReplacementCityOrder != null && BalancingDataProvider.GetReplacementSettings().ReplacementCityOrder.ContainsKey(CityName))
        {
            return BalancingDataProvider.GetReplacementSettings().ReplacementCityOrder[CityName];
        }
        return Order;
    }
}
