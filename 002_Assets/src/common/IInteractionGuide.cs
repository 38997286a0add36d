/*
 * Unity component that only holds a reference to a ParticleSystem. As a public field of a
 * MonoBehaviour it is serialized and can be assigned in the Inspector.
 */
using UnityEngine;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

public class IInteractionGuide : MonoBehaviour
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
    
    public ParticleSystem m_InteractionGuide;

}
