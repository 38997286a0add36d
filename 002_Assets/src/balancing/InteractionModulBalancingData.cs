/*
 * Holds one interaction step read from XML: the module type, the starting object id, the target
 * slot and the kitchen object it ends with. It also holds the replacement and direction kinds, the
 * end sound and effect names, and two wait times in seconds. It holds data only;
 * RecipeActionBalancingData lists these steps for each action.
 */
using System.Xml.Serialization;

public class InteractionModulBalancingData
{
    [XmlElementAttribute(ElementName="ModulType")]
    public InteractionModulTypes ModulType;

    [XmlElementAttribute(ElementName="StartObjectId")]
    public int StartObjectId;

    [XmlElementAttribute(ElementName="TargetSlotId")]
    public string TargetSlotId;

    [XmlElementAttribute(ElementName="EndObject")]
    public KitchenObjectBalancingData EndObject;

    [XmlElementAttribute(ElementName="ManagedInteraction")]
    public bool ManagedInteraction;

    [XmlElementAttribute(ElementName="ReplacementType")]
    public ReplacementLogic ReplacementType;

    [XmlElementAttribute(ElementName="DirectionType")]
    public DirectionTypes DirectionType;

    [XmlElementAttribute(ElementName="EndAudioName")]
    public string EndAudioName;

    [XmlElementAttribute(ElementName="EndFXName")]
    public string EndFXName;

    [XmlElementAttribute(ElementName="WaitTimeInSec")]
    public float WaitTimeInSec;

    [XmlElementAttribute(ElementName="RecipeWaitTimeInSec")]
    public float RecipeWaitTimeInSec;
}
