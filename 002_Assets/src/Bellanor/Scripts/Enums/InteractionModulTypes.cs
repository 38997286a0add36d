/// <summary>
/// Kinds of interaction module, with None as the zero value.
/// </summary>
public enum InteractionModulTypes
{
    None,
    SingleTab,
    DragAndDrop,
    Draw,
    Swipe,
    Wait,
    Instant,
    Button,
    ButtonInstant,
    InstantAfterTime
}
