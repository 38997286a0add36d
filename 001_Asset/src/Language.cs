namespace Bellanor.SarasCookingClass.Localization
{
	/// <summary>
	/// Marks the localization assembly: LocaInitializer finds the language tables through this type.
	/// </summary>
	public class Language
	{
	}
}
