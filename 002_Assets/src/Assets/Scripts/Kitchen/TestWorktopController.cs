/// <summary>
/// Debug overlay of the worktop: the errors, step name and help text of the running recipe.
/// </summary>
public class TestWorktopController
{
    public static bool ErrorEnabled;
    public static string Errors = string.Empty;
    public static string StepName = string.Empty;
    public static string HelpText = string.Empty;
}
