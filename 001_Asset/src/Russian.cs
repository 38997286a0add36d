// Placeholder table: no Russian texts came with the game. It holds the same keys
// as English (US), with the English (US) texts, until a translation is supplied.
using System.Collections.Generic;

namespace Bellanor.SarasCookingClass.Localization
{
	public class Russian
	{
		public static Dictionary<string, string> Texts = new Dictionary<string, string>(English__United_States_.Texts);
	}
}
