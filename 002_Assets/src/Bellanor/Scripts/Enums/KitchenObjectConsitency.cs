/// <summary>
/// Consistency of a kitchen object: Solid, Fill or Fluid, numbered 0 to 2.
/// </summary>
public enum KitchenObjectConsitency
{
    Solid,
    Fill,
    Fluid
}
