/*
 * Serializable records that pair an InteractionModulTypes value with either one interaction module
 * or two lists of guides, a main list and a replacement list.
 */
using UnityEngine;
using System.Collections.Generic;


[System.Serializable]
public class InteractionModulData
{
    public InteractionModulTypes ModulType;
    public IInteractionModul InteractionModul;
}

[System.Serializable]
public class InteractionGuideData
{
    public InteractionModulTypes ModulType;
    public List<IInteractionGuide> InteractionGuides;
    public List<IInteractionGuide> ReplacementInteractionGuides;
}
