/*
 * Recipe availability: unlocked (0), buy (1) or locked (2).
 */
using UnityEngine;

public enum RecipeType
{
    unlocked,
    buy,
    locked
}
