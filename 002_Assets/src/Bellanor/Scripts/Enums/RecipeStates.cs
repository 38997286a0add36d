/// <summary>
/// Recipe progress states numbered from 1, so 0 matches neither state.
/// </summary>
public enum RecipeStates
{
    Open = 1,
    Done = 2
}
