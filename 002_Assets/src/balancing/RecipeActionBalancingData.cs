/*
 * Holds one recipe action read from XML: its preview help and its interaction steps. Repeated
 * InteractionModul elements are kept in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

public class RecipeActionBalancingData
{
    [XmlElementAttribute(ElementName="PreviewHelp")]
    public PreviewHelpBalancingData PreviewHelp;

    [XmlElementAttribute(ElementName="InteractionModul")]
    public List<InteractionModulBalancingData> InteractionModuls;


    public List<InteractionModulBalancingData> GetInteractionModuls()
    {
        return InteractionModuls;
    }
}
