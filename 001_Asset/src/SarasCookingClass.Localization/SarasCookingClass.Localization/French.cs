using System.Collections.Generic;

namespace Bellanor.SarasCookingClass.Localization
{
	/// <summary>
	/// Has no instance members. The table lives in the static field and the static constructor
	/// fills it, so callers read French.Texts directly. The class is not declared static, so `new
	/// French()` compiles, but the object it creates reaches only the same shared table.
	/// </summary>
	public class French
	{
		/// <summary>
		/// Uses the default string comparer, which is ordinal and case-sensitive: "gen_lbl_salt"
		/// finds "Sel", while "GEN_LBL_SALT" or "gen_lbl_salt " (trailing space) does not. Reading
		/// a key that was never added through the indexer throws KeyNotFoundException; TryGetValue
		/// returns false instead. The field is public, static and not readonly, so any code can
		/// add, overwrite or remove entries, or replace the whole dictionary, and every later
		/// reader sees the change. Dictionary is not safe for a write running alongside other reads
		/// or writes.
		/// </summary>
		public static Dictionary<string, string> Texts = new Dictionary<string, string> ();

		/// <summary>
		/// Runs once, before the first access to any static member of French. The field initializer
		/// runs first, so Texts is already an empty dictionary when these calls start.
		/// Dictionary.Add throws ArgumentException on a key that is already present. An exception
		/// that escapes a static constructor turns into TypeInitializationException on that first
		/// access and on every later one, so each key added below must be new. The order of the
		/// calls does not change any lookup result.
		/// </summary>
		static French () 
		{
			Texts.Add ("mcr_txt_final_2star_homemadepizza", "Miam\u00A0! Ta pizza maison a l'air délicieuse.");
			// Single-word ingredient label with no forced break. Compare the multi-line labels
			// below, which carry '\n' and so render taller.
			Texts.Add ("gen_lbl_butter", "Beurre");
			// Step lines use a two-digit part suffix, as in _part02, so a key built as
			// "mcp_txt_xmaspudding_part2" would not match. Each recipe's step keys run from part01
			// to part04 in the entries that exist here.
			Texts.Add ("mcp_txt_xmaspudding_part02", "Mélangeons tous les délicieux ingrédients.");
			// Same text as mrs_lbl_buy. The two are separate keys, so either wording can be
			// changed without touching the other screen's lookup.
			Texts.Add ("mro_btn_buy", "Acheter");
			// The message is written with the feminine past participle "passée", and nothing here
			// varies it. Each recipe's 3-star line repeats the same sentence frame with only the
			// dish name changed.
			Texts.Add ("mcr_txt_final_3star_bbqchicken", "Bravo\u00A0! Tu es passée maître dans l'art des sandwichs au poulet BBQ\u00A0!");
			Texts.Add ("mcr_txt_final_2star_sugarcookies", "Miam\u00A0! Tes petits gâteaux au sucre ont l'air délicieux\u00A0!");
			// The embedded '\n' splits the label into two rendered lines, "Jus de" and "betterave
			// rouge", in any text component that honours line feeds. Moving the break changes how
			// tall the label is, not only its wording.
			Texts.Add ("gen_lbl_juiceredbeet", "Jus de\nbetterave rouge");
			// A step title for part01 of the cherry cupcake recipe. The matching spoken line uses
			// the same recipe and part suffix under the mcp_txt_ prefix, so the two are looked up
			// separately and can be worded differently.
			Texts.Add ("gen_lbl_cherrycupcake_part01", "Fais le mélange de cerise");
			Texts.Add ("gen_lbl_apple", "Pomme");
			Texts.Add ("recipe_travel11_quesadillas", "Préparons des quesadillas !");
			Texts.Add ("mcr_txt_final_3star_californiarolls", "Bravo\u00A0! Tu es passée maître dans l'art des California rolls\u00A0!");
			Texts.Add ("mro_txt_xmaspudding", "Ce succulent dessert anglais est le symbole même de Noël\u00A0!");
			Texts.Add ("gen_lbl_groundsage", "Sauge moulue");
			Texts.Add ("gen_lbl_milanocookie", "Biscuits fourrés\nau chocolat");
			Texts.Add ("gen_lbl_enchiladas", "Enchiladas au poulet");
			// "Options" is stored under several keys (mgo_hdr_options, mm_btn_options,
			// mcp_btn_options, mcp_hdr_options). Each key resolves on its own, so an edit to one
			// leaves the others unchanged.
			Texts.Add ("mgo_hdr_options", "Options");
			Texts.Add ("mcr_txt_final_1star_xmasturkey", "Bon travail\u00A0! Tu as préparé une dinde rôtie.");
			// The finger count is the literal digit "2" inside the text. The rotate hint that
			// follows words its gesture the same way.
			Texts.Add ("gen_txt_tut_deco_pincerscale", "Change sa taille avec 2 doigts.");
			Texts.Add ("mro_txt_xmasbiscuits", "Joyeux Noël\u00A0! Biscuits pour tout le monde\u00A0!");
			Texts.Add ("gen_lbl_cheesefirm", "Fromage à\npâte dure");
			// Both words carry accented letters (é, á), so the font that draws city names must
			// include those glyphs.
			Texts.Add ("gen_lbl_cityname_chichenitza", "Chichén Itzá");
			// The _es, _it and unsuffixed result keys are distinct entries. A caller picks one
			// only by spelling out the full key, since no lookup here strips or adds a suffix.
			Texts.Add ("mcr_txt_result_2ribbon_es", "Super ! Ça a l'air délicieux !");
			// Singular wording for one destination. The plural counterpart,
			// gen_lbl_unlockallcities, is a separate key further down.
			Texts.Add ("gen_lbl_unlockcity", "Débloquer 1 destination de vacances");
			Texts.Add ("mro_txt_xmasturkey", "Comment imaginer Noël sans dinde rôtie sur la table\u00A0?");
			Texts.Add ("gen_lbl_brownies_part04", "Décore et sers");
			// The value names the language, so showing this key's result reveals which language
			// table answered a lookup.
			Texts.Add ("test_ident", "French: test");
			// Part of the mm_txt_ welcome series numbered _01 to _03. The entries are added out of
			// numeric order, which has no effect on lookups.
			Texts.Add ("mm_txt_sarawelcome_03", "Tu voudrais apprendre à faire la cuisine\u00A0? Tu es au bon endroit\u00A0!");
			// Three full stops are written out, not a single ellipsis character, so the text is
			// exactly 13 characters long.
			Texts.Add ("gen_txt_loading", "Chargement...");
			Texts.Add ("mro_txt_tiramisu", "J'ai une idée de dessert... Préparons un tiramisu !");
			Texts.Add ("mm_txt_sarawelcome_02", "Bienvenue à mes cours de cuisine. Nous allons bien nous amuser\u00A0!");
			Texts.Add ("gen_txt_tut_deco_pincerrotate", "Fais tourner l'objet avec 2 doigts.");
			// Shares the btn_lbl_ prefix with the stop, decorations and unlock buttons. Button
			// captions are kept short to fit their controls.
			Texts.Add ("btn_lbl_gallery", "Galerie");
			// Same sentence frame as the other 3-star lines, with "Christmas puddings" left in
			// English inside the French text.
			Texts.Add ("mcr_txt_final_3star_xmaspudding", "Bravo\u00A0! Tu es passée maître dans l'art des Christmas puddings\u00A0!");
			Texts.Add ("gen_lbl_homemadepizza_part03", "Fais cuire le poulet");
			// The dish name, separate from gen_txt_xmasbiscuits and mro_txt_xmasbiscuits, which
			// hold a full greeting sentence instead.
			Texts.Add ("gen_lbl_xmasbiscuits", "Biscuits de Noël");
			Texts.Add ("gen_lbl_xmasdoughnuts", "Beignets de Noël");
			Texts.Add ("mcr_txt_final_2star_brownies", "Miam\u00A0! Tes brownies ont l'air délicieux.");
			Texts.Add ("gen_lbl_decoitem_baconstrip", "Bacon en tranches");
			Texts.Add ("gen_lbl_vanillasauce", "Crème à la vanille");
			Texts.Add ("gen_lbl_decoitem_xmastree", "?Christmas Tree?");
			// A header key (hdr) for the recipe choice screen. Its book-selection counterpart is
			// mcs_hdr_selectcookbook.
			Texts.Add ("mrs_hdr_selectrecipe", "Choisis une recette");
			// A longer mro_txt_ intro of two sentences in one value, with no line break. Any
			// wrapping is left to the component that shows it.
			Texts.Add ("mro_txt_xmasdinner", "Prépare un délicieux repas de Noël pour tes amis. Je vais te montrer ce qu'il faut faire.");
			Texts.Add ("gen_lbl_redwine", "Vin rouge");
			Texts.Add ("mcp_txt_macaroons_part02", "Maintenant, préparons la pâte pour les macarons à la pistache.");
			// The on state of the music toggle. The off state is mgo_btn_musicoff with "Musique
			// non", so a toggle must look up one of the two keys according to its current state.
			Texts.Add ("mgo_btn_musion", "Musique oui");
			Texts.Add ("gen_lbl_cookednoodles", "Plaques de lasagne cuites");
			Texts.Add ("gen_lbl_tupperboxlid", "Couvercle de Tupperware");
			// One of the gen_txt_tut_ gameplay hints. Each is a full sentence that mentions stars,
			// and none carries a line break, so its height depends on the width it is wrapped to.
			Texts.Add ("gen_txt_tut_timer", "Appuie sur le bouton d'arrêt lorsque le temps atteint la partie verte du chrono pour gagner toutes les étoiles !");
			// Plural label broken over two lines. The singular gen_lbl_limeslice is a separate key
			// with its own break.
			Texts.Add ("gen_lbl_limeslices", "Rondelles\nde citron");
			Texts.Add ("gen_lbl_currants", "Raisins de Corinthe");
			// Same value as gen_lbl_sandwichcookie. Both spellings of the key are present, so a
			// lookup under either one succeeds.
			Texts.Add ("gen_lbl_sandwichescookie", "Biscuits\nfourrés");
			// Same two-line text as gen_lbl_juicelemon. Each key still needs its own Add, because
			// a missing one would throw at lookup time rather than fall back to the other.
			Texts.Add ("gen_lbl_juicekeylime", "Jus de\ncitron");
			Texts.Add ("mcr_txt_final_3star_fruitsmoothie", "Bravo\u00A0! Tu es passée maître dans l'art des smoothies aux fruits\u00A0!");
			Texts.Add ("gen_lbl_macaroonstrawberry", "Macarons\naux fraises");
			Texts.Add ("gen_lbl_cookiesbaked", "Biscuits cuits");
			// Step title for part01 of the barbecue chicken recipe. Part02 to part04 appear
			// further down, added in no particular order.
			Texts.Add ("gen_lbl_bbqchicken_part01", "Fais mariner le poulet");
			Texts.Add ("gen_lbl_decoitem_tomatohalves", "Tomates coupées en deux");
			Texts.Add ("gen_lbl_chocolatsyrup", "Sirop\nau chocolat");
			Texts.Add ("mcr_txt_final_3star_homemadepizza", "Bravo\u00A0! Tu es passée maître dans l'art des pizzas maison\u00A0!");
			// Ends with three full stops and no closing mark, so the sentence trails off as
			// written.
			Texts.Add ("mro_txt_pinatacookies", "Ces biscuits hauts en couleur renferment un petit secret...");
			Texts.Add ("mro_txt_homemadepizza", "Cette pizza est comme celle que fait ma grand-mère en Italie\u00A0!");
			Texts.Add ("mro_btn_recipe", "Recette");
			Texts.Add ("gen_lbl_greenpeassalad", "Salade de petits pois");
			Texts.Add ("gen_lbl_groundginger", "Gingembre moulu");
			// One of the gen_txt_tut_deco_ hints for the decoration mode. Each gesture has its own
			// key, so they can be shown one at a time.
			Texts.Add ("gen_txt_tut_deco_reselect", "Appuie sur un élément de la scène pour le sélectionner à nouveau.");
			Texts.Add ("gen_lbl_fruitsmoothie_part01", "Coupe les fruits");
			// The number of recipes appears as the literal "9" inside the sentence, and the value
			// ends with a trailing space after '!'. Measuring the string counts that space.
			Texts.Add ("gen_txt_unlockallcities", "Débloque toutes les destinations pour découvrir les 9 recettes que Sara y a découvertes au cours de ses vacances ! ");
			// The three full stops sit in the middle of the text and the sentence continues after
			// them, so a wrap can fall just after them.
			Texts.Add ("mcp_txt_bbqchicken_part03", "Le poulet est prêt, mais le secret d'un bon BBQ, c'est sa sauce...");
			Texts.Add ("gen_lbl_oregano", "Origan");
			Texts.Add ("gen_lbl_pineapplepulp", "Pulpe d'ananas");
			// The _it variant begins with an Italian word inside the French sentence. Only the key
			// suffix separates it from the _es and unsuffixed variants.
			Texts.Add ("mcr_txt_result_2ribbon_it", "Ottimo ! Ça a l'air délicieux !");
			Texts.Add ("gen_lbl_bamboomat", "Tapis de\nbambou");
			// The value ends on a preposition without a trailing space, so any text shown after it
			// must bring its own separating space.
			Texts.Add ("mrs_lbl_saravisitsheader", "Sara part à");
			// The break comes after a space, so the first rendered line is "Grains de " with a
			// trailing blank. Width measurement counts that space even though it is invisible.
			Texts.Add ("gen_lbl_grapesred", "Grains de \nraisin rouges");
			// Carries the diaeresis ï, one more glyph the label font must include.
			Texts.Add ("gen_lbl_corn", "Maïs");
			Texts.Add ("gen_lbl_decoitem_purplegrapes", "Raisin noir");
			Texts.Add ("gen_lbl_decoitem_icecreamscoop", "Cuillère à glace");
			Texts.Add ("mcp_txt_vanillaicecream_part02", "Le lait est prêt. On peut ajouter d'autres ingrédients maintenant.");
			// Singular-looking key with the same plural value as gen_lbl_sandwichescookie. Both
			// keys exist side by side.
			Texts.Add ("gen_lbl_sandwichcookie", "Biscuits\nfourrés");
			// Step line for part01 of the rolls recipe. It opens with "En premier" and has no
			// closing punctuation mark.
			Texts.Add ("mcp_txt_californiarolls_part01", "En premier, nous devons préparer le riz pour sushi.");
			// The first of the travel-numbered recipe keys. The number 1 is written directly after
			// "travel" with no separator.
			Texts.Add ("recipe_travel1_pizzatricolore", "Préparons une pizza tricolore !");
			// Singular of gen_lbl_grapesred, with the same "de \n" break that leaves a trailing
			// space on the first line.
			Texts.Add ("gen_lbl_grapered", "Grain de \nraisin rouge");
			Texts.Add ("gen_lbl_cherries", "Cerises");
			// Holds "\r\n" in the middle of a sentence, forcing a break after "les". Code that
			// splits on '\n' alone keeps a trailing '\r' on the first piece, so "Tout le monde
			// aime les\r" is 23 characters, not 22.
			Texts.Add ("mro_txt_spaghetti", "Tout le monde aime les\r\nspaghettis bolognaise, si faciles à faire !");
			Texts.Add ("gen_lbl_smallspoon", "Petite cuillère");
			Texts.Add ("gen_lbl_keylimepie_part02", "Prépare la garniture");
			// Colour name on its own second line. The other frosting colours in this table split
			// the same way, except gen_lbl_frostingred and gen_lbl_frostinggreen, which stay on
			// one line.
			Texts.Add ("gen_lbl_frostingpink", "Glaçage\nrose");
			Texts.Add ("gen_lbl_electricmixer", "Batteur");
			Texts.Add ("gen_lbl_dicedtomatoes", "Tomates en dés");
			Texts.Add ("gen_lbl_decoitem_candlestick", "Bougeoir en argent");
			Texts.Add ("gen_lbl_macaroonchocolate", "Macarons\nau chocolat");
			// The city name is a single word with no accent, unlike the other gen_lbl_cityname_
			// entries.
			Texts.Add ("gen_lbl_cityname_mexicocity", "Mexico");
			// Written without any space before '!', unlike most French entries here. The whole
			// caption is one unbreakable token of 5 characters.
			Texts.Add ("btn_lbl_stop", "Stop!");
			// Two-line utensil label. The bowl family (gen_lbl_bowllarge, gen_lbl_bowlmedium,
			// gen_lbl_bowlmetal) breaks after the first word.
			Texts.Add ("gen_lbl_bowllarge", "Grand\nsaladier");
			Texts.Add ("gen_lbl_gingerbreadhouse_part01", "Prépare la pâte");
			Texts.Add ("mcp_txt_fruitsmoothie_part02", "Commençons par le smoothie de pêches. Miam, comme c'est bon\u00A0!");
			// The '\n' breaks after "Fromage", so the adjective sits alone on the second line.
			Texts.Add ("gen_lbl_cheesegrated", "Fromage\nrâpé");
			Texts.Add ("gen_lbl_cherrycupcake", "Cupcakes à la cerise");
			// Language names are stored in their own language, not in French, so this value reads
			// the same in every language table that uses this key style.
			Texts.Add ("mgo_btn_german", "Deutsch");
			Texts.Add ("gen_lbl_whitebread", "Pain blanc");
			Texts.Add ("gen_lbl_orangezest", "Zeste d'orange");
			Texts.Add ("gen_lbl_fruitmix", "Mélange de fruits");
			Texts.Add ("mro_txt_vanillaicecream", "Une fête sans glace n'est pas une fête. C'est si simple à préparer\u00A0!");
			// Uses "\r\n" where nearly every other label uses "\n". The stored string is one
			// character longer, and a renderer that does not drop '\r' may show it as an extra
			// character at the end of "Huile".
			Texts.Add ("gen_lbl_oilolive", "Huile\r\nd'olive");
			Texts.Add ("gen_lbl_tiramisucream", "Crème de tiramisu");
			Texts.Add ("mcr_txt_part_3star_03", "Magnifique\u00A0: tu devrais ouvrir un restaurant\u00A0! ");
			// Travel recipe number 3. The numbers are not contiguous in insertion order; number 11
			// appears much earlier in the file.
			Texts.Add ("recipe_travel3_tiramisu", "Préparons du tiramisu !");
			Texts.Add ("gen_lbl_choppedbasil", "Basilic haché");
			Texts.Add ("gen_lbl_decoitem_whippedcream", "Crème fouettée");
			// Another endonym for the language selector. Its letters are plain ASCII, so it needs
			// no extra glyphs.
			Texts.Add ("mgo_btn_swedish", "Svenska");
			Texts.Add ("gen_lbl_mixedspices", "Mélange d'épices");
			Texts.Add ("gen_lbl_cherrycupcake_part04", "Cuis et décore");
			Texts.Add ("mcr_txt_final_3star_chocolatemoussecake", "Bravo\u00A0! Tu es passée maître dans l'art des gâteaux mousse au chocolat\u00A0!");
			Texts.Add ("gen_txt_crosspromotxt", "Découvre les autres jeux de Sara !");
			// The dish label differs from the step-title keys gen_lbl_chickenlasagne_part01 and
			// on, which name steps, not the dish.
			Texts.Add ("gen_lbl_chickenlasagne", "Lasagnes roulées");
			Texts.Add ("gen_lbl_sugarglue", "Colle au sucre");
			// Two-line label that breaks before "chocolat". The one-line dish name
			// gen_lbl_chocolatemoussecake is a separate key.
			Texts.Add ("gen_lbl_chocolatemousse", "Mousse au\nchocolat");
			Texts.Add ("mcr_txt_final_2star_bbqchicken", "Miam\u00A0! Tes sandwichs au poulet BBQ ont l'air délicieux.");
			// The card is one string joined from literal pieces, every one ending in "\r\n". The +
			// chain contains only literals, so it is a single constant value. Traced: the heading
			// line, one blank line, 8 ingredient lines, two blank lines, the INSTRUCTIONS heading,
			// one blank line, then 6 steps each starting with "- ". The last piece has no line
			// ending, so the text stops right after "chaudes !".
			Texts.Add ("mrd_txt_chickenlasagne", "INGRÉDIENTS\u00A0:\r\n" +
				"\r\n"+
				"740 g de sauce tomate\r\n"+
				"1 cc d'épices à l'italienne\r\n"+
				"1 cc de flocons de piment rouge écrasés\r\n"+
				"75 g de poulet émincé cuit\r\n"+
				"230 g de mozzarella râpée\r\n"+
				"45 g de parmesan râpé\r\n"+
				"2 œufs battus\r\n"+
				"12 plaques de lasagne, cuites, rincées et égouttées\r\n"+
				"\r\n"+
				"\r\n"+
				"INSTRUCTIONS\u00A0:\r\n"+
				"\r\n"+
				"- Mélange les 3/4 de la sauce tomate, les épices à l'italienne et le piment rouge écrasé dans un saladier. \r\n"+
				"- Ajoute le poulet émincé, le parmesan, les œufs et une tasse de mozzarella râpée. Mélange bien. \r\n"+
				"- Verse la sauce à l'aide d'une cuillère sur les plaques de lasagne, et roule-les. \r\n"+
				"- Place les lasagnes roulées sur une plaque de cuisson, et nappe-les de sauce tomate. \r\n"+
				"- Parsème-les du reste de mozzarella, et laisse-les cuire pendant 20 minutes. \r\n"+
				"- Sers ces succulentes lasagnes roulées encore chaudes !");
			// Same "Jouer" as mm_btn_start, kept under a separate key for the recipe-overview
			// screen.
			Texts.Add ("mro_btn_start", "Jouer");
			Texts.Add ("mrd_txt_sugarcookies", "INGRÉDIENTS\u00A0:\n\n"+
				"230\u00A0g de beurre ramolli\n"+
				"85\u00A0g de fromage frais ramolli\n"+
				"200\u00A0g de sucre\n"+
				"1 jaune d'œuf\n"+
				"1/2\u00A0cc d'extrait de vanille\n"+
				"1/4\u00A0cc d'extrait d'amande\n"+
				"280\u00A0g de farine\n"+
				"1/2\u00A0cc de sel\n"+
				"1/4 cc de levure chimique\n"+
				"Glaçage coloré ou sucre coloré\n"+
				"\n"+
				"POUR LE GLAÇAGE\u00A0: \n\n"+
				"200\u00A0g de sucre glace\n"+
				"1 pincée de sel\n"+
				"2 1/2\u00A0cs de crème fraîche allégée\n"+
				"Tubes de gel alimentaire et vermicelles (facultatif)\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n\n"+
				"Dans un saladier de taille moyenne, bats le beurre avec le fromage frais et le sucre. Ajoute le jaune d'œuf ainsi que les extraits de vanille et d'amande et mélange bien. Dans un autre saladier, mélange la farine, le sel et la levure chimique, puis incorpore cela peu à peu au mélange à base de crème. Couvre et passe au réfrigérateur pendant 3 heures. \n\nÉtale la pâte froide sur une surface légèrement farinée. Découpe des petits gâteaux avec les emporte-pièces de ton choix et place-les sur des plaques de four non graissées. Fais cuire à 190\u00A0°C pendant 8 à 10 minutes ou bien jusqu'à ce que les bords commencent à dorer. Laisse les biscuits refroidir pendant 2 minutes avant de les retirer des plaques.\n\nMélange tous les ingrédients pour le glaçage jusqu'à ce que le tout soit bien lisse. Étale le mélange sur les biscuits à l'aide d'une cuillère. Décore comme tu le souhaites.");
			// A gen_lbl_decoitem_ key names an item placed in decoration mode. It is a different
			// key from the ingredient label gen_lbl_limeslices, even where the wording is close.
			Texts.Add ("gen_lbl_decoitem_lemonslices", "Rondelles de citron");
			// Uses '&' on the second line, a literal character with no escaping needed in a C#
			// string.
			Texts.Add ("gen_lbl_wasabigingermixture", "Wasabi\n& gingembre");
			Texts.Add ("gen_lbl_xmasbiscuits_part03", "Découpe les biscuits");
			Texts.Add ("gen_lbl_cocoapowder", "Cacao en poudre");
			// Trace: heading, blank line, 7 ingredient lines, then two pieces that each hold only
			// "\n", giving two empty lines before INSTRUCTIONS. The recipe text is one paragraph
			// containing a parenthetical warning. Apostrophes such as "d'œuf" need no escaping
			// inside a double-quoted C# string.
			Texts.Add ("mrd_txt_vanillaicecream", "INGRÉDIENTS\u00A0:\n" +
				"\n"+
				"110\u00A0g de sucre en poudre\n"+
				"4 jaunes d'œuf\n"+
				"240\u00A0ml de lait\n"+
				"240\u00A0ml de crème épaisse\n"+
				"2 gousses de vanille, fendues et grattées\n"+
				"Noix au choix\n"+
				"Sauce au chocolat\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Fais doucement chauffer le lait dans une casserole sans le faire bouillir. Mélange le sucre et les jaunes d'œufs dans un grand saladier et bats jusqu'à ce que le tout soit bien amalgamé. Verse doucement le lait dans le mélange sucre-œuf en fouettant puis transfère le tout à nouveau dans la casserole et mélange de temps en temps jusqu'à épaississement. (Ne verse pas le mélange à base d'œuf dans le lait chaud, sinon les œufs coaguleront). Verse le tout à nouveau dans le grand saladier et mets-le de côté pour laisser la crème refroidir. Ajoute la crème épaisse et la vanille en fouettant. Verse le mélange dans la sorbetière et laisse tourner pendant 20 minutes. Transfère la glace dans un récipient et place-le dans le congélateur pendant 3 heures. Une fois que la glace aura pris, place des boules de glace dans une coupelle et garnis-les avec des noix et de la sauce au chocolat.");
			// Step title for part03. Part01, part02 and part04 of the same recipe are added at
			// other points in the constructor.
			Texts.Add ("gen_lbl_californiarolls_part03", "Prépare les rouleaux");
			Texts.Add ("gen_lbl_decoitem_xmascandle", "?Christmas Candle?");
			Texts.Add ("gen_lbl_ssc2appname", "Sara's Cooking Class: Vacances");
			Texts.Add ("gen_lbl_californiarolls_part04", "Sers les sushis");
			// Two headed groups: 9 ingredient lines, then the decorating group of 4 lines with no
			// blank line after its heading. The instructions are four paragraphs, each ending
			// "\n\n" inside its literal. The value therefore finishes with two line feeds, and a
			// layout sized to its content gains two empty lines at the bottom.
			Texts.Add ("mrd_txt_brownies", "INGRÉDIENTS\u00A0:\n" +
				"\n"+
				"250\u00A0g de sucre en poudre\n"+
				"180\u00A0g de pépites de chocolat au lait\n"+
				"180\u00A0g de beurre mou\n"+
				"110\u00A0g de farine\n"+
				"1\u00A0cc d'extrait de vanille\n"+
				"3 œufs\n"+
				"Beurre pour graisser\n"+
				"150\u00A0g de noix (au choix)\n"+
				"Spray de cuisson\n"+
				"\n"+
				"POUR DÉCORER\u00A0:\n"+
				"Glaçage au chocolat fondu\n"+
				"Glaçage au chocolat blanc fondu\n"+
				"Vermicelles de toutes les couleurs\n"+
				"Colorant alimentaire rouge\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Beurre un plat à cuisson puis chemise-le de papier cuisson ou de papier alu que tu auras aspergé de spray de cuisson. Préchauffe le four à 160\u00A0°C. Verse un fond d'eau dans une casserole et place dessus un saladier résistant à la chaleur. Le fond du saladier ne doit toucher ni l'eau ni le fond de la casserole. Dans la casserole, dépose le beurre en morceaux et ajoute le chocolat que tu feras fondre lentement à feu doux (environ 10 minutes). Ne remue pas le chocolat et le beurre avant qu'ils aient entièrement fondu\u00A0! Si tu remues, cela solidifierait le chocolat et il ne serait plus possible de le faire fondre à nouveau. Une fois le tout fondu puis mélangé, éteins le feu et retire le saladier de la casserole puis laisse refroidir le mélange. \n\nBats ensemble les œufs, le sucre et la vanille dans un grand saladier. Ajoute ensuite le mélange refroidi à base de chocolat. Ajoute alors délicatement la farine pour que le mélange reste très léger. Tu peux maintenant ajouter les noix si tu veux.\n\nVerse le mélange dans le plat préparé et lisse la pâte. Place dans le four préchauffé et fais cuire pendant 20 à 30 minutes, ou bien jusqu'à ce que le centre soit cuit. Il faut que le brownie reste fondant sans être moelleux. Sors du four et laisse tiédir dans le moule pendant au moins 30 minutes. Coupe en carrés que tu placeras sur un plat de service.\n\nVerse le colorant alimentaire dans le glaçage au chocolat blanc fondu et mélange bien. Pour finir, sers-toi d'une cuillère pour verser les deux glaçages et les vermicelles sur les brownies et sers-les.\n\n");
			// Same value as gen_lbl_decoitem_strawberry. The ingredient and the decoration are
			// looked up under different keys.
			Texts.Add ("gen_lbl_strawberry", "Fraise");
			// A generic 1-star line numbered _01. It sits alongside recipe-specific 1-star keys
			// such as mcr_txt_final_1star_xmasturkey, and the table itself does not decide which
			// one is used.
			Texts.Add ("mcr_txt_final_1star_01", "Bon travail\u00A0! Tu as suivi la recette\u00A0!");
			Texts.Add ("gen_lbl_sugarbuttermix", "Mélange beurre et sucre");
			Texts.Add ("mcp_txt_redvelvetcake_part03", "La pâte est prête\u00A0! Et maintenant, au four\u00A0!");
			Texts.Add ("gen_lbl_mozzarella", "Mozzarella");
			Texts.Add ("gen_lbl_flourmixture", "Mélange à base de farine");
			Texts.Add ("gen_lbl_lettuce", "Laitue");
			Texts.Add ("gen_lbl_tomatosauce", "Sauce tomate");
			// The third of the mcr_txt_part_2star_ variants _01 to _03. Each number is a separate
			// key, so any rotation among them has to build the full key string.
			Texts.Add ("mcr_txt_part_2star_03", "Miam, je suis vraiment impressionnée\u00A0!");
			Texts.Add ("pc_txt_warningrestart", "Vraiment recommencer la recette\u00A0?");
			// Spanish-suffixed 3-ribbon key. The French text opens with a Spanish word, and the
			// punctuation uses ordinary spaces before '!'.
			Texts.Add ("mcr_txt_result_3ribbon_es", "Perfecto ! Tu as réalisé cette recette avec brio !");
			Texts.Add ("gen_lbl_salt", "Sel");
			// Two short exclamations in one value, both using the no-break space.
			Texts.Add ("mcr_txt_part_2star_02", "Miam, ça a l'air délicieux\u00A0! Bon boulot\u00A0!");
			Texts.Add ("gen_lbl_raspberry", "Framboise");
			Texts.Add ("gen_lbl_limehalf", "Citron vert coupé en deux");
			Texts.Add ("mcp_txt_homemadepizza_part04", "Nous y sommes presque\u00A0! La dernière étape\u00A0: faire cuire la pizza.");
			// Same value as gen_lbl_lettuce under a differently spelled key. A lookup under either
			// spelling finds "Laitue" because both are added.
			Texts.Add ("gen_lbl_lattuce", "Laitue");
			Texts.Add ("gen_lbl_smallbowlpile", "Bols imbriqués");
			Texts.Add ("gen_lbl_peeler", "Éplucheur");
			Texts.Add ("gen_lbl_groundcloves", "Clous de girofle moulus");
			// Two-line label that breaks after "Vermicelles", so the colour word renders below it.
			Texts.Add ("gen_lbl_sprinklescolorful", "Vermicelles\nmulticolores");
			Texts.Add ("mcp_txt_xmaspudding_part04", "Prête pour le dessert\u00A0? Décore-le et régale-toi\u00A0!");
			// The line break falls after "à", so the first rendered line ends with a preposition.
			Texts.Add ("gen_lbl_vanillacreme", "Fourrage à\nla vanille");
			Texts.Add ("gen_lbl_orangepieces", "Tranches d'orange");
			// Endonym for the language picker, consistent with the other mgo_btn_ language keys.
			Texts.Add ("mgo_btn_italian", "Italiano");
			Texts.Add ("gen_lbl_chillipepper", "Piment");
			Texts.Add ("gen_lbl_dryyeast", "Levure sèche");
			Texts.Add ("gen_lbl_vanillasyrup", "Sirop de\nvanille");
			Texts.Add ("gen_lbl_decoitem_mexicanflag", "Drapeau mexicain");
			Texts.Add ("mcp_txt_vanillaicecream_part01", "La glace n'est pas bien compliquée à préparer. Fais bouillir le lait\u00A0!");
			Texts.Add ("gen_lbl_limepie", "Tarte\nau citron");
			Texts.Add ("gen_lbl_colorcandy", "Bonbons colorés");
			// Plural counterpart of gen_lbl_unlockcity. It has no trailing space, unlike
			// gen_txt_unlockallcities.
			Texts.Add ("gen_lbl_unlockallcities", "Débloquer toutes les destinations de vacances");
			// The value carries ñ, another accented glyph for the label font.
			Texts.Add ("gen_lbl_jalapenos", "Jalapeño");
			Texts.Add ("gen_lbl_gratedlemonrind", "Zeste de citron râpé");
			Texts.Add ("gen_lbl_dipsandnachos", "Sauces & Nachos");
			Texts.Add ("mro_txt_quesadillas", "Un chef mexicain m'a appris à préparer de succulentes quesadillas.");
			Texts.Add ("gen_lbl_bowlmetal", "Bol\nmétallique");
			Texts.Add ("gen_lbl_raisins", "Raisins secs");
			Texts.Add ("recipe_travel5_spaghetti", "Préparons des spaghettis à la bolognaise !");
			// Same text as mcp_txt_continue, held under a gen_btn_ key.
			Texts.Add ("gen_btn_continue", "Continuer");
			Texts.Add ("mcp_txt_cherrycupcake_part02", "Préparons la pâte à cupcakes. Difficile de ne pas y goûter déjà\u00A0!");
			// Step title for part02 of the Christmas dinner. Its text matches
			// gen_lbl_greenpeassalad, which is a separate key.
			Texts.Add ("gen_lbl_xmasdinner_part02", "Salade de petits pois");
			Texts.Add ("gen_lbl_cilantro", "Coriandre en poudre");
			// Another "\r\n" card. Trace: heading, blank line, 13 ingredient lines, two blank
			// lines, INSTRUCTIONS, blank line, then 6 lines starting with "- ". The dashes are
			// plain characters, so any list look comes only from the text. The final piece has no
			// line ending.
			Texts.Add ("mrd_txt_risotto", "INGRÉDIENTS\u00A0:\r\n" +
				"\r\n"+
				"350 g de riz à risotto\r\n"+
				"2 oignons moyens hachés\r\n"+
				"100 g de petits pois (frais ou surgelés)\r\n"+
				"8 tranches de lard coupé en dés (éventuellement fumé)\r\n"+
				"33 g de parmesan râpé\r\n"+
				"55 g de beurre\r\n"+
				"2 gousses d'ail hachées\r\n"+
				"2 g de safran\r\n"+
				"850 ml de bouillon de légumes\r\n"+
				"235 ml de vin blanc\r\n"+
				"45 ml d'huile d'olive\r\n"+
				"Sel et poivre pour assaisonner\r\n"+
				"Parmesan râpé pour garnir\r\n"+
				"\r\n"+
				"\r\n"+
				"INSTRUCTIONS\u00A0:\r\n"+
				"\r\n"+
				"- Fais chauffer l'huile d'olive dans une grande poêle à feu moyen. \r\n"+
				"- Ajoute le lard, et laisse-le frire pendant 8 à 10 minutes en le remuant régulièrement, jusqu'à ce qu'il soit légèrement doré et croustillant. \r\n"+
				"- Retire le lard cuit de la poêle (en gardant le gras) et ajoute l'oignon. Fais-le dorer pendant 10 minutes à feu doux, en mélangeant de temps en temps. \r\n"+
				"- Verse le riz dans la poêle et laisse-le torréfier à feu moyen pendant 2 minutes en remuant fréquemment. \r\n"+
				"- Ajoute le safran en poudre et le vin blanc, mélange bien, et laisse cuire pendant 10 minutes de plus. \r\n"+
				"- Verse le bouillon de légumes et laisse mijoter pendant quelques minutes de plus en remuant fréquemment, jusqu'à ce que le liquide ait été absorbé et que le riz soit presque tendre.");
			// Same "Redémarrer" as mcp_btn_restart. The results screen and the pause menu each
			// look up their own key.
			Texts.Add ("mcr_btn_playagain", "Redémarrer");
			Texts.Add ("gen_lbl_gingerbreadhouse_part03", "Construis la maison");
			Texts.Add ("gen_lbl_tiramisu", "Tiramisu");
			Texts.Add ("gen_lbl_xmasturkey", "Dinde de Noël");
			// The key ends in "france" where the other language keys end in a language name. It
			// must be requested exactly as written.
			Texts.Add ("mgo_btn_france", "Français");
			Texts.Add ("gen_lbl_decoitem_strawberry", "Fraise");
			Texts.Add ("gen_lbl_bbqchicken_part04", "Sers le sandwich");
			Texts.Add ("mcp_txt_bbqchicken_part04", "On y est presque\u00A0! Une dernière étape avant de servir nos sandwichs.");
			Texts.Add ("mcr_txt_final_3star_xmasdoughnuts", "Bravo\u00A0! Tu es la reine des biscuits de Noël en forme de beignets\u00A0!");
			Texts.Add ("gen_lbl_gratedcheese", "Fromage râpé");
			Texts.Add ("mcr_txt_result_3ribbon_it", "Perfetto ! Tu as réalisé cette recette avec brio !");
			Texts.Add ("gen_lbl_mangodices", "Dés de\nmangue");
			Texts.Add ("gen_lbl_sugarcookies_part04", "Décore et sers");
			// Contains the ligature œ (U+0153), a single character distinct from the two letters
			// "oe". A search for "oeuf" will not match it, and the label font must contain that
			// glyph.
			Texts.Add ("gen_lbl_suggareggmilkmixture", "Mélange\nsucre-œuf-lait");
			Texts.Add ("mcr_hdr_cookingresult", "Résultat de la recette");
			Texts.Add ("gen_lbl_gratedcarrot", "Carotte râpée");
			Texts.Add ("gen_lbl_rolleddough", "Pâte roulée");
			Texts.Add ("gen_lbl_redpaprika", "Poivron rouge");
			// Same value as gen_lbl_buiscuit. Both keys are added, so callers using either
			// spelling get the same word.
			Texts.Add ("gen_lbl_biscuits", "Boudoirs");
			Texts.Add ("mcp_lbl_speechbubble", "Allons-y\u00A0!");
			// The travel-numbered key for recipe 12, the highest number among the recipe_travel
			// keys here.
			Texts.Add ("recipe_travel12_pinatacookies", "Préparons des biscuits piñata !");
			// The second line joins two words with a hyphen. A wrap may fall at the hyphen if the
			// box is narrower than the line.
			Texts.Add ("gen_lbl_cocoaredbeetmixture", "Mélange\ncacao-betterave");
			Texts.Add ("gen_lbl_bowlpudding", "Moule à pudding");
			Texts.Add ("gen_lbl_browniedough", "Pâte à \nbrownie");
			Texts.Add ("gen_lbl_peppergreen", "Poivron vert");
			Texts.Add ("gen_lbl_carrot", "Carotte");
			Texts.Add ("gen_lbl_avocadocream", "Crème d'avocat");
			Texts.Add ("gen_lbl_sarapromogame", "Applications de Sara");
			// Same "Continuer" as gen_btn_continue, stored under its own mcp_ key.
			Texts.Add ("mcp_txt_continue", "Continuer");
			// First of the mcr_txt_part_1star_ variants, numbered _01 to _03 like the 2-star and
			// 3-star series.
			Texts.Add ("mcr_txt_part_1star_01", "Tu es en bonne voie. Continue à t'entraîner\u00A0!");
			Texts.Add ("shop_bundlesweets_name", "Bonbons");
			Texts.Add ("gen_lbl_xmasdoughnuts_part02", "Fais cuire les biscuits");
			Texts.Add ("gen_lbl_fruitsmoothie", "Smoothie aux fruits");
			Texts.Add ("gen_lbl_meatloafsauce", "Sauce à pain de viande");
			Texts.Add ("mcp_txt_sugarcookies_part04", "Et maintenant, le plus amusant\u00A0: décore les biscuits comme tu veux\u00A0!");
			Texts.Add ("gen_txt_promobrandpage", "Explore le monde de Sara !");
			Texts.Add ("mcp_txt_quesadillas_part01", "OK, préparons les légumes. Fais attention avec le couteau !");
			Texts.Add ("gen_lbl_casserole", "Cocotte");
			// Label broken after "Pâte à", leaving "gâteau" on the second line.
			Texts.Add ("gen_lbl_cakedough", "Pâte à\ngâteau");
			Texts.Add ("gen_lbl_spices", "Épices");
			Texts.Add ("mrd_txt_homemadepizza", "INGRÉDIENTS\u00A0:\n" +
				"\n"+
				"3 blancs de poulet, sans os, sans peau\n"+
				"1 oignon rouge\n"+
				"4 gousses d'ail\n"+
				"4\u00A0cs de vinaigre blanc\n"+
				"4\u00A0cs de sauce soja\n"+
				"2\u00A0cs d'huile d'olive\n"+
				"1/4\u00A0cc de flocons de piment\n"+
				"1/4\u00A0cc de poivre noir moulu\n"+
				"250\u00A0g de mozzarella, râpée\n"+
				"Sauce tomate, au goût\n"+
				"1 pâte à pizza toute prête\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Coupe l'oignon en rondelles, émince l'ail et coupe le poulet en morceaux. Dans un grand saladier, mélange le poulet, l'ail et la moitié des oignons avec la sauce soja, le vinaigre blanc, le piment et le poivre noir. Fais mariner le poulet. Préchauffe le four à 200\u00A0°C. Fais ensuite cuire le mélange à base de poulet dans une poêle avec de l'huile d'olive.\n\nPlace la pâte à pizza sur la plaque du four. Recouvre-la de sauce tomate. Éparpille au-dessus l'oignon restant et répartis uniformément le mélange au poulet sur la pâte. Répands la mozzarella dessus et fais cuire 20 minutes dans le four préchauffé.");
			// 3-star line for the Christmas biscuits, following the same frame as the other
			// recipe-specific 3-star keys.
			Texts.Add ("mcr_txt_final_3star_xmasbiscuits", "Bravo\u00A0! Tu es passée maître dans l'art des biscuits de Noël\u00A0!");
			Texts.Add ("recipe_travel9_chiliconcarne", "Préparons du chili con carne !");
			Texts.Add ("gen_lbl_risotto", "Risotto");
			// The key says beef while the value is a general word for minced meat. Lookups go only
			// by the key string.
			Texts.Add ("gen_lbl_beef", "Viande hachée");
			Texts.Add ("gen_lbl_browniedeco", "Décoration");
			Texts.Add ("gen_lbl_decoitem_xmassnowman", "?Snowman?");
			Texts.Add ("gen_lbl_decoitem_redchillipepper", "Piment rouge");
			// Two-line label, with "vanille" alone on the second line.
			Texts.Add ("gen_lbl_vanillaextract", "Extrait de\nvanille");
			Texts.Add ("gen_lbl_enchiladamix", "Mélange pour enchiladas");
			Texts.Add ("gen_lbl_chocolatemelted", "Chocolat\nfondu");
			Texts.Add ("mcp_txt_xmasdinner_part02", "Avec ces légumes savoureux, ton repas sera plus léger et haut en couleur\u00A0!");
			// Button caption of five words with no forced break, so its width depends on the
			// wrapping of the control.
			Texts.Add ("gen_btn_buypremiumapp", "Version complète sans pub");
			// Three labelled ingredient groups whose titles use an ordinary space before ':'. Only
			// the first group has a blank line after its title. The steps form three groups
			// separated by pieces ending "\n\n". Some pieces start with a space, and one piece is
			// a lone space followed by "\n", so those lines render as indented or as a space-only
			// line. The value ends with "\n".
			Texts.Add ("mrd_txt_churros", "INGRÉDIENTS\u00A0:\n" +
				"\n"+
				"Churros :\n"+
				"\n"+
				"240 ml de lait\n"+
				"125 g de beurre\n"+
				"Une pincée de sel\n"+
				"140 g de farine\n"+
				"4 œufs\n"+
				"Huile végétale pour la friture\n"+
				"\n"+
				"Coulis de chocolat :\n"+
				"250 g de chocolat noir\n"+
				"120 ml de crème fraîche épaisse\n"+
				"3 cs de beurre\n"+
				"2 cs de sirop de maïs\n"+
				"Eau\n"+
				"\n"+
				"Mélange de sucre et de cannelle :\n"+
				"200 g de sucre\n"+
				"1 cs de cannelle moulue\n"+
				"Une pincée de sel\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"- Verse le lait, le sel et le beurre dans une petite casserole et fais bouillir à feu moyen. \n"+
				"- Laisse cuire 5 minutes, ou jusqu'à ce que le beurre fonde et que le lait commence à bouillir sur les bords. \n"+
				"- Mélange bien, puis ajoute la farine d'un seul coup. Remue vivement avec une cuillère en bois jusqu'à ce que le mélange soit homogène et sans grumeaux. \n"+
				"- Coupe le feu et laisse refroidir 2 à 3 minutes. \n"+
				"- Verse la pâte dans un saladier, puis ajoute les œufs, un par un, en battant bien à chaque fois. \n"+
				"- Place la pâte dans une poche à douille avec un embout en forme de grande étoile.\n\n"+
				"- Mélange soigneusement la cannelle, le sucre et le sel dans un grand saladier, puis laisse le mélange de côté.\n"+
				"- Remplis le fond d'une petite casserole avec de l'eau pour la laisser bouillir pendant 20 minutes à feu vif. \n"+
				"- Place un saladier résistant à la chaleur au-dessus de l'eau bouillante. Verse le chocolat mexicain (du cacao en poudre mélangé à un peu de cannelle), la crème fraîche épaisse, 3 cs de beurre et le sirop de maïs dans le saladier.\n"+
				" Laisse cuire pendant 5 minutes en mélangeant de temps en temps, jusqu'à ce que le chocolat soit fondu et que les ingrédients forment un mélange homogène.\n"+
				" \n"+
				"- Mélange le tout jusqu'à ce que le coulis soit lisse puis retire-le du feu et mets-le de côté.\n\n"+
				"- Fais chauffer de l'huile dans une friteuse. \n"+
				"- Une fois l'huile chaude, plonge délicatement la pâte en forme de bâton (ou de la forme voulue) dans la friteuse. \n"+
				"- Laisse frire la pâte pendant 1 à 2 minutes, ou jusqu'à ce qu'elle soit brune et croustillante sur les côtés. \n"+
				"- Retire les churros cuits de l'huile, éponge-les sur une feuille d'essuie-tout, puis verse le mélange de sucre et de cannelle pendant que les churros sont encore chauds. Sers les churros et le coulis de chocolat chauds.\n");
			Texts.Add ("gen_lbl_decoitem_pineapple", "Ananas");
			// Breaks after "Amandes", giving a two-line label.
			Texts.Add ("gen_lbl_groundalmonds", "Amandes\nmoulues");
			Texts.Add ("gen_lbl_parmesan", "Parmesan");
			// Step title for part01 of the chili recipe. The dish label gen_lbl_chilliconcarne
			// spells the recipe with a double "l" in its key.
			Texts.Add ("gen_lbl_chilliconcarne_part01", "Découpe les ingrédients");
			// 3-star part message _01. Its siblings _02 and _03 are added later.
			Texts.Add ("mcr_txt_part_3star_01", "Tu t'y connais vraiment en cuisine\u00A0!");
			// A recipe-specific 1-star line ending in a full stop, unlike the generic _01 line.
			Texts.Add ("mcr_txt_final_1star_xmasdinner", "Bon travail\u00A0! Tu as préparé un repas de Noël.");
			// The mro_txt_ intro for the ice cream recipe keyed gelato, with an ordinary space
			// before '!'.
			Texts.Add ("mro_txt_gelato", "Rien de tel qu'une bonne glace par une chaude journée d'été !");
			Texts.Add ("mcp_txt_redvelvetcake_part01", "Bon, commençons par préparer la pâte.");
			Texts.Add ("mcr_txt_final_3star_xmasturkey", "Bravo\u00A0! Tu es passée maître dans l'art des dindes rôties\u00A0!");
			// Breaks after "épicé", so "au barbecue" forms the second line.
			Texts.Add ("gen_lbl_bbqspicedchicken", "Poulet épicé\nau barbecue");
			Texts.Add ("gen_lbl_decoitem_pepperoni", "Pepperoni");
			// A single sentence pair with no line breaks. Any caller shows it as a whole value.
			Texts.Add ("gen_txt_noconnection", "Tu as besoin d'Internet. Vérifie ta connexion et réessaie.");
			Texts.Add ("mcr_txt_final_3star_sugarcookies", "Bravo\u00A0! Tu es passée maître dans l'art des petits gâteaux au sucre\u00A0!");
			Texts.Add ("mrd_txt_xmasdinner", "INGRÉDIENTS\u00A0:\n" +
				"\n"+
				"PAIN DE VIANDE\u00A0:\n"+
				"55\u00A0g de beurre\n"+
				"115\u00A0g de champignons shiitake en tranches\n"+
				"1 pincée de sel\n"+
				"1 brin de romarin frais haché\n"+
				"3 cs de farine\n"+
				"470\u00A0ml de bouillon de bœuf\n"+
				"Sel et poivre au goût\n"+
				"120 ml de crème épaisse\n"+
				"1 kg de viande de bœuf/veau/porc hachée, pressée en forme de pain\n"+
				"Sauce aux airelles\n"+
				"\n"+
				"SALADE DE PETITS POIS :\n"+
				"200 g de sucre\n"+
				"60 ml d'huile\n"+
				"120 ml de vinaigre\n"+
				"1 cc de sel\n"+
				"1/2 cc de poivre\n"+
				"425 g de petits pois en conserve égouttés\n"+
				"315 g de maïs en conserve égoutté\n"+
				"55 g de pimientos\n"+
				"1 poivron vert haché\n"+
				"1 branche de céleri hachée\n"+
				"1 gros oignon haché\n"+
				"60 g de cheddar coupé en dés\n"+
				"\n"+
				"POMMES DE TERRE FARCIES :\n"+
				"3 grosses pommes de terre\n"+
				"120 ml d'huile d'olive\n"+
				"120 ml de crème aigre\n"+
				"60 ml de lait\n"+
				"25 g de beurre\n"+
				"4 cs de basilic frais haché\n"+
				"4 cs de persil frais haché\n"+
				"Sel au goût\n"+
				"2 oignons verts hachés\n"+
				"2 gousses d'ail hachées\n"+
				"Aérosol de cuisson ou huile\n"+
				"2 tomates Roma hachées\n"+
				"60 g de cheddar râpé\n"+
				"Sauce au fromage bleu pour servir\n"+
				"\n"+
				"INSTRUCTIONS :\n"+
				"\n"+
				"PAIN DE VIANDE :\n"+
				"Préchauffe le four à 175°C. Fais fondre le beurre dans une poêle allant au four à feu moyen-vif. Ajoute les champignons et une pincée de sel. Laisse cuire en remuant jusqu'à ce que les champignons commencent à dorer, soit environ 5 minutes. Incorpore le romarin frais. Ajoute la farine et mélange pour enrober les champignons. Laisse cuire en remuant pendant environ 3 minutes. Verse le bouillon de bœuf, 120 ml à la fois, en fouettant constamment pour éviter la formation de grumeaux. Augmente à feu vif jusqu'à ce que la sauce se mette à bouillir. Laisse mijoter quelques minutes jusqu'à ce que la sauce commence à épaissir. Assaisonne de sel et de poivre au goût.\n\nRetire du feu et incorpore la crème épaisse.\n\nDépose le pain de viande dans la sauce et arrose-le avec une cuillère. Place la poêle dans le four préchauffé et fais cuire le pain de viande jusqu'à ce que le centre ne soit plus rose, soit environ 1 heure et demie. Insère un thermomètre à lecture instantanée au centre du pain de viande. La température devrait être d'au moins 70°C.\n\nRetire la poêle du four et transfère délicatement le pain de viande sur un plat de service. Écume le gras à la surface de la sauce.\n\nPorte la sauce à ébullition à feu moyen-vif et fais-la réduire jusqu'à ce qu'elle épaississe, soit environ après 5 minutes. Sers avec de la sauce aux airelles.\n\nSALADE DE PETITS POIS :\nPour préparer la sauce, ajoute le sucre, l'huile, le sel et le poivre dans une casserole, et porte à ébullition. Après quelques minutes d'ébullition, retire la casserole du feu et laisse-la refroidir complètement.\n\nPour préparer la salade, mélange l'oignon, le céleri, le poivron vert, le maïs, les petits pois et les dés de cheddar dans un saladier. Ajoute la sauce refroidie et mélange bien. Laisse reposer la salade au réfrigérateur pendant une heure, et sers-la froide.\n\nPOMMES DE TERRE FARCIES :\nPréchauffe le four à 190°C. Place les pommes de terre sur une plaque de cuisson et badigeonne-les d'huile d'olive avant de les saler généreusement. Cuis les pommes de terre pendant 1 heure, jusqu'à ce que leur peau soit croustillante et que l'intérieur soit tendre et moelleux. Retire la plaque du four et laisse refroidir pendant 10 minutes. Baisse la température du four à 180°C.\n\nCoupe les pommes de terre en deux dans le sens de la longueur, et évide-les tout en laissant leur peau intacte. Dans un saladier, mélange la pomme de terre extraite avec la crème aigre, le lait, le beurre, le basilic, le persil, les oignons et l'ail.\n\nVaporise l'intérieur des peaux de pommes de terre à l'aide d'un aérosol de cuisson. Farcis ensuite les peaux de pomme de terre à l'aide du mélange que tu as préparé. Éparpille dessus de la tomate et du cheddar. Renfourne la plaque de cuisson et laisse cuire pendant 10 minutes ou jusqu'à ce que le fromage soit fondu. Accompagne tes pommes de terre avec de la sauce au fromage bleu.");
			// The break follows a space, so the first line is "Graines " with a trailing blank.
			Texts.Add ("gen_lbl_sesame", "Graines \nde sésame");
			Texts.Add ("gen_lbl_greenpepper", "Poivron vert");
			Texts.Add ("gen_lbl_cheddar", "Cheddar");
			Texts.Add ("gen_lbl_juiceapple", "Jus de \npomme");
			Texts.Add ("mcp_txt_xmasturkey_part03", "La farce est presque prête. Continue comme ça\u00A0!");
			// Header shown while paused. The pc_txt_ confirmations are separate keys.
			Texts.Add ("mcr_hdr_gamepaused", "Jeu en pause");
			// Pieces sometimes end in `" +` and sometimes in `"+`. The spacing is outside the
			// literals, so the resulting text is the same. Trace: 9 ingredient lines, a blank
			// line, the decoration title with 3 lines, two blank lines, INSTRUCTIONS, then
			// paragraphs each followed by a lone "\n" piece, giving one blank line between them.
			// The value ends with "\n".
			Texts.Add ("mrd_txt_cherrycupcake", "INGRÉDIENTS\u00A0:\n" +
				"\n"+
				"115\u00A0g de beurre à température ambiante\n" +
				"100\u00A0g de sucre en poudre\n"+
				"2 œufs\n"+
				"100\u00A0g de farine à levure incorporée\n"+
				"50\u00A0g de zeste de citron\n"+
				"120\u00A0ml de lait\n" +
				"1 petit bol de compote de cerises\n" +
				"35\u00A0g de pâte d'amandes finement râpée\n" +
				"1 pincée de sel\n" +
				"\n" +
				"Pour la décoration\u00A0:\n"+
				"1 petit bol de crème fouettée\n"+
				"230\u00A0g de sucre glace tamisé\n"+
				"6 cerises confites\n" +
				"\n" +
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Préchauffe le four à 180\u00A0°C et place 6 caissettes de papier dans le moule à gâteaux. \n"+
				"\n"+
				"Bats les œufs, un après l'autre, puis ajoute le beurre et le sucre. Mélange tout ensemble dans un saladier. Ajoute délicatement au mélange le lait et le sel, puis la farine tamisée et un peu de levure chimique. Bats bien le tout à l'aide du batteur électrique.\n"+
				"\n"+
				"Dépose un peu de pâte dans chaque caissette. Ajoute de la compote de cerises au centre de chaque caissette ainsi qu'un peu de pâte d'amandes. Recouvre avec le reste de la pâte. Fais cuire pendant environ 18 minutes dans le four préchauffé jusqu'à ce que les cupcakes soient bien gonflés et dorés, et jusqu'à ce, si un cure-dent est inséré au centre, il en ressorte propre. Transfère sur une grille pour laisser refroidir.\n"+
				"\n"+
				"Pour la décoration, bats la crème avec le sucre et recouvres-en les cupcakes. Ajoute de la compote de cerises et des cerises confites pour garnir le tout.\n");
			// A shop_bundle*_name key. The shop bundles each use their own key of this pattern.
			Texts.Add ("shop_bundlemexico_name", "Décorations mexicaines");
			Texts.Add ("pg_txt_disablemarker", "Veux-tu désactiver les astuces\u00A0? Elles t'aident au cours du jeu, mais tu peux les activer ou les désactiver à tout moment depuis les options.");
			Texts.Add ("gen_lbl_raspberries", "Framboises");
			Texts.Add ("gen_lbl_spaghetti_part01", "Coupe les légumes");
			Texts.Add ("mcr_txt_final_2star_xmaspudding", "Miam\u00A0! Ton Christmas pudding a l'air succulent.");
			// The key names giblets but the value reads as a stock. Only the key is used for
			// lookup.
			Texts.Add ("gen_lbl_turkeygiblets", "Bouillon de dinde");
			Texts.Add ("mro_txt_chickenlasagne", "Il est temps de concocter un véritable dîner italien. Préparons des lasagnes roulées !");
			Texts.Add ("gen_lbl_spoon", "Cuillère");
			Texts.Add ("gen_lbl_buttermilk", "Lait fermenté");
			Texts.Add ("gen_lbl_pizza", "Pizza");
			Texts.Add ("gen_lbl_tabasco", "Tabasco");
			Texts.Add ("mcp_txt_gelato_part01", "De la glace serait parfaite !");
			Texts.Add ("gen_lbl_peppercayenne", "Piment de Cayenne");
			Texts.Add ("gen_lbl_celery", "Céleri");
			// The value is wrapped in question marks rather than French text, like a few other
			// decoration entries. It is stored and returned exactly as written.
			Texts.Add ("gen_lbl_decoitem_spider", "?Black Spider?");
			Texts.Add ("gen_lbl_gelato", "Glace");
			Texts.Add ("gen_lbl_milk", "Lait");
			Texts.Add ("gen_lbl_bbqchicken", "Poulet barbecue");
			Texts.Add ("gen_lbl_banana", "Banane");
			Texts.Add ("gen_lbl_decoitem_coloredsprinkles", "Vermicelles colorées");
			Texts.Add ("mcp_txt_macaroons_part03", "Une dernière fournée à préparer. Tu as fait du bon travail jusqu'ici\u00A0!");
			Texts.Add ("mcr_txt_final_1star_macaroons", "Bon travail\u00A0! Tu as préparé des macarons\u00A0!");
			Texts.Add ("gen_lbl_decoitem_cactus", "Cactus");
			Texts.Add ("gen_lbl_creamoftartar", "Crème de tartre");
			Texts.Add ("gen_lbl_coffee", "Café");
			Texts.Add ("mcp_txt_xmaspudding_part03", "Il faut maintenant cuire le pudding. Attention, c'est très chaud\u00A0!");
			Texts.Add ("gen_lbl_plasticwrap", "Film plastique");
			Texts.Add ("gen_lbl_vinegarwhite", "Vinaigre\nblanc");
			// A shop_txt_ key. Its short label counterpart is shop_lbl_comingsoon.
			Texts.Add ("shop_txt_comingsoon", "Plus de choix très prochainement !");
			Texts.Add ("mcp_txt_keylimepie_part01", "Commençons par le fond de la tarte...");
			Texts.Add ("mcp_txt_sugarcookies_part03", "J'espère que tu n'as pas grignoté trop de pâte... au four maintenant\u00A0!");
			Texts.Add ("gen_lbl_strawberryflavour", "Parfum de fraise");
			Texts.Add ("mcr_txt_final_3star_cherrycupcake", "Bravo\u00A0! Tu es passée maître dans l'art des cupcakes aux cerises\u00A0!");
			Texts.Add ("gen_lbl_gingerbreadhouse_part04", "Décore la maison");
			// Quantities are plain text, so "1,7 l" keeps a decimal comma that nothing parses.
			// Trace: heading, blank line, 11 ingredient lines, a lone "\n" piece, then
			// "INSTRUCTIONS :" with an ordinary space. Four paragraphs follow, each ending in "\n"
			// and followed by a lone "\n" piece. The last one has no line ending.
			Texts.Add ("mrd_txt_xmasturkey", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"1 dinde entière (8 kg)\n"+
				"115\u00A0g de beurre ramolli\n"+
				"5 grandes branches de céleri hachées\n"+
				"1 gros oignon haché\n"+
				"1 cc de thym séché\n"+
				"3/4 cc de sel\n"+
				"Poivre\n"+
				"1,7 l de bouillon de dinde\n"+
				"430\u00A0ml de bouillon de poule\n"+
				"2 pains blancs fermes (400 g chacun) en tranches, légèrement grillés et coupés en dés de 1 cm.\n"+
				"Feuilles de persil frais grossièrement hachées\n"+
				"\n" +
				"INSTRUCTIONS :\n"+
				"\n" +
				"Préchauffe le four à 175°C. Fais fondre le beurre dans une grande poêle à feu moyen. Ajoute le céleri et l'oignon et fais-les cuire en remuant régulièrement pendant 15 minutes ou jusqu'à ce qu'ils soient tendres. Ajoute le thym, le sel, le poivre, le bouillon de poule, et 120 ml d'eau. Retire la poêle du feu. Place les dés de pain dans un grand saladier. Ajoute la mélange à base de céleri et le persil, et secoue-le saladier pour bien mélanger.\n"+
				"\n" +
				"Retire le cou et les abats de dinde, rince-la, et sèche-la à l'aide de papier absorbant. Place la dinde, poitrine vers le haut, sur une grille dans une lèchefrite. Fourre grossièrement la dinde avec la farce. Frotte le beurre ramolli sur la peau de la dinde et assaisonne-la de sel et de poivre. Forme un chapiteau en aluminium autour de la dinde.\n"+
				"\n" +
				"Place la dinde au four, et verse 500 ml de bouillon de dinde au fond de la lèchefrite. Arrose-la toutes les 30 minutes à l'aide du jus de cuisson. Lorsque le jus s'est évaporé, ajoute 200 à 500 ml du bouillon de dinde pour humidifier la viande. Retire le papier aluminium après environ 2 heures et demie. Laisse-la rôtir jusqu'à ce qu'un thermomètre à viande insérée dans la partie charnue de la cuisse indique 80°C.\n"+
				"\n" +
				"Transfère la dinde sur un grand plat de service, et laisse-la reposer pendant 20 à 30 minutes avant de la découper.");
			// Container name, with the lid under the separate key gen_lbl_tupperboxlid.
			Texts.Add ("gen_lbl_tupperbox", "Tupperware");
			Texts.Add ("gen_lbl_oven", "Four");
			Texts.Add ("mcp_txt_brownies_part03", "Faisons cuire nos brownies\u00A0! Ce n'était pas bien difficile jusqu'ici.");
			// Three titled ingredient groups of 10, 9 and 3 lines, then step groups separated by
			// blank lines. One step piece embeds "\n Assaisonne", so a single "- " step renders as
			// two lines, the second starting with a space. Several pieces end with two spaces
			// before "\n", which add width but no visible text.
			Texts.Add ("mrd_txt_dipsandnachos", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"Guacamole :\n"+
				"3 avocats coupés en deux, dénoyautés et pelés\n"+
				"1 citron vert pressé\n"+
				"1/2 cc sel casher\n"+
				"1/2 cc de cumin moulu\n"+
				"1/2 cc de piment de Cayenne\n"+
				"1/2 oignon moyen coupé en dés\n"+
				"2 tomates Roma épépinées et hachées\n"+
				"1 cs de coriandre en poudre\n"+
				"1 gousse d'ail émincée\n"+
				"Persil haché pour la garniture\n"+
				"\n"+
				"Sauce salsa :\n"+
				"3 grosses tomates mûres épépinées et hachées\n"+
				"3 cs d'oignon coupé en dés\n"+
				"2 petites gousses d'ail émincées\n"+
				"1 cs de piment émincé\n"+
				"1 cs de piment serrano haché  \n"+
				"1 cs de piment jalapeño haché\n"+
				"3 cs de coriandre émincée\n"+
				"2 cs de jus de citron vert\n"+
				"Sel et poivre pour assaisonner\n"+
				"\n"+
				"Nachos :\n"+
				"3 tortillas coupées en triangles de la taille de chips \n"+
				"Sel et poivre pour assaisonner \n"+
				"Quartiers de citron vert pour la décoration\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"- Coupe les avocats en deux. Retire les noyaux et, avec une cuillère, extrais la pulpe et mets-la dans un grand saladier. \n"+
				"- Ajoute le sel casher, le cumin moulu et le piment de Cayenne, et écrase le tout avec un presse-purée. \n"+
				"- Ajoute les oignons, les tomates, 1 cs de coriandre, l'ail et le jus de citron vert et mélange bien le tout. \n"+
				"- Mets le guacamole pendant 1 heure au réfrigérateur pour qu'il soit encore meilleur.  \n"+
				"\n"+
				"- À l'aide d'un couteau bien aiguisé, coupe les tomates en deux dans le sens de la longueur et enlève un maximum de pépins. Hache les tomates. \n"+
				"- Dans un grand saladier, mélange les tomates hachées, les oignons, l'ail, le piment, le piment serrano, le piment jalapeño, 3 cs de coriandre, le jus de citron vert, le sel et le poivre, et mélange bien le tout. \n"+
				"- Mets la sauce salsa pendant 1 heure au réfrigérateur pour qu'elle soit encore meilleure.\n"+
				"\n"+
				"- À l'aide d'un couteau bien aiguisé, coupe les tortillas pour former des triangles de la taille de chips, et dispose-les sur une plaque de cuisson. Les triangles ne doivent pas se superposer.\n Assaisonne avec le sel et le poivre. \n"+
				"- Place la plaque de cuisson dans le four et laisse cuire pendant 6 à 7 minutes à 205 °C, jusqu'à ce qu'ils soient légèrement dorés et que les bords commencent à se relever.  \n"+
				"- Sors la plaque de cuisson du four. Retourne les chips, et laisse-les cuire 8 minutes de plus, ou jusqu'à ce qu'elles soient légèrement dorées. \n"+
				"- Retire les nachos du four et laisse-les complètement refroidir.\n \n"+
				"- Garnis le guacamole de persil haché. Sers avec la sauce salsa, le guacamole et les quartiers de citron vert.");
			// Same value as gen_lbl_basilleaves. One key is for the decoration item and the other
			// for the ingredient.
			Texts.Add ("gen_lbl_decoitem_basilleaves", "Feuilles de basilic");
			Texts.Add ("gen_lbl_guacamole", "Guacamole");
			// Step title for part03 of the turkey recipe. It has the same text as
			// gen_lbl_keylimepie_part02 and _part03 (Prépare la garniture vs Prépare la farce
			// differ), so each step keeps its own key.
			Texts.Add ("gen_lbl_xmasturkey_part03", "Prépare la farce");
			Texts.Add ("mcr_txt_final_1star_californiarolls", "Bon travail\u00A0! Tu as préparé des California rolls\u00A0!");
			Texts.Add ("gen_lbl_servingglass", "Coupe");
			// Same meaning as gen_txt_crosspromotxt but shorter, for a button.
			Texts.Add ("mm_btn_moregames", "Plus de jeux");
			Texts.Add ("gen_lbl_chickenlasagne_part01", "Prépare la sauce");
			// The Italian city names in this table appear in their French forms.
			Texts.Add ("gen_lbl_cityname_pisa", "Pise");
			Texts.Add ("mcp_txt_xmasdoughnuts_part03", "Place au glaçage\u00A0!");
			Texts.Add ("mrd_txt_xmaspudding", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"CRÈME À LA VANILLE\u00A0:\n"+
				"6 jaunes d'œufs\n"+
				"100\u00A0g de sucre\n"+
				"240\u00A0ml de lait\n"+
				"240\u00A0ml de crème\n"+
				"1 gousse de vanille\n"+
				"\n"+
				"PUDDING\u00A0:\n"+
				"500\u00A0g de raisins de Corinthe\n"+
				"500\u00A0g de raisins secs\n"+
				"500\u00A0g de raisins secs dorés\n"+
				"500\u00A0g de chapelure\n"+
				"500\u00A0g de sucre brun\n"+
				"250\u00A0g de saindoux\n"+
				"1 cs d'écorces confites\n"+
				"120 g de cerises au marasquin\n"+
				"100 g d'amandes hachées\n"+
				"Eau\n"+
				"Zeste d'un citron râpé\n"+
				"Zeste d'une orange râpé\n"+
				"1 carotte râpée\n"+
				"1 pomme coupée en dés\n"+
				"1 cs de farine\n"+
				"1 cc d'épices pour tarte à la citrouille\n"+
				"6 œufs\n"+
				"300 ml de Guinness\n"+
				"Une pincée de sel\n"+
				"Beurre pour graisser\n"+
				"Branche de houx et fruits pour la décoration\n"+
				"\n"+
				"INSTRUCTIONS :\n"+
				"\n"+
				"Pour préparer la crème à la vanille, mélange dans une casserole le lait, la crème, la gousse de vanille (avec les graines grattées) et porte lentement à ébullition à feu moyen. Lorsque le mélange se met à bouillir, retire immédiatement la casserole du feu. Dans un saladier, bats les jaunes d'œufs et le sucre à l'aide d'un fouet jusqu'à ce que tu obtiennes un mélange jaune pâle. Continue à le battre tout en y versant lentement le mélange de lait chaud. Fouette lentement sans créer de mousse. Reverse la préparation dans la casserole et mets-la à chauffer à feu moyen jusqu'à ce que le mélange commence à s'épaissir. Mélange constamment sans que la crème n'entre en ébullition sinon elle risque de cailler.\n"+
				"\n"+
				"Lorsqu'elle a épaissi, retire-la du feu et filtre-la immédiatement dans une passoire.\n"+
				"\n"+
				"Pour préparer le pudding, mélange dans un grand saladier les raisins secs, les raisins secs dorés, les raisins de Corinthe, la chapelure, le saindoux, le sucre brun, les écorces confites, les zestes de citron et d'orange, la carotte, les cerises au marasquin, les amandes, les épices pour tarte à la citrouille, la farine, la pomme et le sel. Mélange bien. Bats 6 œufs dans un autre saladier à l'aide d'une fourchette. Ajoute ensuite les œufs battus et la Guinness à ta préparation sèche et mélange avec tes doigts où à l'aide d'une cuillère en bois.\n"+
				"\n"+
				"Beurre l'intérieur d'un grand bol résistant à la chaleur et presse délicatement le mélange de pudding dans ce même bol. Couvre-le avec du papier sulfurisé et du papier aluminium, et attache-les autour du bol avec une ficelle. Place le bol dans une casserole remplie à moitié d'eau (sans que le bol ne touche le fond) pour créer un bain-marie. Fais chauffer la casserole jusqu'à ce que l'eau se mette à bouillir. Lorsque l'eau bout, réduis à feu doux et laisse cuire le pudding pendant 4 à 5 heures, en vérifiant régulièrement le niveau d'eau pour t'assurer qu'elle ne s'est pas totalement évaporée.\n"+
				"\n"+
				"Une fois cuit, retire le pudding de l'eau et laisse-le complètement refroidir. Retire le papier aluminium et le papier sulfurisé du bol et décolle le pudding en faisant glisser la lame d'un couteau autour de ses bords. Place un plat de service à l'envers sur le bol et retourne le bol et le plat. Retire ensuite le bol pour que le pudding soit sur le plat. Recouvre-le de crème à la vanille et décore-le d'une branche de houx et de quelques fruits.");
			// The word "OK" inside the text is literal. Any button it refers to is captioned
			// elsewhere.
			Texts.Add ("gen_txt_tut_deco_save", "Appuie sur OK pour sauvegarder sa position.");
			// Drag hint for decoration mode. Its counterpart for ingredient dragging is
			// gen_txt_tut_recipe_drag.
			Texts.Add ("gen_txt_tut_deco_drag", "Fais glisser l'élément dans la scène pour le placer.");
			Texts.Add ("mcp_txt_xmasdoughnuts_part02", "On va cuire ces biscuits pour leur donner la forme de beignets.");
			Texts.Add ("gen_lbl_brush", "Pinceau");
			Texts.Add ("gen_lbl_platesmall", "Petite\nassiette");
			// Plural seconds word. With time_minute and time_minutes it forms the unit words, and
			// a caller must choose singular or plural itself, since no key here pluralises.
			Texts.Add ("time_seconds", "secondes");
			// The on state of the hint toggle. The off state is mgo_btn_guideoff.
			Texts.Add ("mgo_btn_guideon", "Astuces activées");
			Texts.Add ("gen_lbl_platemedium", "Assiette\nmoyenne");
			Texts.Add ("gen_lbl_frostingyellow", "Glaçage\njaune");
			Texts.Add ("mcr_txt_final_3star_gingerbreadhouse", "Bravo\u00A0! Tu es passée maître dans l'art des maisons en pain d'épices\u00A0!");
			// Heading for the parents' page. The long body text is gen_txt_parentalinformation.
			Texts.Add ("gen_lbl_parentalinfo", "Pour les parents");
			Texts.Add ("gen_lbl_keylimefilling", "Garniture\nau citron");
			Texts.Add ("gen_lbl_fruitsmoothie_part04", "Smoothie tutti frutti");
			Texts.Add ("gen_lbl_chocolatechips", "Pépites de \nchocolat");
			Texts.Add ("gen_lbl_macaroons_part01", "Macarons aux fraises");
			Texts.Add ("gen_lbl_decoitem_bunting", "Drapeaux et banderoles");
			// Paragraphs are separated by "\r\n\r\n", giving three paragraphs with one blank line
			// between each pair. Code that splits on '\n' alone leaves '\r' at the end of each
			// piece, and each empty separator line becomes a lone "\r".
			Texts.Add ("gen_txt_parentalinformation", "Cette application de cuisine sera autant appréciée par les enfants que par les adultes !\r\n\r\nNous ne collectons aucune donnée personnelle sur nos joueurs. Nous aimons en revanche savoir avec quels appareils ils jouent. Nous conservons également certains éléments comme les messages d'erreur afin d'améliorer notre application. Cependant, toutes ces données sont anonymes et ne peuvent être rattachées à un joueur. \r\n\r\nC'est une application solo, c'est-à-dire que les joueurs ne peuvent pas discuter ou s'envoyer des messages via l'application. Il est possible d'effectuer des achats via l'application. Il est cependant possible de désactiver cette fonctionnalité depuis les paramètres de l'appareil.");
			// Same text as mro_txt_xmasbiscuits under a gen_txt_ key.
			Texts.Add ("gen_txt_xmasbiscuits", "Joyeux Noël\u00A0! Biscuits pour tout le monde\u00A0!");
			Texts.Add ("gen_lbl_bolognesesauce", "Sauce bolognaise");
			Texts.Add ("shop_bundlepartynight_name", "Soirée de fête");
			Texts.Add ("gen_lbl_saltbakingpowder", "Sel &\nlevure chimique");
			Texts.Add ("mcr_txt_final_2star_keylimepie", "Miam\u00A0! Ta tarte au citron a l'air délicieuse.");
			Texts.Add ("gen_lbl_flour", "Farine");
			Texts.Add ("gen_lbl_honey", "Miel");
			Texts.Add ("gen_lbl_dicedcheddar", "Cheddar coupé en dés");
			Texts.Add ("gen_lbl_vinegarmixture", "Mélange\nvinaigré");
			Texts.Add ("gen_txt_shop_purchasecomplete", "Bon choix !");
			// 3-star line for the red cake, using the same frame as the other recipes.
			Texts.Add ("mcr_txt_final_3star_redvelvetcake", "Bravo\u00A0! Tu es passée maître dans l'art des gâteaux rouges\u00A0!");
			// Play button caption for the main menu, matching mro_btn_start.
			Texts.Add ("mm_btn_start", "Jouer");
			Texts.Add ("gen_lbl_knife", "Couteau");
			Texts.Add ("gen_lbl_water", "Eau");
			Texts.Add ("gen_lbl_guiness", "Guinness");
			// Trace: 10 ingredient lines, two blank lines, INSTRUCTIONS, blank line, then one
			// literal with three paragraphs separated by "\n\n". Its last paragraph also ends
			// "\n\n", so the value closes with two line feeds.
			Texts.Add ("mrd_txt_bbqchicken", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"2\u00A0cs de beurre\n"+
				"70\u00A0g d'oignon émincé\n"+
				"250\u00A0ml de ketchup\n"+
				"1\u00A0cs de sauce soja\n"+
				"1/2\u00A0cc de Tabasco (ou plus, au goût)\n"+
				"2\u00A0cs de jus de citron\n"+
				"4 blancs de poulet, sans os\n"+
				"4 grands pains à hamburger\n"+
				"Huile d'olive\n"+
				"Sel et poivre au goût\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Fais fondre le beurre à feu moyen dans une casserole de taille moyenne. Ajoute l'oignon et fais cuire jusqu'à ce qu'il soit tendre (3 à 5 minutes) en remuant de temps en temps. Ajoute dans la casserole le ketchup, la sauce soja, le Tabasco et le jus de citron, et fais encore cuire pendant 5 minutes tout en remuant.\n\nContinue la cuisson à feu doux. Enduis le poulet d'huile à l'aide d'un pinceau puis assaisonne-le de sel et de poivre. Place les morceaux de poulet sur un gril à part et fais-les griller pendant 8 à 10 minutes à feu moyen, ou bien jusqu'à ce que la viande ne soit plus rose au centre, et retourne-les une fois en cours de cuisson. Retire-les du gril et laisse-les reposer pendant 5 minutes.\n\nEffiloche le poulet ou bien coupe-le en fines lanières et ajoute-le à la sauce. Mélange et réchauffe bien. Si tu veux, fais légèrement toaster les pains à hamburger (30 à 60 secondes). Dépose des cuillerées de mélange sauce-poulet dans les pains à hamburger et sers.\n\n");
			// Dish name that is the same word in both languages. It is still stored here, since a
			// missing key throws on lookup.
			Texts.Add ("gen_lbl_churros", "Churros");
			Texts.Add ("mcr_txt_final_3star_xmasdinner", "Bravo\u00A0! Tu es passée maître dans l'art des repas de Noël\u00A0!");
			Texts.Add ("gen_lbl_xmasbiscuits_part01", "Mélange les ingrédients");
			Texts.Add ("mcr_txt_part_3star_02", "Parfait\u00A0! Ça a l'air tellement bon\u00A0!");
			Texts.Add ("gen_lbl_saladdressing", "Vinaigrette");
			Texts.Add ("gen_lbl_xmaspudding_part01", "Prépare la crème à la vanille");
			Texts.Add ("gen_lbl_groundpistachios", "Pistaches");
			Texts.Add ("mcp_txt_brownies_part02", "Il faut maintenant tout mélanger.");
			Texts.Add ("gen_lbl_whitewine", "Vin blanc");
			Texts.Add ("gen_lbl_bowlmedium", "Saladier\nmoyen");
			Texts.Add ("gen_lbl_sugarcookies_part02", "Découpe les biscuits");
			Texts.Add ("mcr_txt_final_1star_gingerbreadhouse", "Bon travail\u00A0! Tu as réalisé une maison en pain d'épices.");
			Texts.Add ("gen_lbl_bananaflavour", "Parfum de banane");
			Texts.Add ("gen_lbl_vanillaicecream_part03", "Fais prendre la glace");
			// The key contains double underscores around "united_states" and a trailing
			// underscore. A lookup for "mgo_btn_english_united_states" finds nothing.
			Texts.Add ("mgo_btn_english__united_states_", "US English");
			// Two clauses joined with a comma, ending in a full stop rather than an exclamation.
			Texts.Add ("mcp_txt_brownies_part01", "Une pâte très chocolatée, voilà le secret d'un brownie réussi.");
			Texts.Add ("mcp_txt_californiarolls_part03", "Nous avons tout préparé. Et maintenant, faisons des sushis\u00A0!");
			Texts.Add ("mcr_txt_totalscore", "Score total");
			Texts.Add ("mcp_txt_xmasbiscuits_part01", "Place au mélange\u00A0!");
			// Pinch-to-scale hint, separate from gen_txt_tut_deco_pincerscale, which describes the
			// same gesture in other words.
			Texts.Add ("gen_txt_tut_deco_scale", "Pince l'écran pour agrandir/réduire les décorations.");
			Texts.Add ("gen_lbl_steakpieces", "Viande émincée");
			Texts.Add ("mcp_txt_keylimepie_part03", "On y est presque. Il ne nous reste plus que la garniture à la crème.");
			Texts.Add ("gen_lbl_christmasbowl", "Saladier de Noël");
			Texts.Add ("mro_txt_macaroons", "J'ai envie de quelque chose de sucré. Tu connais les macarons\u00A0?");
			Texts.Add ("gen_lbl_chocolatebarwhite", "Chocolat\nblanc");
			// Singular minute word. A caller showing "1" with it and "2" with time_minutes has to
			// make that choice itself.
			Texts.Add ("time_minute", "minute");
			Texts.Add ("mrs_lbl_buy", "Acheter");
			Texts.Add ("mrd_txt_fruitsmoothie", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"SMOOTHIE DE PÊCHES\u00A0:\n"+
				"1 pêche\n"+
				"1 mangue\n"+
				"1 verre de jus d'orange\n"+
				"1 verre de lait de soja\n"+
				"\n"+
				"SMOOTHIE DE FRUITS ROUGES\u00A0:\n"+
				"125\u00A0g de framboises\n"+
				"150\u00A0g de raisin rouge\n"+
				"2 yaourts à la vanille\n"+
				"1 verre de jus de cerises\n"+
				"1\u00A0cs de sucre\n"+
				"\n"+
				"SMOOTHIE TUTTI FRUTTI\u00A0:\n"+
				"160\u00A0g de fraises\n"+
				"1 banane\n"+
				"1 kiwi\n"+
				"2 yaourts aux fraises light\n"+
				"1 verre de jus de pomme\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Pèle les fruits et coupe-les en dés au besoin. Verse dans le mixeur tous les ingrédients pour un smoothie et mixe jusqu'à ce que le tout soit bien lisse (ou comme tu le souhaites). Sers dans un verre et décore avec une paille et un parapluie cocktail\u00A0! Si tu veux, tu peux décorer le verre avec des morceaux de fruits de la recette du cocktail.");
			Texts.Add ("gen_lbl_mango", "Mangue");
			Texts.Add ("gen_lbl_cucumber", "Concombre");
			Texts.Add ("gen_lbl_fruitsmoothie_part03", "Smoothie de fruits rouges");
			// Confirmation before clearing decorations. Its answers come from separate keys such
			// as gen_btn_yes and gen_btn_no.
			Texts.Add ("gen_txt_decomode_resetwarning", "Toutes tes décorations seront retirées. Veux-tu vraiment faire ça ?");
			Texts.Add ("gen_lbl_powderedsugar", "Sucre\nglace");
			// Rotation hint, worded differently from gen_txt_tut_deco_pincerrotate. Both keys
			// exist.
			Texts.Add ("gen_txt_tut_deco_rotate", "Utilise 2 doigts pour tourner les décorations.");
			Texts.Add ("gen_lbl_mixedfruitsmoothie", "Smoothie\ntutti frutti");
			Texts.Add ("gen_txt_tut_deco_delete", "Appuie sur la poubelle pour retirer l'objet de la scène.");
			Texts.Add ("gen_lbl_salsa", "Sauce salsa");
			Texts.Add ("gen_lbl_vanillaicecream_part02", "Remue le mélange");
			// Plural bun label broken after "Pains à". The singular gen_lbl_sandwichbun breaks the
			// same way.
			Texts.Add ("gen_lbl_sandwichbuns", "Pains à\nhamburger");
			Texts.Add ("gen_lbl_redvelvetcake_part03", "Fais cuire le gâteau");
			Texts.Add ("mcp_txt_macaroons_part04", "Ils vont être délicieux. Préparons-les maintenant\u00A0!");
			Texts.Add ("gen_lbl_xmasdoughnuts_part01", "Prépare la pâte");
			Texts.Add ("gen_lbl_decoitem_worms", "?Gummy Worms?");
			Texts.Add ("shop_bundleitaly_name", "Décorations italiennes");
			Texts.Add ("mro_txt_chocolatemoussecake", "Envie de chocolat\u00A0? Alors goûte-moi ce gâteau mousse au chocolat\u00A0!");
			Texts.Add ("gen_lbl_icecreamliquid", "Glace \nliquide");
			Texts.Add ("mro_txt_churros", "Les churros con chocolate sont un dessert traditionnel mexicain !");
			Texts.Add ("gen_lbl_garlicpowder", "Ail en poudre");
			// Ingredient-drag hint tied to earning stars by speed. It is the recipe counterpart to
			// the decoration drag hint.
			Texts.Add ("gen_txt_tut_recipe_drag", "Fais glisser les ingrédients et les ustensiles sur le plan de travail très vite pour gagner plus d'étoiles.");
			Texts.Add ("mro_txt_brownies", "Les brownies, ça se prépare en un clin d'œil\u00A0! Faisons-en maintenant.");
			Texts.Add ("mcr_txt_final_1star_xmaspudding", "Bon travail\u00A0! Tu as réalisé un Christmas pudding.");
			Texts.Add ("gen_lbl_crustunbaked", "Fond\ncru");
			// Single word with an ordinary space before '!'.
			Texts.Add ("mcr_txt_success", "Félicitations !");
			Texts.Add ("mro_txt_enchiladas", "C'est tellement sympa de préparer des enchiladas au poulet !");
			Texts.Add ("gen_lbl_whisk", "Fouet");
			Texts.Add ("gen_lbl_cinnamon", "Cannelle");
			Texts.Add ("gen_lbl_limeslice", "Rondelle\nde citron");
			Texts.Add ("mcp_txt_fruitsmoothie_part01", "Il faut couper plein de fruits pour les smoothies. Fais attention\u00A0!");
			Texts.Add ("gen_lbl_keylimepie_part01", "Prépare le fond");
			Texts.Add ("gen_lbl_yellowchili", "Piment jaune");
			Texts.Add ("gen_lbl_tartpan", "Moule\nà tarte");
			Texts.Add ("mcr_txt_final_1star_vanillaicecream", "Bon travail\u00A0! Tu as préparé de la glace à la vanille\u00A0!");
			Texts.Add ("gen_lbl_decoitem_cocktailumbrella", "Parasol à cocktail");
			// "Oui" for confirmations. Its pair is gen_btn_no, added much later.
			Texts.Add ("gen_btn_yes", "Oui");
			Texts.Add ("gen_lbl_decoitem_silverwareknife", "Couteau en argent");
			Texts.Add ("mcr_txt_final_2star_redvelvetcake", "Miam\u00A0! Ton gâteau rouge a l'air délicieux.");
			Texts.Add ("gen_lbl_chocolatemoussecake_part04", "Décore et sers");
			Texts.Add ("gen_lbl_norisheet", "Feuille\nde nori");
			Texts.Add ("gen_lbl_cumin", "Cumin moulu");
			Texts.Add ("gen_lbl_gratedapples", "Pomme râpée");
			Texts.Add ("gen_lbl_decoitem_littlevase", "Petit vase");
			Texts.Add ("mcp_btn_recipes", "Recettes");
			Texts.Add ("gen_lbl_xmaspudding_part02", "Prépare le pudding");
			Texts.Add ("mro_txt_redvelvetcake", "Le gâteau rouge, c'est du travail, mais il en vaut vraiment la peine\u00A0!");
			Texts.Add ("mgo_btn_soundon", "Son oui");
			// The travel key for recipe 8, where the number again sits right after "travel".
			Texts.Add ("recipe_travel8_dipsandnachos", "Préparons des nachos et leur sauce !");
			Texts.Add ("mcp_txt_keylimepie_part04", "Voici la partie la plus amusante\u00A0: la décoration de la tarte\u00A0!");
			Texts.Add ("gen_lbl_blender", "Mixeur");
			Texts.Add ("gen_lbl_bacon", "Bacon");
			// Final decoration-tutorial line of three short sentences, using ordinary spaces
			// before '!' and '?'.
			Texts.Add ("gen_txt_tut_deco_finished", "Bien joué ! Facile, pas vrai ? À toi d'essayer maintenant !");
			Texts.Add ("gen_lbl_kidneybeans", "Haricots rouges");
			Texts.Add ("gen_lbl_pizzatricolore", "Pizza tricolore");
			Texts.Add ("mcr_txt_final_3star_brownies", "Bravo\u00A0! Tu es passée maître dans l'art des brownies\u00A0!");
			Texts.Add ("gen_lbl_sushiroll", "Rouleau\nde sushi");
			Texts.Add ("gen_lbl_chili", "Piment");
			Texts.Add ("shop_bundlesidedish_name", "Accompagnements");
			Texts.Add ("gen_lbl_cupcaketray", "Moule à\ncupcakes");
			Texts.Add ("mcr_txt_final_2star_macaroons", "Miam\u00A0! Tes macarons ont l'air délicieux.");
			Texts.Add ("gen_lbl_pasta", "Pâtes");
			Texts.Add ("gen_lbl_spout", "Spatule");
			Texts.Add ("gen_lbl_cherrycupcake_part03", "Prépare pour la cuisson");
			Texts.Add ("gen_lbl_frostingblue", "Glaçage\nbleu");
			Texts.Add ("gen_lbl_spinach", "Épinards");
			// The instruction literal mixes a single "\n", which starts a new line within a
			// paragraph, with "\n\n" between paragraphs. Thickness is written "2,5 mm" with a
			// decimal comma as plain text. Trace: 6 ingredient lines, a blank line, INSTRUCTIONS,
			// a blank line, then four paragraphs. There is no final newline.
			Texts.Add ("mrd_txt_xmasbiscuits", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"170\u00A0g de beurre ramolli\n"+
				"100\u00A0g de sucre\n"+
				"1 jaune d'œuf\n"+
				"250\u00A0g de farine\n"+
				"Glaçage\n"+
				"Vermicelles argentés\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Bats le beurre et le sucre jusqu'à ce que le mélange devienne crémeux. Ajoute le jaune d'œuf et la farine, et bats jusqu'à ce que tu obtiennes une pâte lisse.\nForme une boule avec tes mains, enveloppe-la dans du film alimentaire, et laisse-la reposer au réfrigérateur pendant 30 minutes.\n\nPréchauffe le four à 180°C. Recouvre deux plaques de cuisson de papier sulfurisé.\n\nÉtale la pâte entre deux feuilles de film alimentaire jusqu'à ce qu'elle fasse environ 2,5 mm d'épaisseur. Découpe des formes de Noël et place-les sur les plaques de cuisson en les espaçant. Fais un petit trou au milieu de tes biscuits si tu veux ensuite y passer un ruban pour pouvoir les accrocher à ton sapin.\n\nCuis-les au four pendant 15 minutes, laisse-les reposer 10 minutes, et laisse-les enfin refroidir sur une grille. Nappe-les ou trace des lignes de glaçage et décore-les à l'aide des vermicelles argentés. Attends que le glaçage ait figé avant de ranger tes biscuits. Tu peux maintenant y attacher un ruban si tu le veux.");
			Texts.Add ("mcp_txt_xmasdinner_part01", "Au menu, un pain de viande tout simple mais très copieux. Miam\u00A0!");
			Texts.Add ("gen_lbl_soda", "Bicarbonate\nde soude");
			Texts.Add ("mcp_txt_xmasturkey_part02", "Tu peux maintenant tout mélanger.");
			Texts.Add ("gen_lbl_spatula", "Spatule");
			Texts.Add ("gen_lbl_suet", "Saindoux");
			Texts.Add ("mcp_txt_xmasturkey_part04", "Il ne reste plus qu'à farcir la dinde et la faire rôtir. On va se régaler\u00A0!");
			Texts.Add ("mcs_hdr_selectcookbook", "Choisis un livre");
			Texts.Add ("gen_lbl_decoitem_tabasco", "Tabasco");
			Texts.Add ("gen_lbl_sandwichbun", "Pain à\nhamburger");
			Texts.Add ("gen_lbl_crabsticks", "Surimi");
			Texts.Add ("gen_lbl_cakebase", "Base de\ngâteau");
			Texts.Add ("mgo_btn_credits", "Crédits");
			Texts.Add ("gen_lbl_decoitem_cherries", "Cerises");
			Texts.Add ("gen_lbl_pinatacookies", "Biscuits piñata");
			Texts.Add ("gen_lbl_xmaspudding_part03", "Fais cuire le pudding");
			Texts.Add ("gen_lbl_redvelvetcake", "Gâteau rouge");
			// The key names one cheese and the value names another. Only the key decides what is
			// found.
			Texts.Add ("gen_lbl_montereyjackcheese", "Gouda");
			Texts.Add ("gen_lbl_cup", "Tasse");
			Texts.Add ("recipe_travel7_enchiladas", "Préparons des enchiladas au poulet !");
			Texts.Add ("mcp_txt_pinatacookies_part01", "Il faut tout d'abord préparer la pâte.");
			Texts.Add ("gen_lbl_housewallcutter", "Emporte-pièce rectangle");
			// Same value as gen_lbl_casseroleprocelain. Both spellings of the key are added so
			// either lookup succeeds.
			Texts.Add ("gen_lbl_casseroleporcelain", "Plat à four");
			Texts.Add ("gen_lbl_decoitem_towerofpisa", "Tour de Pise");
			Texts.Add ("gen_lbl_onion", "Oignon");
			// A second key for the same dish text. It differs from gen_lbl_casseroleporcelain only
			// in letter order.
			Texts.Add ("gen_lbl_casseroleprocelain", "Plat à four");
			Texts.Add ("gen_lbl_decoitem_stripedpole", "Pylône rayé");
			// 1-star line that opens with "Bien joué" where most 1-star lines open with "Bon
			// travail".
			Texts.Add ("mcr_txt_final_1star_xmasdoughnuts", "Bien joué\u00A0! Tu as préparé des biscuits de Noël en forme de beignets.");
			Texts.Add ("shop_lbl_comingsoon", "Bientôt disponible");
			Texts.Add ("gen_lbl_mixedsandwichcookies", "Cookies\némiettés");
			// The off state paired with mgo_btn_soundon.
			Texts.Add ("mgo_btn_soundoff", "Son non");
			Texts.Add ("gen_lbl_cupcakedough", "Pâte à\ncupcakes");
			Texts.Add ("gen_lbl_mushrooms", "Champignons");
			Texts.Add ("mrd_txt_keylimepie", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"FOND DE TARTE\u00A0:\n"+
				"150\u00A0g de petits-beurre émiettés\n"+
				"2\u00A0cs de sucre en poudre\n"+
				"6\u00A0cs de beurre fondu\n"+
				"Spray de cuisson végétal\n"+
				"\n"+
				"GARNITURE\u00A0:\n"+
				"Les jaunes de 3 gros œufs\n"+
				"300\u00A0ml de lait condensé sucré\n"+
				"120\u00A0ml de jus de citron\n"+
				"2\u00A0cc de zeste de citron râpé\n"+
				"\n"+
				"GARNITURE\u00A0:\n"+
				"200\u00A0ml de crème fouettée\n"+
				"2\u00A0cs de sucre en poudre\n"+
				"Citron pour la décoration, en rondelles\n" +
				"\n" +
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Préchauffe le four à 180\u00A0°C. Vaporise un peu de spray de cuisson dans le moule à tarte. Pour préparer le fond aux petits-beurre, mixe les miettes de petits-beurre avec le sucre et le beurre fondu. Tasse bien le mélange dans le moule à tarte. Place le moule dans le four et fais cuire pendant 20 minutes ou bien jusqu'à ce que le fond soit doré. Retire le moule du four et laisse refroidir. \n"+
				"\n"+
				"Pour préparer la garniture au citron, bats les jaunes d'œuf jusqu'à ce qu'ils deviennent pâles et mousseux. Ajoute peu à peu le lait concentré sucré tout en battant pour que le tout soit léger et mousseux, puis ajoute le jus et le zeste de citron.\n"+
				"\n"+
				"Verse la garniture sur le fond et fais cuire 15 minutes ou bien jusqu'à ce que la garniture soit ferme. Sors du four et place sur une grille pour laisser refroidir complètement. Puis couvre la tarte et mets-la au réfrigérateur pendant plusieurs heures ou bien jusqu'au lendemain. Une fois la tarte raffermie, bats la crème fouettée avec le sucre dans un saladier jusqu'à ce qu'elle soit bien ferme, puis dépose la crème fouettée sur la tarte à l'aide d'une poche à douille ou d'une cuillère. Décore avec une rondelle de citron et sers bien froid.");
			Texts.Add ("gen_lbl_cherrymixture", "Mélange à \nbase de cerise");
			// Decoration label for a mask. Like other decoitem keys, it is separate from any
			// ingredient keys.
			Texts.Add ("gen_lbl_decoitem_venetianmasc", "Masque venitien");
			Texts.Add ("gen_lbl_cocoa", "Cacao\nen poudre");
			Texts.Add ("gen_lbl_turkeystuffing", "Farce de dinde");
			Texts.Add ("gen_lbl_decoitem_confetti", "Confettis");
			Texts.Add ("gen_lbl_homemadepizza_part02", "Fais mariner le poulet");
			Texts.Add ("gen_lbl_spoonsmall", "Cuillère");
			// The pause-menu restart caption, matching mcr_btn_playagain.
			Texts.Add ("mcp_btn_restart", "Redémarrer");
			Texts.Add ("mcr_txt_final_1star_xmasbiscuits", "Bon travail\u00A0! Tu as préparé des biscuits de Noël.");
			Texts.Add ("mcr_txt_final_1star_fruitsmoothie", "Bon travail\u00A0! Tu as préparé des smoothies aux fruits\u00A0!");
			Texts.Add ("gen_lbl_strawberries", "Fraises");
			Texts.Add ("gen_lbl_cinnamonsugarmix", "Mélange sucre/cannelle");
			// Spoken line for part01 of the cherry cupcakes. It pairs with the step title
			// gen_lbl_cherrycupcake_part01 added near the top.
			Texts.Add ("mcp_txt_cherrycupcake_part01", "Commençons par le mélange de cerise. Fastoche\u00A0!");
			Texts.Add ("gen_lbl_vanillaicecream_part01", "Prépare le lait");
			Texts.Add ("gen_lbl_bbqchicken_part03", "Prépare la sauce");
			Texts.Add ("gen_lbl_decoitem_onionrings", "Oignon");
			Texts.Add ("mcp_txt_cherrycupcake_part03", "Et maintenant, on distribue la pâte dans le moule à cupcakes.");
			Texts.Add ("btn_lbl_unlockall", "Tout débloquer");
			// 1-star line for the cupcakes with no closing punctuation, unlike its siblings.
			Texts.Add ("mcr_txt_final_1star_cherrycupcake", "Bon travail\u00A0! Tu as préparé des cupcakes aux cerises");
			Texts.Add ("mcp_txt_chickenlasagne_part01", "Préparons notre délicieuse sauce à lasagne !");
			Texts.Add ("gen_lbl_chilipowder", "Piment en poudre");
			Texts.Add ("gen_lbl_keylimepie", "Tarte au citron");
			Texts.Add ("gen_lbl_peachsmoothie", "Smoothie\nde pêches");
			Texts.Add ("gen_lbl_decoitem_artichoke", "Artichaut");
			Texts.Add ("gen_lbl_straw", "Paille");
			Texts.Add ("mcr_txt_final_2star_vanillaicecream", "Miam\u00A0! Ta glace à la vanille a l'air délicieuse\u00A0!");
			Texts.Add ("gen_lbl_glacecherries", "Cerises au marasquin");
			Texts.Add ("gen_lbl_greencandy", "Bonbons verts");
			Texts.Add ("mcp_txt_keylimepie_part02", "Maintenant, préparons la garniture de notre tarte\u00A0!");
			Texts.Add ("gen_lbl_macaroons", "Macarons");
			Texts.Add ("gen_lbl_pickledginger", "Gingembre\nmariné");
			Texts.Add ("gen_lbl_vinegarrice", "Vinaigre\nde riz");
			// Warns about replacing a stored picture. It ends with an ordinary space before '?'.
			Texts.Add ("gen_txt_overwritewarning", "Cela écrasera ton autre photo de ce plat dans la galerie. Veux-tu vraiment continuer ?");
			Texts.Add ("gen_lbl_sugarcookies_part03", "Fais cuire les biscuits");
			Texts.Add ("gen_lbl_decoitem_gratedcheese", "Fromage râpé");
			Texts.Add ("gen_lbl_almondextract", "Extrait \nd'amandes");
			Texts.Add ("gen_lbl_cuttingboard", "Planche à \ndécouper");
			Texts.Add ("gen_lbl_kiwislices", "Rondelles\nde kiwi");
			Texts.Add ("gen_lbl_pepperred", "Piment");
			Texts.Add ("gen_lbl_macaroons_part03", "Macarons au chocolat");
			Texts.Add ("gen_lbl_redvelvetcake_part04", "Décore le gâteau");
			Texts.Add ("gen_lbl_xmasdinner_part04", "Décore et sers");
			Texts.Add ("mro_txt_dipsandnachos", "Avec leur sauce, les nachos sont l'ingrédient d'une fête réussie !");
			Texts.Add ("gen_lbl_rollingpin", "Rouleau à\npâtisserie");
			Texts.Add ("mro_txt_californiarolls", "Miam\u00A0! J'adore les sushis. Allons en préparer\u00A0!");
			Texts.Add ("recipe_travel4_chickenlasagne", "Préparons des lasagnes roulées !");
			Texts.Add ("mro_txt_gingerbreadhouse", "Construis et décore ta propre maison en pain d'épices\u00A0! ");
			Texts.Add ("mcp_txt_dipsandnachos_part01", "Ce sont les Aztèques qui ont inventé le guacamole !");
			Texts.Add ("gen_lbl_pan", "Casserole");
			Texts.Add ("gen_lbl_ginger", "Gingembre");
			Texts.Add ("mrd_txt_californiarolls", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"RIZ À SUSHI\u00A0:\n"+
				"6 cs de vinaigre de riz\n"+
				"2 cs de sucre\n"+
				"2 cc de sel\n"+
				"550\u00A0g de riz à sushi\n"+
				"1\u00A0l d'eau\n"+
				"\n"+
				"SUSHI NORI\u00A0:\n"+
				"Feuilles de nori\n"+
				"1 grand concombre\n"+
				"3 avocats\n"+
				"Jus de citron fraîchement pressé\n"+
				"Bâtons de surimi\n"+
				"Wasabi\n"+
				"Sauce soja\n"+
				"Gingembre mariné\n"+
				"Graines de sésame grillées\n"+
				"\n"+
				"SAUCE BLANCHE\u00A0:\n"+
				"120\u00A0ml de mayonnaise\n"+
				"120\u00A0ml de crème fraîche\n"+
				"2 cs d'épices à taco\n"+
				"4 cs de coriandre fraîche\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Verse le vinaigre de riz, le sucre et le sel et dans une petite casserole et place-la sur un feu moyen. Fais chauffer le mélange jusqu'à ce que le sucre se soit dissous. Retire du feu et réserve. Fais tremper le riz pendant 30 minutes, égoutte-le et transfère-le dans une casserole à fond épais ou dans un cuiseur de riz. Ajoute 1\u00A0litre d'eau et porte à ébullition, puis baisse le feu et laisse mijoter doucement recouvert d'un couvercle qui ferme bien. Laisse mijoter pendant 15 minutes. Éteins le feu et laisse reposer pendant 15 minutes. Transfère le riz dans un grand saladier et fais des entailles à la spatule afin d'aérer le riz (ne mélange pas sous peine d'écraser les grains). Asperge le riz avec le mélange à base de vinaigre refroidi en mélangeant doucement.\n\nLave, pèle et égrène le concombre. Coupe les avocats en deux dans le sens de la longueur, enlève les noyaux et coupe la chair en fines lamelles. Verse le jus de citron sur les lamelles d'avocat pour qu'elles ne noircissent pas. Coupe les bâtons de surimi en deux dans le sens de la longueur.\n\nPose un tapis à sushi en bambou sur une planche à découper. Place une feuille de nori sur un morceau de film étirable. Étale une couche mince de riz sur les 3/4 de la nori et éparpille des graines de sésame par-dessus. Place la nori sur le tapis à sushi, puis arrange des lamelles d'avocat et de concombre le long du centre du riz et recouvre de surimi. Enroule doucement le tapis en passant par-dessus le fourrage, puis roule à nouveau plus fermement jusqu'à ce que le rouleau de sushi soit formé. Humecte le bord de la nori avec de l'eau froide et roule jusqu'à ce que le rouleau soit bien fermé. À l'aide d'un couteau bien tranchant, coupe les rouleaux en 6 à 8 morceaux. Arrange-les sur un plat avec du wasabi, de la sauce soja et du gingembre mariné.\n");
			// Spoken line for part02 of the gingerbread house, added before part01, which has no
			// effect on lookups.
			Texts.Add ("mcp_txt_gingerbreadhouse_part02", "Commence par tout cuire, nous la décorerons ensuite.");
			Texts.Add ("gen_lbl_lemonzest", "Zeste de \ncitron");
			Texts.Add ("mcr_txt_final_2star_gingerbreadhouse", "Miam\u00A0! Ta maison en pain d'épices m'a l'air délicieuse.");
			Texts.Add ("mro_txt_keylimepie", "Rien de meilleur que la tarte au citron\u00A0! Voici comment la préparer.");
			Texts.Add ("mcr_txt_final_1star_bbqchicken", "Bon travail\u00A0! Tu as préparé des sandwichs au poulet BBQ.");
			// Plural label broken after "Parapluies". The decoration key
			// gen_lbl_decoitem_cocktailumbrella holds a different word.
			Texts.Add ("gen_lbl_cocktailumbrella", "Parapluies\ncocktail");
			Texts.Add ("gen_lbl_saffron", "Safran");
			Texts.Add ("gen_lbl_sugarcookies", "Petits gâteaux au sucre");
			Texts.Add ("gen_lbl_chicken", "Poulet");
			Texts.Add ("mcr_txt_final_1star_keylimepie", "Bon travail\u00A0! Tu as préparé une tarte au citron\u00A0!");
			Texts.Add ("gen_lbl_cakepan", "Moule\nà gâteau");
			Texts.Add ("gen_lbl_decoitem_candycane", "Sucre d'orge");
			Texts.Add ("gen_lbl_gingerbreadhouse", "Maison en pain d'épices");
			Texts.Add ("gen_lbl_potatoesbaked", "Pommes de terre farcies");
			Texts.Add ("gen_lbl_yoghurtvanilla", "Yaourt à\nla vanille");
			Texts.Add ("gen_lbl_yoghurtstrawberry", "Yaourt aux\nfraises");
			Texts.Add ("gen_lbl_tomatoes", "Tomates");
			Texts.Add ("gen_lbl_cherrycupcake_part02", "Prépare la pâte à cupcakes");
			Texts.Add ("gen_lbl_risotto_part01", "Prépare les ingrédients");
			Texts.Add ("mcr_txt_final_2star_californiarolls", "Miam\u00A0! Tes California rolls ont l'air délicieux\u00A0!");
			Texts.Add ("gen_lbl_beateneggwhites", "Blancs d'œufs\nbattus");
			Texts.Add ("gen_lbl_cranberrysauce", "Sauce aux airelles");
			// Trace: 10 ingredient lines, two blank lines, INSTRUCTIONS, a blank line, then 5
			// steps each starting with "- " and ending " \n", except the last, which has no line
			// ending.
			Texts.Add ("mrd_txt_gelato", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"2 jaunes d'œufs\n"+
				"200 g de sucre\n"+
				"350 ml de lait\n"+
				"420 ml de crème fouettée\n"+
				"1 cc d'extrait de vanille\n"+
				"115 g de biscuits au chocolat émiettés\n"+
				"130 g de noix écrasées\n"+
				"1 cc de sirop de chocolat\n"+
				"1 cc de pulpe d'ananas\n"+
				"Cerises pour garnir\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"- Dans un grand saladier, bats le lait, les jaunes d'œufs et le sucre. \n"+
				"- Ajoute la crème fouettée et mélange à nouveau. \n"+
				"- Verse le mélange dans une sorbetière et tourne la poignée trois fois toutes les 2 à 3 minutes jusqu'à ce que tu obtiennes une consistance crémeuse. \n"+
				"- Transvase le mélange dans un récipient afin de le placer au congélateur. Laisse-le réfrigérer plusieurs heures. \n"+
				"- Une fois gelée, sers des boules de glace dans une coupe et garnis de sirop de chocolat, de noix écrasées, de biscuits émiettés, de pulpe d'ananas et de crème fouettée. Pour la touche finale, ajoute une cerise.");
			Texts.Add ("gen_lbl_wasabi", "Wasabi");
			Texts.Add ("mcp_txt_bbqchicken_part02", "Miam, ça a l'air très bon. Surveille le poulet pendant qu'il cuit.");
			Texts.Add ("gen_lbl_decoitem_cookies", "Biscuits");
			Texts.Add ("gen_lbl_milanocookiebrown", "Biscuits fourrés\nau chocolat");
			Texts.Add ("gen_lbl_decoitem_sombrero", "Sombrero");
			Texts.Add ("gen_lbl_churros_part01", "Prépare la pâte");
			Texts.Add ("gen_lbl_xmaspudding_part04", "Décore et sers");
			Texts.Add ("gen_lbl_eggyolk", "Jaune\nd'œuf");
			Texts.Add ("mcp_btn_menu", "Menu");
			// Slicing hint naming the goal of winning all stars. It joins the timer and stir hints
			// under the gen_txt_tut_ prefix.
			Texts.Add ("gen_txt_tut_slice", "Découpe les ingrédients le plus vite possible pour gagner toutes les étoiles !");
			// Same two-line text as gen_lbl_cuttingboard, including the space before the break.
			Texts.Add ("gen_lbl_board", "Planche à \ndécouper");
			Texts.Add ("mcp_txt_cherrycupcake_part04", "Fais cuire les cupcakes et décore-les.");
			Texts.Add ("gen_lbl_xmasturkey_part01", "Découpe les ingrédients");
			Texts.Add ("mcr_txt_final_3star_vanillaicecream", "Bravo\u00A0! Tu es passée maître dans l'art des glaces à la vanille\u00A0!");
			Texts.Add ("gen_lbl_gingerbreadhouse_part02", "Fais cuire les morceaux");
			Texts.Add ("gen_lbl_sieve", "Tamis");
			Texts.Add ("gen_lbl_vegetableoil", "Huile végétale");
			Texts.Add ("gen_lbl_hazelnut", "Éclats de\nnoisettes");
			Texts.Add ("mcp_txt_gingerbreadhouse_part04", "Qui dit maison en pain d'épices, dit décorations de Noël\u00A0!");
			Texts.Add ("gen_lbl_meatloafform", "Moule à pain de viande");
			Texts.Add ("gen_lbl_limezest", "Zeste de\ncitron");
			Texts.Add ("gen_lbl_creamcheese", "Fromage\nfrais");
			// Another value wrapped in question marks, stored as is.
			Texts.Add ("gen_lbl_decoitem_ghosts", "?Ghosts?");
			Texts.Add ("gen_lbl_crumbs", "Miettes");
			Texts.Add ("gen_lbl_frostingred", "Glaçage rouge");
			// One of the cookbook titles under gen_lbl_cookbook_. The others are xmas, italy and
			// sweets.
			Texts.Add ("gen_lbl_cookbook_favourites", "Les classiques de Sara");
			// Steps mostly start with "- ", and one starts with "-  " (two spaces). A final piece
			// that begins with a space and ends "\n" renders as a lone indented closing line.
			// Trace of the titled groups: "Le chili :" with 12 lines, a blank line, 2 more lines,
			// a blank line, "La garniture :" with 2 lines. Then come 10 dash steps and the value
			// ends with "\n".
			Texts.Add ("mrd_txt_chiliconcarne", "INGRÉDIENTS\u00A0:\n" +
				"\n" +
				"Le chili :\n" +
				"4 cs d'huile d'olive\n" +
				"450 g de steak émincé en cubes\n" +
				"1 oignon émincé\n" +
				"4 gousses d'ail hachées\n" +
				"400 g de tomates concassées\n" +
				"1 poivron vert émincé\n" +
				"1 poivron rouge émincé\n" +
				"1 piment émincé\n" +
				"1/2 cc de piment de Cayenne\n" +
				"1 cc de cumin en poudre\n" +
				"1 cc d'origan\n" +
				"400 g de haricots rouges (cuits ou en boîte)\n" +
				"\n" +
				"100 ml de bouillon de poulet\n" +
				"Sel et poivre pour assaisonner\n" +
				"\n" +
				"La garniture :\n" +
				"Cheddar râpé\n" +
				"1 oignon vert émincé\n" +
				"\n" +
				"\n" +
				"INSTRUCTIONS\u00A0:\n" +
				"\n" +
				"-  Préchauffe le four à 180°C (ou thermostat 4 sur un four à gaz). \n" +
				"- Fais chauffer l'huile d'olive dans une grande casserole à feu moyen. \n" +
				"- Ajoute la viande émincée et laisse cuire pendant 6 à 7 minutes, ou jusqu'à ce que la viande brunisse, en remuant de temps en temps. \n" +
				"- Ajoute les oignons et laisse cuire jusqu'à ce qu'ils ramollissent (quelques minutes), toujours en remuant de temps en temps. \n" +
				"- Ajoute l'ail, les poivrons rouge et vert, le piment et mélange bien le tout. \n" +
				"- Ajoute les épices et remue soigneusement. \n" +
				"- Enfin, ajoute les tomates et le bouillon de poulet et laisse mijoter ta préparation avant de la retirer du feu.\n" +
				"- Place la casserole avec la base du chili dans le four préchauffé et laisse cuire pendant 1 heure en mélangeant de temps en temps. \n" +
				"- Au bout d'une heure, ajoute les haricots rouges. Laisse cuire pendant encore 15 minutes avant de retirer du four.\n" +
				"- Sers quelques cuillères de chili con carne dans un plat, puis ajoute le fromage et les oignons verts.\n"+
				" Ton chili con carne est prêt à être dégusté !\n");
			// Cookbook title for the Christmas set, paired with mcs_hdr_selectcookbook as the
			// screen header.
			Texts.Add ("gen_lbl_cookbook_xmas", "Recettes de Noël de Sara");
			Texts.Add ("gen_lbl_cookiecutters", "Emporte-pièces");
			Texts.Add ("gen_lbl_greenchilli", "Piment vert");
			Texts.Add ("gen_lbl_saltnpepper", "Sel et\npoivre");
			Texts.Add ("gen_lbl_sievedtomatoes", "Pulpe de \ntomates");
			Texts.Add ("mro_txt_sugarcookies", "Voici la recette de maman des petits gâteaux au sucre. Préparons-en\u00A0!");
			Texts.Add ("mm_btn_options", "Options");
			Texts.Add ("gen_lbl_darkmolasses", "Mélasse");
			Texts.Add ("gen_lbl_bakingsheet", "Papier\ncuisson");
			Texts.Add ("gen_lbl_chocolatemoussecake_part02", "Fais la crème au chocolat");
			Texts.Add ("mro_txt_fruitsmoothie", "Quelle chaleur\u00A0! Vite, un smoothie aux fruits bien rafraîchissant\u00A0!");
			Texts.Add ("gen_lbl_cupcakepaper", "Caissette \nà cupcakes");
			Texts.Add ("gen_lbl_chocolatewhitemix", "Crème au\nchocolat blanc");
			// Two-line label that breaks after "Riz", a three-letter first line.
			Texts.Add ("gen_lbl_ricedense", "Riz\ncompact");
			Texts.Add ("mcp_txt_churros_part01", "Préparons la pâte à churros.");
			Texts.Add ("gen_lbl_cranberrymixture", "Préparation d'airelles");
			Texts.Add ("gen_lbl_breadcrumbs", "Chapelure");
			Texts.Add ("gen_lbl_vinegarricemixture", "Mélange\nvinaigre de riz");
			Texts.Add ("gen_lbl_garlic", "Ail");
			// Double underscore before "united" and a trailing underscore, like its US
			// counterpart. The key must be matched with both exactly.
			Texts.Add ("mgo_btn_english__united_kingdom_", "UK English");
			Texts.Add ("mro_txt_xmasdoughnuts", "Ces adorables petits biscuits feront de super cadeaux de Noël\u00A0!");
			Texts.Add ("gen_lbl_whippedcream", "Crème\nfouettée");
			Texts.Add ("gen_lbl_cookiecutter", "Emporte-\npièce");
			Texts.Add ("mro_txt_risotto", "En Italie, il est impératif de savoir préparer un bon risotto. À ton tour !");
			Texts.Add ("gen_lbl_redvelvetcake_part01", "Prépare la pâte");
			Texts.Add ("gen_lbl_chocolatedip", "Sauce au chocolat");
			Texts.Add ("gen_lbl_meatloaf", "Pain de viande");
			Texts.Add ("gen_lbl_bowltiny", "Petit saladier");
			Texts.Add ("gen_lbl_sultanas", "Raisins secs dorés");
			Texts.Add ("gen_lbl_decoitem_bigflowervase", "Grand vase");
			Texts.Add ("gen_lbl_enchiladas_part01", "Fais frire la viande");
			Texts.Add ("gen_lbl_chocolate", "Chocolat");
			Texts.Add ("gen_lbl_pepperblack", "Poivre\nnoir");
			Texts.Add ("gen_lbl_keylimepie_part03", "Prépare la garniture");
			Texts.Add ("gen_lbl_mustard", "Moutarde");
			Texts.Add ("gen_lbl_christmaspuddingdough", "Pâte à pudding");
			Texts.Add ("mcr_txt_final_2star_xmasdinner", "Miam\u00A0! Ton repas de Noël a l'air délicieux.");
			Texts.Add ("mro_txt_cherrycupcake", "Il est tout simplement impossible de résister à ces cupcakes\u00A0!");
			Texts.Add ("recipe_travel6_gelato", "Préparons de la glace !");
			Texts.Add ("gen_lbl_xmasbiscuits_part04", "Décore les biscuits");
			Texts.Add ("mcp_txt_tiramisu_part01", "Pour commencer, il va nous falloir du café soluble.");
			Texts.Add ("mcr_txt_final_3star_macaroons", "Bravo\u00A0! Tu es passée maître dans l'art des macarons\u00A0!");
			Texts.Add ("gen_lbl_spaghetti", "Spaghettis");
			// Four capitalised groups: strawberry (6 lines), pistachio (6), chocolate (5) and
			// decoration (1). The instruction part has sub-titles in capitals without a colon,
			// each followed on the next line by its paragraph, with a lone "\n" piece between
			// sections. Several ingredient lines end in a space before "\n". The value ends with
			// "\n".
			Texts.Add ("mrd_txt_macaroons", "INGRÉDIENTS\u00A0:\n" +
				"\n" +
				"MACARONS AUX FRAISES\u00A0:\n" +
				"50\u00A0g d'amandes moulues\n" +
				"140\u00A0g de sucre glace\n" +
				"Les blancs de 2 gros œufs\n" +
				"1\u00A0cs de sucre en poudre\n" +
				"Colorant alimentaire rose\n" +
				"3\u00A0cs de confiture de fraise\n" +
				"\n" +
				"MACARONS À LA PISTACHE\u00A0:\n" +
				"200\u00A0g de sucre glace\n" +
				"55\u00A0g de pistaches \n" +
				"55\u00A0g d'amandes \n" +
				"90\u00A0g de blanc d'œuf\n" +
				"30\u00A0g de sucre en poudre\n" +
				"Fourrage à la vanille\n" +
				"\n" +
				"MACARONS AU CHOCOLAT\u00A0:\n" +
				"125\u00A0g de sucre glace\n" +
				"1\u00A0cs de cacao en poudre\n" +
				"100\u00A0g d'amandes moulues\n" +
				"Les blancs de 2 œufs moyens\n" +
				"Fourrage au chocolat\n" +
				"\n" +
				"DÉCORATION\u00A0:\n" +
				"Vermicelles colorés\n" +
				"\n" +
				"\n" +
				"INSTRUCTIONS\u00A0:\n" +
				"\n" +
				"Préchauffe le four à 210\u00A0°C. Place du papier cuisson sur une plaque de four et mets-la de côté.\n" +
				"\n" +
				"MACARONS AUX FRAISES\n" +
				"Tamise les amandes moulues et le sucre glace dans un grand saladier. Dans un autre saladier, bats les blancs d'œufs en neige molle. Ajoute le sucre en poudre et continue à battre jusqu'à ce que la neige soit brillante. Ajoute délicatement le mélange à base d'amandes avec une toute petite quantité de colorant alimentaire rose. Mélange jusqu'à ce que le tout soit uniformément rose. Transvase la pâte dans une poche à douille.\n" +
				"\n" +
				"MACARONS AUX PISTACHES\n" +
				"Place le sucre glace, les amandes et les pistaches dans un mixeur et mixe jusqu'à ce que le tout soient finement haché et bien amalgamé. Verse ce mélange dans un saladier. Dans un autre saladier, bats les blancs d'œufs avec le sucre en poudre jusqu'à obtention d'une neige molle. Incorpore alors délicatement cette neige au mélange jusqu'à ce que le tout soit bien amalgamé. Transvase la pâte dans une poche à douille.\n" +
				"\n" +
				"MACARONS AU CHOCOLAT\n" +
				"Dans un grand saladier, mélange le sucre glace, le cacao en poudre et les amandes moulues. Bats les blancs d'œufs en neige molle, puis ajoute-la aux ingrédients secs. Transvase la pâte dans une poche à douille.\n" +
				"\n" +
				"CUISSON ET PRÉSENTATION\n" +
				"Dépose des petits tas de pâte sur le papier cuisson. Laisse sécher les macarons pendant 10\u00A0minutes. C'est une étape importante qui donnera la bonne texture aux macarons. Puis place les macarons dans le four préchauffé et fais-les cuire 12 à 15 minutes.\n" +
				"\n" +
				"Sors les macarons du four et laisse-les refroidir entièrement. Assortis des paires de macarons de la même taille et de la même sorte, puis répartis une petite quantité de fourrage correspondant (une bonne cuillère à café) sur la moitié des macarons et place dessus l'autre moitié des macarons afin de former des petits sandwichs. Appuie doucement dessus. Garnis-les maintenant de vermicelles colorés et sers les macarons\u00A0!\n");
			// Plain dough label. The multi-line dough labels (cake, cookie, cupcake, brownie,
			// pizza) are separate keys.
			Texts.Add ("gen_lbl_dough", "Pâte");
			Texts.Add ("mcp_txt_xmaspudding_part01", "Commençons par la crème anglaise.");
			Texts.Add ("gen_lbl_chilliconcarne", "Chili con carne");
			Texts.Add ("gen_lbl_mixedpeel", "Écorces confites");
			// Ends with "\r\n", while ui_waitingtimer holds the same words without it. This value
			// is two characters longer, and a one-line display may show an extra empty line or a
			// stray character.
			Texts.Add ("gen_lbl_wait", "Patiente...\r\n");
			Texts.Add ("gen_lbl_pimientos", "Pimientos");
			Texts.Add ("gen_lbl_cookbook_italy", "Cuisine italienne de Sara");
			Texts.Add ("gen_lbl_olives", "Olives");
			Texts.Add ("gen_lbl_mashingtool", "Presse-purée");
			// Singular counterpart of gen_txt_unlockallcities. The recipe count is the literal
			// "3", and the value likewise ends with a trailing space.
			Texts.Add ("gen_txt_unlockcity", "Débloque une destination pour découvrir 3 recettes que Sara y a découvertes au cours de ses vacances ! ");
			Texts.Add ("gen_lbl_sugaryeastmix", "Mélange sucre/levure");
			// Endonym in the language list, another mgo_btn_ key.
			Texts.Add ("mgo_btn_dutch", "Nederlands");
			Texts.Add ("gen_lbl_decoitem_gondola", "Gondole");
			Texts.Add ("mcp_txt_chiliconcarne_part01", "Première étape : couper les ingrédients.");
			Texts.Add ("gen_lbl_mascarpone", "Mascarpone");
			Texts.Add ("mcp_btn_options", "Options");
			// Two-line label with "soja" alone on the second line.
			Texts.Add ("gen_lbl_soysauce", "Sauce\nsoja");
			Texts.Add ("gen_lbl_tortillas", "Tortillas");
			Texts.Add ("mcp_txt_vanillaicecream_part03", "La prochaine étape, c'est de faire prendre la glace au congélateur.");
			Texts.Add ("mro_txt_chiliconcarne", "Préparons un chili pimenté à souhait !");
			Texts.Add ("mcp_txt_sugarcookies_part01", "Cette recette est un secret de famille. Commençons par la pâte.");
			Texts.Add ("gen_lbl_brownie", "Brownies");
			Texts.Add ("mcr_txt_final_2star_chocolatemoussecake", "Miam\u00A0! Ton gâteau mousse au chocolat a l'air délicieux.");
			// Delete confirmation, answered through the yes/no keys.
			Texts.Add ("gen_txt_deletepic", "Veux-tu vraiment supprimer cette image ?");
			Texts.Add ("gen_lbl_platelarge", "Grande\nassiette");
			Texts.Add ("gen_lbl_peas", "Petits pois");
			Texts.Add ("gen_lbl_vanillaicecream", "Glace à la vanille");
			Texts.Add ("gen_lbl_brownies_part01", "Mixe le chocolat");
			Texts.Add ("gen_lbl_brownies_part03", "Fais cuire les brownies");
			Texts.Add ("mcp_txt_chocolatemoussecake_part02", "Miam, c'est au tour du chocolat maintenant...");
			Texts.Add ("gen_btn_no", "Non");
			// Another "\r\n" card. Trace: 5 ingredient lines, a blank line, "Pâte :" with 6 lines,
			// two blank lines, INSTRUCTIONS, a blank line, then 8 dash steps. The last step has no
			// line ending. "220 °C" uses an ordinary space, so a wrap may separate the number from
			// its unit here.
			Texts.Add ("mrd_txt_pizzatricolore", "INGRÉDIENTS\u00A0:\r\n"+
				"\r\n"+
				"1 tomate mûre coupée en fines rondelles\r\n"+
				"45 g de ricotta\r\n"+
				"1 gousse d'ail hachée\r\n"+
				"Basilic et parmesan râpé pour garnir\r\n"+
				"Sel et poivre pour assaisonner\r\n"+
				"\r\n"+
				"Pâte :\r\n"+
				"1 cs de levure sèche\r\n"+
				"250 g de farine (et un peu plus)\r\n"+
				"470 ml d'eau tiède (non chaude)\r\n"+
				"1 cc de sel\r\n"+
				"2 cs d'huile d'olive\r\n"+
				"Une pincée de sucre\r\n"+
				"\r\n"+
				"\r\n"+
				"INSTRUCTIONS\u00A0:\r\n"+
				"\r\n"+
				"- Préchauffe le four à 220 °C. \r\n"+
				"- Dans un petit saladier, mélange l'eau tiède, la levure sèche et le sucre. Mélange et laisse de côté jusqu'à ce que de la mousse se forme et que des bulles apparaissent à la surface. \r\n"+
				"- Dans un grand saladier, mélange la farine, le sel, l'huile d'olive, et quelques cuillères d'eau. \r\n"+
				"- Ajoute le mélange à base de levure et pétris le tout jusqu'à ce que tu obtiennes une consistance lisse et élastique, ni trop sèche, ni trop collante. \r\n"+
				"- Pétris la pâte pendant une minute sur une surface recouverte de farine et forme une boule. \r\n"+
				"- Place la pâte dans un saladier, badigeonne-la légèrement d'huile d'olive à l'aide d'un pinceau, et recouvre le saladier de film plastique. Laisse reposer la pâte pendant 20 à 30 minutes jusqu'à ce qu'elle ait doublé de volume. \r\n"+
				"- Retire le film plastique, et étale la pâte sur une surface recouverte de farine jusqu'à ce que tu obtiennes l'épaisseur souhaitée. \r\n"+
				"- Transfère la pâte étalée sur une plaque à pizza. Étale une fine couche de ricotta sur la pâte.");
			Texts.Add ("gen_lbl_sourcream", "Crème aigre");
			Texts.Add ("mcr_txt_final_2star_xmasdoughnuts", "Miam\u00A0! Tes biscuits de Noël en forme de beignets ont l'air délicieux.");
			// Inner double quotes are written as \" inside the literals, so the displayed text
			// shows them as plain quote marks around names such as "enneigé". Trace: four
			// capitalised ingredient groups, then instruction paragraphs each ending "\n" and
			// followed by a lone "\n" piece. The value closes with "\n" then "\n", giving an empty
			// last line.
			Texts.Add ("mrd_txt_gingerbreadhouse", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"PÂTE À PAIN D'ÉPICES\u00A0:\n"+
				"750\u00A0g de farine\n"+
				"1/2 cc de levure chimique\n"+
				"4 cc de gingembre moulu\n"+
				"4 cc de cannelle moulue\n"+
				"1/2 cc de clous de girofle moulus\n"+
				"1/2 cc de sel\n"+
				"170 g de beurre ramolli\n"+
				"300\u00A0g de cassonade blonde\n"+
				"2 gros œufs\n"+
				"240 ml de mélasse\n"+
				"1 cs d'eau\n"+
				"Glaçage royal\n"+
				"\n"+
				"FENÊTRES ET PORTE :\n"+
				"Boules de gomme colorées\n"+
				"Mini-bonbons colorés\n"+
				"Sucre d'orge pour le mur arrière\n"+
				"Couronne de Noël en bonbons\n"+
				"\n"+
				"TOIT ET CHEMINÉE :\n"+
				"Mini-bonbons colorés\n"+
				"Boules de gomme colorées\n"+
				"Bonbons à la menthe poivrée\n"+
				"\n"+
				"PAYSAGE :\n"+
				"Mini-bonbons colorés\n"+
				"Anneaux colorés\n"+
				"Bonbons \"feuilles de menthe\"\n"+
				"Bonhomme en pain d'épices\n"+
				"Sapin de Noël en bonbons\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Pour préparer la pâte à pain d'épices, mélange dans un grand saladier la farine, la levure chimique, le gingembre moulu, la cannelle moulue, les clous de girofle moulus et le sel. Réserve le tout. Dans un autre saladier, bats le beurre et la cassonade blonde pour obtenir une consistance légère et mousseuse. Ajoute les œufs, la mélasse et l'eau jusqu'à ce que tu obtiennes une consistance homogène. Ajoute la moitié du mélange de farine tout en battant pour qu'il s'amalgame à la pâte. Incorpore le reste du mélange de farine et pétris jusqu'à ce que tu obtiennes une boule de pâte. Enveloppe la boule de pâte dans un film plastique et place-la au réfrigérateur pendant au moins deux heures.\n"+
				"\n"+
				"Préchauffe le four à 180°C. Recouvre une plaque de cuisson de papier sulfurisé et laisse-la de côté. Coupe la pâte refroidie en deux. Place une moitié sur une planche à découper que tu auras au préalable farinée. À l'aide d'un rouleau à pâtisserie, aplatis la pâte pour former un rectangle de 5 mm d'épaisseur. \n"+
				"\n"+
				"À l'aide d'emporte-pièces, découpe deux pentagones pour former les murs avant et arrière de la maison, et deux rectangles pour former les murs latéraux. Aplatis à présent la seconde moitié de la pâte en un rectangle de 5\u00A0mm d'épaisseur. À l'aide d'emporte-pièces, découpe deux grands rectangles pour former le toit, et un petit rectangle ainsi que deux petits triangles pour former la cheminée. Place la pâte que tu as découpée sur la plaque de cuisson.\n"+
				"\n"+
				"Place la plaque de cuisson et la pâte découpée dans le four préchauffé et laisse cuire pendant 15 minutes. Après cela, laisse refroidir la pâte cuite sur une grille.\n"+
				"\n"+
				"Pour construire la maison, place un carton circulaire de 36\u00A0cm de diamètre sur ton plan de travail. Il servira de base. Recouvre-le de glaçage royal afin de créer un paysage \"enneigé\". Assemble les quatre murs et colle-les à l'aide de glaçage royal. Étale à nouveau du glaçage royal le long de chaque raccord extérieur. (Ne laisse aucun espace entre les murs.)\n"+
				"\n"+
				"Étale du glaçage royal sur le sommet des murs et dépose les deux grands rectangles restants afin de former le toit. Étale à nouveau du glaçage à l'extérieur des raccords. (Tu devras peut-être maintenir le toit en place pendant quelques minutes jusqu'à ce que le glaçage ait séché.) Lorsque le toit est stable, consolide à nouveau la structure avec du glaçage.\n"+
				"\n"+
				"Lorsque le toit est fixé, \"colle\" sur l'une de ses faces les deux petits triangles sur un de leurs bords, puis le petit rectangle à la verticale contre eux afin de former la cheminée. Laisse reposer la maison au moins 3 heures avant de la décorer.\n"+
				"\n"+
				"Lorsque la maison est consolidée, utilise une spatule à glaçage pour enrober le toit de la maison d'une épaisse couche de glaçage royal. À l'aide d'une poche à douille, trace des lignes droites ou ondulées sur le toit, et place des mini-bonbons colorés entre ces lignes. Place des bonbons à la menthe poivrée sur le sommet du toit, et d'autres mini-bonbons colorés ainsi que des boules de gomme sur la cheminée. À l'aide de la poche à douille, dessine des fenêtres (en motif de treillis) sur les murs de la maison, en représentant de la neige sur leur rebord. Utilise des boules de gommes colorées pour faire les volets. \n"+
				"\n"+
				"Dessine la porte d'entrée avec le glaçage et remplis-la. Place des mini-bonbons colorés autour du contour de la porte, et un bonbon pour former la poignée. Fixe une couronne de Noël en bonbons au-dessus de la porte et un sucre d'orge à l'arrière de la maison. Place des bonbons \"feuilles de menthe\" autour de la base de la maison pour symboliser des buissons. Crée une clôture autour de la maison en alternant anneaux colorés et mini-bonbons. Pour finir, dresse un sapin de Noël en bonbons et un bonhomme en pain d'épices près de la maison.\n"+
				"\n");
			// Shortest of the 2-star part messages, a single exclamation.
			Texts.Add ("mcr_txt_part_2star_01", "Quel talent\u00A0!");
			Texts.Add ("gen_lbl_xmasdoughnuts_part04", "Décore et sers");
			Texts.Add ("gen_lbl_fruitsmoothie_part02", "Smoothie de pêches");
			Texts.Add ("gen_lbl_cookiedough", "Pâte à\nbiscuit");
			Texts.Add ("gen_lbl_bbqchicken_part02", "Fais cuire le poulet");
			Texts.Add ("mrs_lbl_scrolltutorial", "Fais défiler les recettes pour en voir davantage\u00A0!");
			Texts.Add ("mcp_txt_xmasdoughnuts_part01", "Commençons par la pâte.");
			Texts.Add ("gen_lbl_homemadepizza_part04", "Fais cuire la pizza");
			Texts.Add ("gen_lbl_redvelvetcake_part02", "Termine la pâte");
			Texts.Add ("mcp_txt_xmasturkey_part01", "Commence par découper les ingrédients pour la farce.");
			Texts.Add ("gen_lbl_kiwi", "Kiwi");
			Texts.Add ("mcp_txt_californiarolls_part02", "Préparons maintenant vite les ingrédients pour sushi...");
			Texts.Add ("gen_lbl_dipsandnachos_part01", "Prépare le guacamole");
			Texts.Add ("gen_lbl_cookbook_sweets", "Les desserts de Sara");
			Texts.Add ("gen_lbl_crabstick", "Surimi");
			Texts.Add ("mcp_txt_redvelvetcake_part04", "Voici l'étape la plus amusante\u00A0: la décoration du gâteau\u00A0!");
			// Three groups of 9, 4 and 3 lines. The instruction part is two paragraphs, each
			// followed by a lone "\n" piece before the next. The second paragraph, the last piece,
			// has no line ending, so the value ends right after its final word.
			Texts.Add ("mrd_txt_xmasdoughnuts", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"PÂTE\u00A0:\n"+
				"280\u00A0ml de lait\n"+
				"3\u00A0cs de beurre fondu\n"+
				"2 gros œufs\n"+
				"2 cc d'extrait de vanille\n"+
				"3/4 cc de sel\n"+
				"2 cc de levure chimique\n"+
				"125\u00A0g de sucre glace\n"+
				"315\u00A0g de farine\n"+
				"\n"+
				"GLAÇAGE\u00A0:\n"+
				"250\u00A0g de sucre glace\n"+
				"4 cc de lait\n"+
				"4 cc de sirop de maïs clair\n"+
				"Colorant alimentaire\n"+
				"\n"+
				"DÉCORATION :\n"+
				"Vermicelles\n"+
				"Copeaux de chocolat\n"+
				"Noix de cajou\n"+
				"\n" +
				"INSTRUCTIONS :\n"+
				"\n" +
				"Dans un grand saladier, mélange le lait, le beurre, l'extrait de vanille, le sel, la levure chimique et le sucre glace. Ajoute la farine et mélange jusqu'à ce que tu obtiennes une consistance lisse. Couvre le saladier d'un film plastique et place-le au réfrigérateur pendant au moins une heure. Préchauffe le four à 180°C. Étale la pâte sur une planche à l'aide d'un rouleau à pâtisserie, et découpe des morceaux en forme de beignets. Cuis-les au four pendant 20 minutes. Sors-les ensuite du four et laisse-les complètement refroidir avant de les glacer.\n"+
				"\n" +
				"Verse le sucre glace dans 4 bols (un quart du sucre par bol). Ajoute une cuillère à café de lait et de sirop de maïs dans chacun des bols. Mélange le tout jusqu'à ce que tu obtiennes un glaçage que tu pourras tartiner (il ne faut pas que le mélange soit trop liquide). Ajoute du lait ou du sucre jusqu'à ce que tu obtiennes la consistance désirée. Teinte chaque bol à l'aide de colorant alimentaire. Étale le glaçage sur chaque biscuit et dépose-les sur une grille en attendant qu'il durcisse. Décore ensuite tes biscuits avant que le glaçage n'ait totalement figé.");
			// Plain two-word label, unrelated to the gen_lbl_bbqchicken step keys.
			Texts.Add ("gen_lbl_grilledchicken", "Poulet grillé");
			Texts.Add ("mcp_txt_spaghetti_part01", "Pour commencer, découpons les légumes pour préparer la sauce.");
			// Single-word label that names the holiday edition.
			Texts.Add ("gen_lbl_sccholiday", "Vacances");
			Texts.Add ("gen_lbl_decoitem_pumpkin", "?Grinning Pumpkin?");
			// Trace: 10 ingredient lines, some ending in a space before "\n", two blank lines,
			// INSTRUCTIONS, a blank line, then 7 dash steps. The last has no line ending. The
			// trailing spaces are invisible but count toward each line's measured width.
			Texts.Add ("mrd_txt_quesadillas", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"4 tortillas\n"+
				"75 g de cheddar râpé \n"+
				"2 cs d'huile d'olive \n"+
				"2 moitiés de blancs de poulet coupés en deux dans le sens de la longueur\n"+
				"Champignons émincés\n"+
				"Oignon émincé \n"+
				"Olives noires émincées\n"+
				"Tomate fraîche coupée en dés\n"+
				"Laitue hachée\n"+
				"Sel et poivre pour assaisonner\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"- Fais chauffer une poêle à feu moyen. Verse un filet d'huile d'olive dans la poêle, et ajoute une tortilla. \n"+
				"- Parsème la tortilla de fromage. Ajoute le poulet, en le disposant sur le fromage fondu. \n"+
				"- Ajoute la tomate, l'oignon, les champignons, les olives noires, la laitue et un peu de fromage. \n"+
				"- Sale et poivre, et recouvre le tout d'une deuxième tortilla. \n"+
				"- Couvre la casserole d'un couvercle, et laisse cuire pendant 10 minutes. \n"+
				"- Retourne délicatement la quesadilla, et verse à nouveau un peu d'huile dans la poêle. Laisse cuire 10 minutes, et retire la poêle du feu. \n"+
				"- Place la quesadilla sur une assiette, et découpe-la en quartiers. Sers avec de la sauce salsa et du guacamole.");
			// Three ingredients joined by hyphens in one label with no forced break.
			Texts.Add ("gen_lbl_flourcinnamongingermix", "Farine-cannelle-gingembre");
			Texts.Add ("gen_lbl_xmasturkey_part02", "Mélange les ingrédients");
			Texts.Add ("mcp_txt_gingerbreadhouse_part03", "Prête pour une construction en pain d'épices\u00A0?");
			Texts.Add ("gen_lbl_liquidbutter", "Beurre\nfondu");
			Texts.Add ("gen_lbl_onionsalt", "Sel à l'oignon");
			// The same words as gen_lbl_wait without the trailing "\r\n", so this is the
			// 11-character form.
			Texts.Add ("ui_waitingtimer", "Patiente...");
			Texts.Add ("mcr_txt_final_1star_sugarcookies", "Bon travail\u00A0! Tu as préparé des petits gâteaux sucrés\u00A0!");
			Texts.Add ("gen_lbl_icingbagempty", "Poche à\ndouille vide");
			Texts.Add ("btn_lbl_decorations", "Décorations");
			Texts.Add ("shop_lbl_new", "Nouveau");
			// Off state of the music toggle, paired with mgo_btn_musion.
			Texts.Add ("mgo_btn_musicoff", "Musique non");
			Texts.Add ("gen_lbl_shopname", "Décorations de Sara");
			Texts.Add ("gen_lbl_strawberryjam", "Confiture\nde fraise");
			Texts.Add ("gen_lbl_tinfoil", "Papier aluminium");
			Texts.Add ("gen_lbl_almondvanillaextract", "Mélange\namandes & vanille");
			Texts.Add ("gen_lbl_cookieunbaked", "Biscuit\ncru");
			Texts.Add ("gen_lbl_juiceorange", "Jus\nd'orange");
			Texts.Add ("gen_lbl_avocado", "Avocat");
			Texts.Add ("mcp_txt_gingerbreadhouse_part01", "La pâte est un peu compliquée, mais tu vas y arriver\u00A0!");
			Texts.Add ("shop_bundleperfecttable_name", "Table parfaite");
			// A five-character locked-state label of the mrs_lbl_ kind.
			Texts.Add ("mrs_lbl_locked", "Verr.");
			Texts.Add ("gen_lbl_decoitem_silverwarefork", "Fourchette en argent");
			// The ingredient list has 12 lines, a blank line, then 2 more. Steps are grouped by
			// blank lines, and some separators are " \n" lines that contain a single space rather
			// than nothing. Two pieces start with a space and continue the previous step. The
			// final step has no line ending.
			Texts.Add ("mrd_txt_pinatacookies", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"625 g de farine\n"+
				"1 cc de crème de tartre\n"+
				"1 cc de sel\n"+
				"1 cc de bicarbonate de soude\n"+
				"200 g de sucre\n"+
				"125 g de sucre glace\n"+
				"230 g de beurre fondu\n"+
				"2 œufs\n"+
				"230 ml d'huile végétale\n"+
				"1 cs d'extrait de vanille\n"+
				"1 cc d'extrait d'amande\n"+
				"Colorant alimentaire rose, jaune, violet, orange, bleu et noir\n"+
				"\n"+
				"Bonbons colorés\n"+
				"Glaçage décoratif\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"- Mélange la farine, la crème de tartre, le sel et le bicarbonate de soude dans un saladier. Mélange bien et laisse de côté. \n"+
				"- Dans un autre grand saladier, mélange le sucre, le sucre glace, le beurre fondu, les œufs et l'huile végétale, en battant bien. \n"+
				"- Ajoute petit à petit le mélange à base de farine, en mélangeant bien après chaque ajout. \n"+
				"- Ajoute les extraits de vanille et d'amande et mélange bien.\n"+
				"- Divise la pâte en six boules de même taille et ajoute une couleur à chaque boule jusqu'à ce que tu aies obtenu les couleurs souhaitées.\n"+
				"\n"+
				"- Recouvre de film plastique un récipient carré ou rectangulaire. Étale la pâte noire sur le film plastique, au fond du récipient.\n"+
				" \n"+
				"- Étale les pâtes restantes une à une et place-les en plusieurs couches sur la pâte noire. \n"+
				"- Couvre la pâte et place-la au réfrigérateur pendant 4 heures ou toute la nuit.\n"+
				" \n\n"+
				"- Préchauffe le four à 180 °C. \n"+
				"- Retire la pâte du récipient réfrigéré et enlève le film plastique. À l'aide d'un couteau bien aiguisé, découpe la pâte selon la quantité désirée de biscuits, chacun faisant environ 5 mm d'épaisseur.\n"+
				"\n"+
				"- Place la pâte découpée sur une plaque de cuisson recouverte de papier cuisson. Mets la plaque de cuisson dans le four préchauffé et laisse cuire pendant 12 minutes.\n"+
				"- Retire la pâte cuite du four et utilise immédiatement l'emporte-pièce en forme d'âne à piñata pour découper les biscuits en forme d'âne à rayures (la pâte noire forme les pieds). Chaque biscuit piñata sera composé de trois couches d'ânes.\n"+
				" Coupe chaque âne en deux dans le sens de la longueur. \n"+
				" \n"+
				"- Pour les biscuits qui seront utilisés comme couche du milieu, découpe les oreilles et les pattes, et enlève un petit carré dans le ventre pour qu'il y ait assez de place pour y placer le bonbon par la suite. Sois rapide car les biscuits s'effritent quand ils deviennent froids.\n"+
				" \n"+
				"- Laisse refroidir complètement les biscuits sur la plaque de cuisson. \n"+
				"- Mets du glaçage sur la couche de dessous. \n"+
				"- Place la couche du milieu par-dessus, puis mets des bonbons colorés dans le trou.\n"+
				"- Applique une autre couche de glaçage puis colle la couche du haut dessus. \n"+
				"- Répète la même opération avec les biscuits restants. \n"+
				"- Laisse durcir les biscuits au moins 30 minutes, puis place-les à la verticale au moment de servir.");
			// Same idea as the pudding card's chopped almonds, under its own ingredient key.
			Texts.Add ("gen_lbl_choppedalmonds", "Amandes hachées");
			Texts.Add ("gen_lbl_paletteknife", "Spatule à glaçage");
			Texts.Add ("gen_lbl_candycanes", "Sucres d'orge");
			Texts.Add ("gen_lbl_homemadepizza_part01", "Prépare la garniture");
			Texts.Add ("gen_lbl_homemadepizza", "Pizza maison");
			Texts.Add ("mcp_txt_brownies_part04", "Miam, servons maintenant ces délices au chocolat.");
			Texts.Add ("gen_lbl_californiarolls_part02", "Prépare les ingrédients");
			// Trace: 13 ingredient lines, two blank lines, INSTRUCTIONS, a blank line, then three
			// paragraphs, each followed by a blank line. The value ends with "\n". The vanilla is
			// split in the text (2 cc and 1 cc) while the list reads 3 cc, all as plain text.
			Texts.Add ("mrd_txt_redvelvetcake", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"250\u00A0g de farine\n"+
				"1\u00A0cc de sel\n"+
				"2\u00A0cc de cacao en poudre\n"+
				"60\u00A0ml de jus de betterave rouge\n"+
				"225\u00A0g de beurre\n"+
				"300\u00A0g de sucre\n"+
				"2 œufs\n"+
				"240\u00A0ml de lait fermenté\n"+
				"3\u00A0cc d'extrait de vanille\n"+
				"1\u00A0cc de bicarbonate de soude\n"+
				"1\u00A0cc de vinaigre blanc\n"+
				"115\u00A0g de fromage frais, ramolli\n"+
				"250\u00A0g de sucre glace\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Préchauffe le four à 180\u00A0°C. Huile légèrement un moule à gâteau rond et farine-le. Mélange la farine et le sel dans un saladier. Dans un autre saladier, mélange le cacao en poudre avec le jus de betterave rouge pour préparer la pâte de cacao. Dans un troisième (grand) saladier, combine le beurre avec le sucre en battant légèrement pendant 2 à 3 minutes. Ajoute les œufs, un après l'autre, et mélange bien à chaque fois. Ajoute le mélange farine-sel, le lait fermenté, 2\u00A0cc de vanille et la pâte de cacao, et amalgame bien le tout. Ajoute le vinaigre et le bicarbonate de soude et mélange bien. Verse la pâte à gâteau dans le moule et fais cuire environ 30 minutes dans le four préchauffé jusqu'à ce que, si tu plantes une fourchette au centre du gâteau, elle en ressorte propre. \n"+
				"\n"+
				"Prépare le glaçage pendant que le gâteau refroidit. Dans un saladier, mélange le fromage frais avec le beurre. Puis ajoute 1\u00A0cc de vanille ainsi que le sucre glace et mélange bien au batteur électrique jusqu'à ce que le tout soit léger et mousseux.\n"+
				"\n"+
				"À l'aide d'un couteau bien tranchant, coupe le gâteau refroidi en 3 couches. À l'aide d'une palette ou d'une spatule, étale du glaçage au fromage frais sur la couche inférieure du gâteau. Place délicatement au-dessus une autre couche de gâteau et répète l'opération. Place la dernière couche de gâteau dessus et recouvre le gâteau entier avec le reste du glaçage. Répartis les miettes de gâteau sur le glaçage des bords du gâteau.\n");
			// A dish label whose key spells "chili" with one "l", alongside gen_lbl_chilliconcarne
			// with two. Both keys are added with the same value.
			Texts.Add ("gen_lbl_chiliconcarne", "Chili con carne");
			Texts.Add ("shop_bundlehalloween_name", "Décorations d'Halloween");
			Texts.Add ("mm_txt_sarawelcome_01", "Bienvenue à l'école de cuisine de Sara. Préparons quelque chose.");
			// Plural minute word, the counterpart to time_minute.
			Texts.Add ("time_minutes", "minutes");
			Texts.Add ("gen_lbl_christmaspudding", "Christmas pudding");
			Texts.Add ("gen_lbl_decoitem_foldednapkin", "Serviette pliée");
			Texts.Add ("gen_lbl_crackers", "Biscuits");
			Texts.Add ("shop_bundlefruits_name", "Fruits");
			Texts.Add ("gen_lbl_glass", "Verre");
			// Two-word label without a forced break.
			Texts.Add ("gen_lbl_marzipan", "Pâte amandes");
			Texts.Add ("gen_lbl_juicelemon", "Jus de\ncitron");
			Texts.Add ("gen_lbl_freezer", "Congélateur");
			Texts.Add ("mgo_btn_portuguese", "Português");
			Texts.Add ("gen_lbl_foodcolor", "Colorant\nalimentaire");
			Texts.Add ("gen_lbl_xmaspudding", "Christmas pudding");
			Texts.Add ("gen_lbl_decoitem_italyflag", "Drapeau italien");
			Texts.Add ("gen_lbl_housepieces", "Parties de la maison");
			Texts.Add ("mcp_txt_chocolatemoussecake_part03", "Bon, préparons maintenant la garniture de la tarte.");
			Texts.Add ("moc_txt_credits", "Crédits");
			Texts.Add ("gen_lbl_berrysmoothie", "Smoothie de\nfruits rouges");
			Texts.Add ("gen_lbl_keylimepie_part04", "Décore la tarte");
			// Unlock button caption. The related keys btn_lbl_unlockall and gen_lbl_unlockcity are
			// separate.
			Texts.Add ("btn_lbl_unlock_city", "Débloquer cette ville");
			Texts.Add ("gen_lbl_cityname_venice", "Venise");
			Texts.Add ("gen_lbl_sushirolls", "Rouleaux\nde sushi");
			Texts.Add ("gen_lbl_parsley", "Persil");
			Texts.Add ("gen_lbl_macaroonfrench", "Macarons à\nla pistache");
			Texts.Add ("gen_lbl_walnuts", "Noix");
			Texts.Add ("gen_lbl_mistletoe", "Houx");
			Texts.Add ("mcr_txt_final_2star_xmasturkey", "Miam\u00A0! Ta dinde rôtie a l'air délicieuse.");
			Texts.Add ("mcp_txt_xmasdinner_part03", "Il faut un bel accompagnement\u00A0; des pommes de terre au four garnies par exemple\u00A0!");
			// Tap-and-hold hint, one more gen_txt_tut_deco_ step.
			Texts.Add ("gen_txt_tut_deco_taphold", "Appuie quelques secondes sur l'élément que tu veux sélectionner.");
			Texts.Add ("gen_lbl_smarties", "Bonbons au\nchocolat");
			Texts.Add ("gen_lbl_pepper", "Poivre");
			Texts.Add ("gen_lbl_dipper", "Louche");
			Texts.Add ("gen_lbl_soymilk", "Lait de\nsoja");
			Texts.Add ("mcp_txt_redvelvetcake_part02", "La pâte n'est pas encore prête. Il manque encore quelques ingrédients...");
			// Question asked when leaving decoration mode, ending with an ordinary space before
			// '?'.
			Texts.Add ("gen_lbl_decomode_keeporreturn", "As-tu terminé de décorer ce plat ?");
			Texts.Add ("mcp_txt_xmasbiscuits_part02", "Fais attention à pétrir suffisamment la pâte.");
			Texts.Add ("gen_lbl_macaroons_part02", "Macarons à la pistache");
			Texts.Add ("gen_lbl_brownies", "Brownies");
			// The off state of the hint toggle, paired with mgo_btn_guideon.
			Texts.Add ("mgo_btn_guideoff", "Astuces désactivées");
			Texts.Add ("mcr_txt_final_1star_chocolatemoussecake", "Bon travail\u00A0! Tu as préparé un gâteau mousse au chocolat\u00A0!");
			Texts.Add ("gen_lbl_xmasturkey_part04", "Fais rôtir la dinde");
			Texts.Add ("gen_lbl_turkey", "Dinde");
			Texts.Add ("gen_lbl_instantcoffee", "Café soluble");
			Texts.Add ("gen_lbl_frosting", "Garniture");
			Texts.Add ("gen_lbl_sugar", "Sucre");
			Texts.Add ("gen_lbl_tiramisu_part01", "Prépare le café");
			Texts.Add ("gen_lbl_chocolatemoussecake_part03", "Prépare la garniture");
			Texts.Add ("gen_lbl_peachdices", "Dés de\npêche");
			Texts.Add ("recipe_travel10_churros", "Préparons des churros au chocolat !");
			// A single capital ligature Œ (U+0152), one character, as the whole label.
			Texts.Add ("gen_lbl_egg", "Œuf");
			Texts.Add ("mcp_txt_macaroons_part01", "Commençons par les macarons aux fraises.");
			Texts.Add ("mcp_txt_sugarcookies_part02", "Sers-toi d'emporte-pièces pour découper les biscuits.");
			Texts.Add ("mcp_txt_pizzatricolore_part01", "Pour commencer, il faut découper les ingrédients.");
			Texts.Add ("gen_lbl_ketchup", "Ketchup");
			Texts.Add ("gen_lbl_sprinkleschocolate", "Vermicelles au\nchocolat");
			Texts.Add ("gen_lbl_potatohalves", "Demi-pommes de terre");
			Texts.Add ("gen_lbl_gelatin", "Gélatine");
			Texts.Add ("gen_lbl_peach", "Pêche");
			// Trace: 14 ingredient lines, two blank lines, INSTRUCTIONS, a blank line, 6 dash
			// steps. The last has no line ending. Olive oil appears twice in the list with
			// different amounts, as two separate lines.
			Texts.Add ("mrd_txt_spaghetti", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"250 g de bœuf maigre haché\n"+
				"60 ml d'huile d'olive\n"+
				"6 tranches de lard coupé en dés\n"+
				"1 oignon émincé\n"+
				"2 carottes coupées en petits dés\n"+
				"3 gousses d'ail émincées\n"+
				"2 branches de céleri coupées en petits dés\n"+
				"400 g (1 boîte) de tomates concassées\n"+
				"200 g de concentré de tomates\n"+
				"1 cc d'origan\n"+
				"2 cs de persil haché\n"+
				"Sel et poivre pour assaisonner\n"+
				"500 g de spaghettis\n"+
				"1 cs d'huile d'olive\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"- Fais chauffer une poêle à feu moyen, puis ajoute l'huile d'olive et les dés de lard. Mélange bien. \n"+
				"- Ajoute progressivement le bœuf en mélangeant pour séparer les morceaux, et fais-le dorer. Laisse cuire quelques minutes. \n"+
				"- Lorsque la viande est bien cuite, ajoute l'oignon, les carottes, le céleri et l'ail. Mélange le tout, et laisse mijoter quelques minutes en mélangeant de temps en temps. \n"+
				"- Ajoute le concentré de tomates, les tomates concassées, et assaisonne avec l'origan, le sel et le poivre. Mélange bien et laisse cuire pendant 5 minutes. \n"+
				"- Sale une casserole d'eau bouillante et ajoute les spaghettis. Submerge-les délicatement, ajoute 1 cs d'huile d'olive, mélange et laisse cuire pendant 7 à 10 minutes. \n"+
				"- Égoutte les spaghettis et sers-les sur une assiette. Verse la sauce sur les spaghettis et garnis de persil. Sers chaud.");
			// Two titled ingredient groups of 6 and 9 lines. The instruction part has two
			// plain-text sub-titles ending in ":". Some pieces begin with a space or consist of "
			// \n", so blank-looking lines may hold a single space. The value ends with "\n".
			Texts.Add ("mrd_txt_enchiladas", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"Garniture :\n"+
				"4 moitiés de blancs de poulet\n"+
				"1 boîte de haricots rouges\n"+
				"170 g de cheddar râpé\n"+
				"3 oignons verts\n"+
				"5 g de coriandre hachée\n"+
				"4 tortillas\n"+
				"\n"+
				"Sauce enchilada :\n"+
				"60 ml d'huile d'olive\n"+
				"2 cc de farine à levure incorporée\n"+
				"30 g de piment en poudre\n"+
				"1 boîte de sauce tomate\n"+
				"350 ml d'eau\n"+
				"1/4 de cc de cumin moulu\n"+
				"1/4 de cc d'ail en poudre\n"+
				"1/4 de cc de sel d'oignon\n"+
				"Sel pour le goût\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Préparation de la garniture et de la sauce :\n" +
				"\n" +
				"-  Coupe le poulet en lamelles et fais-le frire avec un filet d'huile à feu moyen. Sale et poivre. Retire le poulet du feu quand il est ferme et qu'il n'est plus rose. Mets le poulet cuit dans un grand saladier et réserve-le.\n"+
				" \n"+
				"- Dans une casserole à feu doux, fais chauffer l'huile et ajoute la farine et le piment en poudre. Fais cuire le mélange jusqu'à ce qu'il devienne brun clair, en remuant constamment.\n"+
				" \n"+
				"- Ajoute la sauce tomate, l'eau, le cumin moulu, l'ail en poudre et le sel d'oignon. Mélange bien.\n"+
				" Poursuis la cuisson à feu moyen jusqu'à ce que le mélange s'épaississe légèrement (environ 10 minutes).\n"+
				" Sale à ton goût.\n\n" +
				"\n" +
				"Assemble les enchiladas :\n"+
				"- Dans le saladier qui contient le poulet cuit, ajoute les oignons verts, la coriandre, les haricots et le cheddar. Mélange bien. \n"+
				"-  Préchauffe le four à 175 °C.\n"+
				" \n"+
				"- Place les tortillas sur une surface plane, et dispose le mélange de poulet en faisant une ligne au centre de chaque tortilla. Roule les tortillas et place-les dans un plat de cuisson.\n"+
				" \n"+
				"- Recouvre les tortillas roulées de sauce enchilada, puis de fromage râpé supplémentaire. Place le plat dans le four préchauffé et fais cuire pendant 20 minutes, ou jusqu'à ce que le fromage soit fondu.\n");
			// The only mgo_btn_ language key whose value is a French word rather than an endonym.
			Texts.Add ("mgo_btn_spanish", "Espagnol");
			Texts.Add ("mcp_txt_chocolatemoussecake_part01", "Le fond est préparé à base de biscuits. Délicieux, non\u00A0?");
			Texts.Add ("mcr_txt_final_2star_01", "Miam\u00A0! Ça a l'air délicieux\u00A0!");
			// Plain endonym without a region, alongside the two region-specific English keys.
			Texts.Add ("mgo_btn_english", "English");
			// Written in Latin letters, so it needs no Cyrillic glyphs in the font used by the
			// language list.
			Texts.Add ("mgo_btn_russian", "Russkiy");
			Texts.Add ("gen_lbl_lid", "Couvercle");
			Texts.Add ("gen_lbl_scallions", "Échalotes");
			Texts.Add ("mcr_txt_part_1star_03", "Génial\u00A0! Tu es sur la bonne voie\u00A0!");
			Texts.Add ("gen_lbl_ricotta", "Ricotta");
			Texts.Add ("gen_lbl_decoitem_pinataanimal", "Piñata en forme d'âne");
			Texts.Add ("mcp_txt_homemadepizza_part01", "Coupe des légumes pour garnir la pizza, mais fais bien attention\u00A0!");
			Texts.Add ("gen_lbl_chocolatemoussecake", "Gâteau mousse au chocolat");
			Texts.Add ("gen_lbl_quesadillas", "Quesadillas");
			Texts.Add ("mcr_txt_final_1star_redvelvetcake", "Bon travail\u00A0! Tu as préparé un gâteau rouge\u00A0!");
			// Stir hint. Like the timer and slice hints, it is one unbroken sentence pair with no
			// line break.
			Texts.Add ("gen_txt_tut_stir", "Suis le modèle avec ton doigt aussi vite que possible. Aide Sara à atteindre le sommet de la barre pour gagner toujours plus de points !");
			Texts.Add ("gen_lbl_rice", "Riz");
			Texts.Add ("gen_lbl_avocadolemonmixture", "Avocat\ncitronné");
			Texts.Add ("mro_txt_bbqchicken", "Des sandwichs au poulet barbecue bien relevés. Tu vas adorer\u00A0!");
			Texts.Add ("mcp_txt_fruitsmoothie_part03", "La pêche, c'est bon, mais les fruits rouges, c'est encore meilleur\u00A0!");
			Texts.Add ("gen_lbl_decoitem_maracas", "Maracas");
			Texts.Add ("gen_lbl_xmasdinner_part01", "Pain de viande");
			Texts.Add ("gen_lbl_choclatewhitemix", "Mélange au\nchocolat blanc");
			Texts.Add ("gen_lbl_pizzacrust", "Pâte à\npizza");
			Texts.Add ("mcp_hdr_options", "Options");
			Texts.Add ("mcp_txt_xmasbiscuits_part03", "Prends les emporte-pièces et réalise toutes sortes de formes de Noël\u00A0!");
			Texts.Add ("mcp_txt_californiarolls_part04", "Arrangeons maintenant joliment les sushis sur un plat\u00A0!");
			Texts.Add ("gen_btn_facebook", "Aime-moi\u00A0!");
			Texts.Add ("mcr_txt_final_2star_xmasbiscuits", "Miam\u00A0! Tes biscuits de Noël ont l'air délicieux.");
			Texts.Add ("gen_lbl_cherry", "Cerise");
			Texts.Add ("gen_lbl_xmasdoughnuts_part03", "Prépare le glaçage");
			Texts.Add ("mro_txt_pizzatricolore", "Mes trois couleurs préférées pour ma pizza favorite !");
			// Caption for restoring purchases, one of the mgo_btn_ option captions.
			Texts.Add ("mgo_btn_resetpurchase", "Restaurer les achats");
			Texts.Add ("gen_lbl_californiarolls", "California rolls");
			Texts.Add ("gen_lbl_pot", "Casserole");
			Texts.Add ("mcp_txt_vanillaicecream_part04", "Super\u00A0! Plus que les garnitures et on goûte!");
			Texts.Add ("gen_lbl_oil", "Huile");
			Texts.Add ("mcr_txt_final_1star_homemadepizza", "Bon travail\u00A0! Tu as préparé une pizza maison\u00A0!");
			// Intro line for decoration mode, the first of the gen_txt_tut_ deco texts a caller
			// would show.
			Texts.Add ("gen_txt_tut_dec_intro", "Décorons notre plat. Place les accompagnements et les décorations de table, et prends une photo pour impressionner tous tes amis !");
			Texts.Add ("gen_lbl_stock", "Bouillon");
			Texts.Add ("mcp_txt_xmasbiscuits_part04", "Faisons cuire et décorons les biscuits. Fais preuve de créativité\u00A0!");
			Texts.Add ("gen_lbl_frostinggreen", "Glaçage vert");
			Texts.Add ("mcr_txt_result_1ribbon_es", "Bien ! Tu as suivi la recette à la perfection !");
			// Key spelled "buiscuit", with the same value as gen_lbl_biscuits. Both spellings are
			// added.
			Texts.Add ("gen_lbl_buiscuit", "Boudoirs");
			Texts.Add ("gen_lbl_vanillaicecream_part04", "Décore et sers");
			Texts.Add ("gen_lbl_icingbag", "Poche à\ndouille");
			Texts.Add ("gen_lbl_brownies_part02", "Mélange les ingrédients");
			Texts.Add ("gen_lbl_decoitem_xmas", "?Reindeer?");
			Texts.Add ("mcp_txt_homemadepizza_part03", "Assemblons le tout maintenant...");
			Texts.Add ("gen_lbl_scoop", "Cuillère à glace");
			Texts.Add ("gen_lbl_juicecherry", "Jus de \ncerise");
			Texts.Add ("mcp_txt_fruitsmoothie_part04", "Maintenant le smoothie tutti frutti et nous pourrons les servir tous\u00A0!");
			Texts.Add ("gen_lbl_decoitem_romanpillar", "Colonne romaine");
			Texts.Add ("gen_lbl_decoitem_wrappedcandy", "Bonbons");
			Texts.Add ("gen_lbl_californiarolls_part01", "Fais cuire le riz");
			Texts.Add ("gen_lbl_tray", "Plaque");
			Texts.Add ("gen_lbl_xmasdinner", "Repas de Noël");
			Texts.Add ("shop_bundlechristmas_name", "Décorations de Noël");
			// Shown when decoration mode reaches its limit. The limit itself is not part of this
			// text.
			Texts.Add ("gen_txt_decomode_maximum", "Décorations maximales !");
			Texts.Add ("gen_lbl_greenolives", "Olives vertes");
			Texts.Add ("mcp_txt_xmasdinner_part04", "Tu as faim\u00A0? Mets la table et sers les plats\u00A0!");
			Texts.Add ("gen_lbl_greenpeas", "Petits pois");
			Texts.Add ("gen_lbl_xmasdinner_part03", "Pommes de terre farcies");
			// Leave-confirmation text, paired in form with pc_txt_warningrestart.
			Texts.Add ("pc_txt_warningleave", "Vraiment abandonner et retourner au menu principal\u00A0?");
			Texts.Add ("mcp_txt_chocolatemoussecake_part04", "Décore-la pour qu'elle soit aussi belle que bonne\u00A0!");
			Texts.Add ("gen_lbl_gelato_part01", "Prépare la glace");
			Texts.Add ("mcr_txt_final_1star_brownies", "Bon travail\u00A0! Tu as préparé des brownies\u00A0!");
			Texts.Add ("mcr_txt_final_2star_fruitsmoothie", "Miam\u00A0! Tes smoothies aux fruits ont l'air délicieux.");
			Texts.Add ("gen_lbl_bowlsmall", "Bol");
			Texts.Add ("gen_lbl_eggs", "Œufs");
			Texts.Add ("gen_lbl_decoitem_chickendrumstick", "Pilons de poulet");
			Texts.Add ("mcp_txt_xmasdoughnuts_part04", "Glace et décore les biscuits. N'oublie pas de goûter\u00A0!");
			Texts.Add ("gen_lbl_cream", "Crème");
			// A result-screen line of the mcr_txt_ kind, separate from the star messages.
			Texts.Add ("mcr_txt_result_newdecoitem", "Félicitations, tu as débloqué une nouvelle décoration !");
			Texts.Add ("gen_lbl_cranberries", "Airelles");
			// Key with the prefix mgp_ rather than mgo_. It holds the same "Son oui" value and
			// must be requested with that exact prefix.
			Texts.Add ("mgp_btn_soundon", "Son oui");
			Texts.Add ("gen_lbl_basilleaves", "Feuilles de basilic");
			Texts.Add ("gen_lbl_bakingpowder", "Levure\nchimique");
			Texts.Add ("mcr_txt_result_1ribbon_it", "Buono ! Tu as suivi la recette à la perfection !");
			Texts.Add ("gen_lbl_decoitem_kiwihalves", "Kiwis coupés en deux");
			Texts.Add ("gen_lbl_chocolatemoussecake_part01", "Prépare le fond");
			Texts.Add ("gen_txt_tut_deco_trash", "Fais glisser les éléments dans la poubelle pour les jeter.");
			Texts.Add ("gen_lbl_macaroons_part04", "Fais cuire les macarons");
			Texts.Add ("gen_lbl_jellyrings", "Anneaux");
			Texts.Add ("recipe_travel2_risotto", "Préparons un risotto !");
			Texts.Add ("gen_lbl_nachos", "Nachos");
			Texts.Add ("mcr_txt_final_3star_keylimepie", "Bravo\u00A0! Tu es passée maître dans l'art des tartes au citron\u00A0!");
			Texts.Add ("gen_lbl_crustbaked", "Fond\ncuit");
			Texts.Add ("gen_lbl_brownsugar", "Sucre brun");
			Texts.Add ("gen_lbl_chocolatefilling", "Fourrage au\nchocolat");
			Texts.Add ("mcr_txt_final_3star_01", "Bravo\u00A0! Tu as réalisé cette recette avec brio !");
			Texts.Add ("mcp_txt_bbqchicken_part01", "Le BBQ, c'est toujours relevé, alors commence par épicer le poulet.");
			Texts.Add ("mgo_btn_polish", "Polski");
			Texts.Add ("gen_lbl_pinatacookies_part01", "Prépare la pâte");
			Texts.Add ("gen_lbl_cornsyrup", "Sirop de maïs");
			Texts.Add ("gen_lbl_sugarcookies_part01", "Prépare la pâte");
			Texts.Add ("gen_lbl_decoitem_carrotflower", "Boulette de viande");
			Texts.Add ("gen_lbl_decoitem_olive", "Olive");
			Texts.Add ("mrd_txt_chocolatemoussecake", "INGRÉDIENTS\u00A0:\n"+
				"\n"+
				"15 biscuits au chocolat fourrés à la crème (Oreos)\n"+
				"4\u00A0cs de beurre fondu\n"+
				"950\u00A0g de chocolat blanc, haché\n"+
				"115\u00A0g de fromage frais\n"+
				"250\u00A0ml de crème épaisse\n"+
				"1\u00A0cc de vanille\n"+
				"1\u00A0cc de gélatine\n"+
				"17 biscuits fourrés au chocolat\n"+
				"Fruits rouges en tranches pour la décoration\n"+
				"Pépites de chocolat pour la décoration\n"+
				"\n"+
				"\n"+
				"INSTRUCTIONS\u00A0:\n"+
				"\n"+
				"Écrase les biscuits au chocolat fourrés et mélange les miettes avec le beurre fondu jusqu'à ce que le tout soit lisse. Verse le mélange dans un moule de 22\u00A0cm et tasse bien pour former le fond. Place les biscuits fourrés au chocolat dans le moule comme indiqué dans le jeu.\n"+
				"\n"+
				"Verse un fond d'eau dans une casserole et place-la sur un feu doux. Place sur la casserole un saladier résistant à la chaleur de façon à ce qu'il ne touche ni le fond ni l'eau. Dans le saladier, mélange le chocolat blanc, le fromage frais et la gélatine, et réchauffe jusqu'à ce que le tout ait fondu. Ajoute ensuite la vanille et mélange bien. Retire le saladier du feu et laisse tiédir à température ambiante.\n"+
				"\n"+
				"Bats la crème épaisse dans un mixeur jusqu'à ce qu'elle soit ferme. Incorpore délicatement la crème fouettée au mélange pour garniture jusqu'à ce que tout soit bien amalgamé. Verse le mélange dans le moule à gâteau et place au réfrigérateur pendant 4 heures. Décore avec des fruits rouges et des pépites de chocolat avant de servir.\n");
			Texts.Add ("gen_lbl_string", "Ficelle de cuisine");
			Texts.Add ("shop_lbl_unlock", "Débloquer pour :");
			Texts.Add ("gen_lbl_fullversion", "Version complète");
			Texts.Add ("mcp_txt_enchiladas_part01", "La viande doit être bien cuite. Fais attention avec l'huile bouillante !");
			Texts.Add ("mcr_txt_final_2star_cherrycupcake", "Miam\u00A0! Tes cupcakes aux cerises ont l'air délicieux\u00A0!");
			// "\r\n" card. Trace: 6 ingredient lines, two blank lines, INSTRUCTIONS, a blank line,
			// then 9 dash steps. Most steps end with a space before "\r\n", and the final step has
			// no line ending.
			Texts.Add ("mrd_txt_tiramisu", "INGRÉDIENTS\u00A0:\r\n" +
				"\r\n" +
				"450 g de mascarpone\r\n" +
				"5 jaunes d'œufs\r\n" +
				"2 paquets de boudoirs\r\n" +
				"190 g de sucre blanc\r\n" +
				"60 ml de café corsé\r\n" +
				"3/4 de cs de cacao en poudre non sucré\r\n" +
				"\r\n" +
				"\r\n" +
				"INSTRUCTIONS\u00A0:\r\n" +
				"\r\n" +
				"- Prépare du café à l'aide d'une cafetière, et laisse-le refroidir dans un bol. \r\n" +
				"- Dans une casserole de taille moyenne, mélange les jaunes d'œufs et le sucre. \r\n" +
				"- Bats le mascarpone dans le mélange à base de jaunes d'œufs jusqu'à ce que tu obtiennes une consistance légère.\r\n" +
				"- Trempe les boudoirs dans le mélange un par un, et dispose-les au fond d'un plat de 17 sur 25 cm.\r\n" +
				"- Verse sur les boudoirs la moitié du mélange à base de mascarpone, et saupoudre le tout de cacao.\r\n" +
				"- Trempe à nouveau les boudoirs un par un, et dispose-les sur le cacao.\r\n" +
				"- Verse à nouveau la moitié du mélange à base de mascarpone sur les boudoirs, et saupoudre de cacao. \r\n" +
				"- Si tu le veux, tu peux également parsemer le tiramisu de pépites de chocolat. \r\n" +
				"- Couvre le plat, et laisse-le au réfrigérateur pendant 4 à 6 heures ou jusqu'à ce que ton tiramisu soit figé.");
			Texts.Add ("gen_lbl_xmasbiscuits_part02", "Prépare la pâte");
			Texts.Add ("gen_lbl_choppedgreenpepper", "Poivron vert haché");
			Texts.Add ("gen_lbl_walnut", "Noix");
			Texts.Add ("mcp_txt_homemadepizza_part02", "Il faut que le poulet marine quelque temps.");
			Texts.Add ("mcp_txt_risotto_part01", "On doit tout d'abord préparer quelques ingrédients.");
			Texts.Add ("gen_lbl_quesadillas_part01", "Coupe les légumes");
			Texts.Add ("mcr_txt_part_1star_02", "Bien joué. Continue comme ça\u00A0!");
			// The last entry added. Once the constructor returns here without an exception, the
			// table is complete, and every later lookup sees all the keys above.
			Texts.Add ("gen_lbl_sarapromopage", "Le monde de Sara");
		}
	}
}
