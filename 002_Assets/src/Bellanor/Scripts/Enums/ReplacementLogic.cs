/// <summary>
/// Members take implicit values from zero in declaration order, so an unset field is Replace and
/// None is 7, not 0. Reordering or inserting members shifts the stored number of every later
/// member, so new entries belong at the end.
/// </summary>
public enum ReplacementLogic
{
    /// <summary>
    /// Removes the firstSlot slot, the secondSlotSlot and the thirdSlot. Then the second will be copied on the first position.
    /// </summary>
    Replace,

    /// <summary>
    /// Leaves the firstSlot slot and add the content of the secondSlot on it. Removes the secondSlot
    /// </summary>
    Add,

    /// <summary>
    /// First copies a new instance of the initialObject on the first position with the same content that the result got. Removes the secondSlot and add the one bevor the initial.
    /// </summary>
    ResetInitialAndAdd,

    /// <summary>
    /// First copies a new instance of the initial object on the first position. Removes the secondSlot and the thirdSlot.
    /// </summary>
    ResetInitial,

    /// <summary>
    /// Removes the firstSlot Slot and the secondSlot slot.
    /// </summary>
    RemoveInitialAndResult,

    /// <summary>
    /// Clears the firstSlot Pot if it is no solid. Removes the secondSlot and add the one bevor the initial.
    /// </summary>
    ClearContainerAndAdd,

    /// <summary>
    /// Moves the initial to the first position and removes the second.
    /// </summary>
    MoveInitial,

    /// <summary>
    /// Does nothing with the InteractionObjects. Normally used in custom InteractionModuls like Spiral and Tilt.
    /// </summary>
    None,

    /// <summary>
    /// Like replace, but it only removes the containerType.
    /// </summary>
    ChangeContainerButNotContent,

    /// <summary>
    /// delayed replacement. replacement will only occur when action is through with interaction and the player removes
    /// the slot after the action - like mixing the pilz.
    /// </summary>
    ReplaceAfterFill,

    /// <summary>
    /// "Removes the firstSlot Slot and the secondSlot slot after either slot is removed by the player",
    /// delayed replacement. Delete will only occur when interaction is through with interaction and the player removes
    /// the slot after the action - like mixing the pilz.
    /// </summary>
    RemoveInitialAndResultAfterFill
}
