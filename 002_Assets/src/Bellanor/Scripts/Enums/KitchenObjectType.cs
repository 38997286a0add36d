/// <summary>
/// Kitchen object kinds: Ingredient is 0, Dish implicitly 1, Tool 2, Button 3, DishTool 4.
/// </summary>
public enum KitchenObjectType
{
    Ingredient,
    Dish, 
    DishTool = 4,
    Tool = 2, 
    Button = 3
}
