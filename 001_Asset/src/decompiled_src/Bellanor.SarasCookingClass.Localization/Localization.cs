/*
 * Maps fixed text keys to Brazilian Portuguese strings for the game's interface, covering
 * ingredient and tool labels, step titles, tutorial hints, result messages, menu buttons and full
 * recipe texts. All the data sits in one static dictionary that is built once, when the class is
 * first used, from a collection initializer. Other code reads the text by key and receives the
 * string exactly as stored, including any embedded line breaks. The class holds only data, with no
 * methods, so the order in which keys are listed has no effect on lookup.
 */
using System.Collections.Generic;

namespace Bellanor.SarasCookingClass.Localization
{
	/// <summary>
	/// Only a static field is declared here, so no instance is ever needed; callers reach the text
	/// through the type name. The static initializer runs before the first access to Texts. If it
	/// fails, for example because a key is added twice, the runtime wraps the error in a
	/// TypeInitializationException, and every later use of this class in the same process fails
	/// with it too. A key that exists in another language table but not here is simply absent from
	/// this dictionary.
	/// </summary>
	public class Portuguese__Brazil_
	{
		/// <summary>
		/// The initializer calls Add for each pair, so two entries with the same key throw
		/// ArgumentException while the type is initialized; any key added during maintenance must
		/// be unique, and the default comparer matches keys by exact, case-sensitive ordinal
		/// comparison. Looking up "gen_lbl_apple" with the indexer returns "Maçã", while an unknown
		/// key throws KeyNotFoundException; TryGetValue returns false instead. Values keep their
		/// "\n" and "\r\n" sequences, so a label such as "Tigela\ngrande" displays on two lines.
		/// Neither the field nor the dictionary is readonly, so any code can replace the field or
		/// change entries at runtime.
		/// </summary>
		public static Dictionary<string, string> Texts = new Dictionary<string, string>
		{
			{
				"mcr_txt_final_2star_homemadepizza",
				"Nham! Sua pizza parece deliciosa."
			},
			{
				"gen_lbl_butter",
				"Manteiga"
			},
			{
				"mcp_txt_xmaspudding_part02",
				"Vamos misturar todos os ingredientes gostosos."
			},
			{
				"mro_btn_buy",
				"Comprar"
			},
			{
				"mcr_txt_final_3star_bbqchicken",
				"Delícia! Você dominou a arte de fazer sanduíches de frango com barbecue!"
			},
			{
				"mcr_txt_final_2star_sugarcookies",
				"Nham! Seus biscoitos de açúcar parecem deliciosos."
			},
			{
				"gen_lbl_juiceredbeet",
				"Suco de\nbeterraba"
			},
			{
				"gen_lbl_cherrycupcake_part01",
				"Prepare a mistura de cereja"
			},
			{
				"gen_lbl_apple",
				"Maçã"
			},
			{
				"recipe_travel11_quesadillas",
				"Vamos fazer quesadillas!"
			},
			{
				"mcr_txt_final_3star_californiarolls",
				"Delícia! Você dominou a arte de fazer sushi califórnia!"
			},
			{
				"mro_txt_xmaspudding",
				"Esta delícia inglesa especial tem gosto de Natal!"
			},
			{
				"gen_lbl_groundsage",
				"Sálvia moída"
			},
			{
				"gen_lbl_milanocookie",
				"Biscoitos\nMilano"
			},
			{
				"gen_lbl_enchiladas",
				"Enchiladas de Frango"
			},
			{
				"mgo_hdr_options",
				"Opções"
			},
			{
				"mcr_txt_final_1star_xmasturkey",
				"Bom trabalho! Você fez peru assado."
			},
			{
				"gen_txt_tut_deco_pincerscale",
				"Faça o movimento de pinça com os dedos para mudar o tamanho."
			},
			{
				"mro_txt_xmasbiscuits",
				"Feliz Natal! Pegue um biscoito!"
			},
			{
				"gen_lbl_cheesefirm",
				"Queijo\nfirme"
			},
			{
				"gen_lbl_cityname_chichenitza",
				"Chichen Itzá"
			},
			{
				"mcr_txt_result_2ribbon_es",
				"Super! Parece delicioso!"
			},
			{
				"gen_lbl_unlockcity",
				"Desbloqueando 1 destino de férias"
			},
			{
				"mro_txt_xmasturkey",
				"Nao há nada mais festivo do que um peru assado na mesa!"
			},
			{
				"gen_lbl_brownies_part04",
				"Decore e sirva"
			},
			{
				"test_ident",
				"?English: test?"
			},
			{
				"mm_txt_sarawelcome_03",
				"Quer aprender a cozinhar? Você está no lugar certo!"
			},
			{
				"gen_txt_loading",
				"Carregando..."
			},
			{
				"mro_txt_tiramisu",
				"Tenho uma ideia deliciosa para a sobremesa: vamos fazer tiramisu!"
			},
			{
				"mm_txt_sarawelcome_02",
				"Bem-vindo à minha aula de culinária. Isto será divertido!"
			},
			{
				"gen_txt_tut_deco_pincerrotate",
				"Gire o item com 2 dedos."
			},
			{
				"btn_lbl_gallery",
				"Galeria"
			},
			{
				"mcr_txt_final_3star_xmaspudding",
				"Delícia! Você dominou a arte de fazer o pudim de Natal!"
			},
			{
				"gen_lbl_homemadepizza_part03",
				"Refogue o frango"
			},
			{
				"gen_lbl_xmasbiscuits",
				"Biscoitos de Natal"
			},
			{
				"gen_lbl_xmasdoughnuts",
				"Rosquinhas de Natal"
			},
			{
				"mcr_txt_final_2star_brownies",
				"Nham! Seus brownies parecem deliciosos."
			},
			{
				"gen_lbl_decoitem_baconstrip",
				"Bacon com listras"
			},
			{
				"gen_lbl_vanillasauce",
				"Creme de baunilha"
			},
			{
				"gen_lbl_decoitem_xmastree",
				"?Christmas Tree?"
			},
			{
				"mrs_hdr_selectrecipe",
				"Escolha uma receita"
			},
			{
				"mro_txt_xmasdinner",
				"Convide os amigos para um aconchegante jantar de Natal: vou mostrar o que você deve fazer!"
			},
			{
				"gen_lbl_redwine",
				"Vinho tinto"
			},
			{
				"mcp_txt_macaroons_part02",
				"Depois, vamos misturar a massa para os macarons franceses."
			},
			{
				"mgo_btn_musion",
				"Ligar música"
			},
			{
				"gen_lbl_cookednoodles",
				"Massa de lasanha cozida"
			},
			{
				"gen_lbl_tupperboxlid",
				"Tampa do pote de plástico"
			},
			{
				"gen_txt_tut_timer",
				"Aperte o botão Parar quando o timer chegar à parte verde do relógio para ganhar todas as estrelas!"
			},
			{
				"gen_lbl_limeslices",
				"Fatias de\nlimão"
			},
			{
				"gen_lbl_currants",
				"Passas"
			},
			{
				"gen_lbl_sandwichescookie",
				"Biscoitos\nrecheados"
			},
			{
				"gen_lbl_juicekeylime",
				"Suco de\nlimão"
			},
			{
				"mcr_txt_final_3star_fruitsmoothie",
				"Delícia! Você dominou a arte de fazer smoothies de frutas!"
			},
			{
				"gen_lbl_macaroonstrawberry",
				"Macaron de\nmorango"
			},
			{
				"gen_lbl_cookiesbaked",
				"Biscoitos assados"
			},
			{
				"gen_lbl_bbqchicken_part01",
				"Marine o frango"
			},
			{
				"gen_lbl_decoitem_tomatohalves",
				"Metades de tomate\n"
			},
			{
				"gen_lbl_chocolatsyrup",
				"Calda de\nchocolate"
			},
			{
				"mcr_txt_final_3star_homemadepizza",
				"Delícia! Você dominou a arte de fazer pizzas!"
			},
			{
				"mro_txt_pinatacookies",
				"Estes biscoitos coloridos têm um pequeno segredo dentro deles..."
			},
			{
				"mro_txt_homemadepizza",
				"Esta parece a pizza que a minha avó faz na Itália!"
			},
			{
				"mro_btn_recipe",
				"Receita"
			},
			{
				"gen_lbl_greenpeassalad",
				"Salada de Ervilhas"
			},
			{
				"gen_lbl_groundginger",
				"Gengibre ralado"
			},
			{
				"gen_txt_tut_deco_reselect",
				"Toque o item na cena para selecioná-lo de novo."
			},
			{
				"gen_lbl_fruitsmoothie_part01",
				"Corte as frutas"
			},
			{
				"gen_txt_unlockallcities",
				"Desbloqueie todos os destinos para ter acesso a todas as 9 receitas especiais que Sara aprendeu em suas férias!"
			},
			{
				"mcp_txt_bbqchicken_part03",
				"O frango está pronto, mas o segredo de um bom sanduíche com molho barbecue está no molho..."
			},
			{
				"gen_lbl_oregano",
				"Orégano"
			},
			{
				"gen_lbl_pineapplepulp",
				"Polpa de abacaxi"
			},
			{
				"mcr_txt_result_2ribbon_it",
				"Ottimo! Parece delicioso!"
			},
			{
				"gen_lbl_bamboomat",
				"Esteira de\nbambu"
			},
			{
				"mrs_lbl_saravisitsheader",
				"Sara vai visitar"
			},
			{
				"gen_lbl_grapesred",
				"Uvas\nvermelhas"
			},
			{
				"gen_lbl_corn",
				"Milho verde"
			},
			{
				"gen_lbl_decoitem_purplegrapes",
				"Uvas roxas"
			},
			{
				"gen_lbl_decoitem_icecreamscoop",
				"Colher de sorvete"
			},
			{
				"mcp_txt_vanillaicecream_part02",
				"O leite está pronto. Agora vamos adicionar os outros ingredientes."
			},
			{
				"gen_lbl_sandwichcookie",
				"Biscoitos\nrecheados"
			},
			{
				"mcp_txt_californiarolls_part01",
				"OK, primeiro vamos fazer o arroz de sushi."
			},
			{
				"recipe_travel1_pizzatricolore",
				"Vamos fazer pizza tricolor!"
			},
			{
				"gen_lbl_grapered",
				"Uva\nvermelha"
			},
			{
				"gen_lbl_cherries",
				"Cerejas"
			},
			{
				"mro_txt_spaghetti",
				"Todo mundo adora espaguete à bolonhesa, e é muito fácil de fazer!"
			},
			{
				"gen_lbl_smallspoon",
				"Colher pequena"
			},
			{
				"gen_lbl_keylimepie_part02",
				"Prepare o recheio"
			},
			{
				"gen_lbl_frostingpink",
				"Cobertura\ncor-de-rosa"
			},
			{
				"gen_lbl_electricmixer",
				"Mixer"
			},
			{
				"gen_lbl_dicedtomatoes",
				"Tomates fatiados"
			},
			{
				"gen_lbl_decoitem_candlestick",
				"Castiçal de prata\n"
			},
			{
				"gen_lbl_macaroonchocolate",
				"Macaron de\nchocolate"
			},
			{
				"gen_lbl_cityname_mexicocity",
				"Cidade do México\n"
			},
			{
				"btn_lbl_stop",
				"Parar!"
			},
			{
				"gen_lbl_bowllarge",
				"Tigela\ngrande"
			},
			{
				"gen_lbl_gingerbreadhouse_part01",
				"Faça a massa"
			},
			{
				"mcp_txt_fruitsmoothie_part02",
				"Vamos fazer o smoothie de pêssego primeiro. Isso é bom!"
			},
			{
				"gen_lbl_cheesegrated",
				"Queijo\nralado"
			},
			{
				"gen_lbl_cherrycupcake",
				"Cupcakes de cereja"
			},
			{
				"mgo_btn_german",
				"Deutsch"
			},
			{
				"gen_lbl_whitebread",
				"Pão branco"
			},
			{
				"gen_lbl_orangezest",
				"Raspas de laranja"
			},
			{
				"gen_lbl_fruitmix",
				"Mistura de frutas"
			},
			{
				"mro_txt_vanillaicecream",
				"Toda festa tem que ter sorvete, e este é fácil de preparar!"
			},
			{
				"gen_lbl_oilolive",
				"Azeite de\r\noliva"
			},
			{
				"gen_lbl_tiramisucream",
				"Creme Tiramisu"
			},
			{
				"mcr_txt_part_3star_03",
				"Uau, você deveria abrir um restaurante!"
			},
			{
				"recipe_travel3_tiramisu",
				"Vamos fazer tiramisu!"
			},
			{
				"gen_lbl_choppedbasil",
				"Manjericão picado"
			},
			{
				"gen_lbl_decoitem_whippedcream",
				"Chantili"
			},
			{
				"mgo_btn_swedish",
				"Svenska"
			},
			{
				"gen_lbl_mixedspices",
				"Especiarias diversas"
			},
			{
				"gen_lbl_cherrycupcake_part04",
				"Asse e decore"
			},
			{
				"mcr_txt_final_3star_chocolatemoussecake",
				"Delícia! Você dominou a arte de fazer bolo mousse de chocolate!"
			},
			{
				"gen_txt_crosspromotxt",
				"Jogue outros jogos da Sara!"
			},
			{
				"gen_lbl_chickenlasagne",
				"Massa de lasanha\n"
			},
			{
				"gen_lbl_sugarglue",
				"Cola de açúcar"
			},
			{
				"gen_lbl_chocolatemousse",
				"Mousse de\nchocolate"
			},
			{
				"mcr_txt_final_2star_bbqchicken",
				"Nham! Seus sanduíches de frango com barbecue parecem deliciosos."
			},
			{
				"mrd_txt_chickenlasagne",
				"INGREDIENTES:\r\n\r\n740 g de molho de tomate\r\n1 colher de chá de tempero italiano\r\n1 colher de chá de pimenta vermelha em flocos moída\r\n75 g de frango cozido desfiado\r\n230 g de queijo mussarela ralado\r\n45 g de queijo parmesão ralado\r\n2 ovos batidos\r\n12 folhas de massa para lasanha, cozidas e escorridas\r\n\r\n\r\nINSTRUÇÕES:\r\n\r\n- Misture 3/4 do molho de tomate, o tempero italiano e a pimenta vermelha moída em uma tigela. \r\n- Adicione o frango desfiado, o parmesão, os ovos e 1 xícara da mussarela ralada. Misture bem. \r\n- Com uma colher, coloque o molho nas folhas de lasanha e enrole-as. \r\n- Coloque os rolinhos em uma assadeira e cubra com mais molho de tomate. \r\n- Espalhe o restante da mussarela e asse por 20 minutos. \r\n- Sirva estes deliciosos rolinhos quentes!"
			},
			{
				"mro_btn_start",
				"Iniciar"
			},
			{
				"mrd_txt_sugarcookies",
				"INGREDIENTES:\n\n230 g de manteiga à temperatura ambiente \n85 g de cream cheese à temperatura ambiente \n200 g de açúcar \n1 gema de ovo \n1/2 colher de chá de essência de baunilha \n1/4 colher de chá de essência de amêndoas \n280 g de farinha de trigo\n1/2 colher de chá de sal \n1/4 colher de chá de fermento em pó \nCobertura tingida ou açúcar colorido\n\nPARA O GLACÊ: \n\n200 g de açúcar de confeiteiro \n1/8 colher de chá de sal \n2 1/2 colheres de sopa de creme de leite light \nGel e confeitos para decoração de bolo (opcional)\n\n\nINSTRUÇÕES:\n\nBata juntos a manteiga, o cream cheese e o açúcar em uma tigela média. Acrescente batendo a gema e as essências de baunilha e amêndoa. Misture a farinha, o sal e o fermento em uma tigela separada e adicione gradualmente à mistura de creme. Cubra e leve à geladeira por 3 horas.  \n\nAbra a massa gelada sobre uma superfície enfarinhada. Corte os cookies no formato desejado e coloque em uma assadeira não untada. Asse a 190 °C durante 8 a 10 minutos ou até que as bordas comecem a dourar. Deixe esfriar por 2 minutos antes de retirar da assadeira.\n\nMisture os ingredientes do glacê até que estejam uniformes; espalhe sobre os cookies com uma colher. Decore como desejado."
			},
			{
				"gen_lbl_decoitem_lemonslices",
				"Fatias de limão"
			},
			{
				"gen_lbl_wasabigingermixture",
				"Wasabi e\ngengibre"
			},
			{
				"gen_lbl_xmasbiscuits_part03",
				"Recorte os biscoitos"
			},
			{
				"gen_lbl_cocoapowder",
				"Cacau em pó"
			},
			{
				"mrd_txt_vanillaicecream",
				"INGREDIENTES:\n\n110 g de açúcar superfino\n4 gemas de ovo\n240 ml de leite\n240 ml de creme de leite fresco\n2 favas de baunilha, cortadas ao meio e raspadas\nNozes a gosto\nCalda de chocolate\n\n\nINSTRUÇÕES:\n\nAqueça o leite em uma panela, mas não deixe ferver. Misture o açúcar e as gemas em uma tigela grande e bata até ficar homogêneo. Adicione lentamente o leite aquecido à mistura de ovo enquanto bate, e retorne à panela, mexendo de vez em quando até engrossar. (Não coloque a mistura de ovo sobre o leite, ou os ovos vão talhar.) Devolva toda a mistura à tigela grande e reserve até esfriar. Bata o creme de leite com a baunilha. Coloque a mistura na sorveteira e bata por 20 minutos. Transfira o sorvete para um recipiente e leve ao freezer por 3 horas. Depois desse tempo, coloque colheradas do sorvete em uma taça de servir e decore com nozes e calda de chocolate. "
			},
			{
				"gen_lbl_californiarolls_part03",
				"Faça os rolinhos"
			},
			{
				"gen_lbl_decoitem_xmascandle",
				"?Christmas Candle?"
			},
			{
				"gen_lbl_ssc2appname",
				"Sara's Coooking Class: Férias"
			},
			{
				"gen_lbl_californiarolls_part04",
				"Sirva o sushi"
			},
			{
				"mrd_txt_brownies",
				"INGREDIENTES:\n\n250 g de açúcar refinado\n180 g de gotas de chocolate ao leite\n180 g de manteiga à temperatura ambiente\n110 g de farinha de trigo\n1 colher de chá de essência de baunilha\n3 ovos\nManteiga para untar\n150 g de nozes (opcional)\nSpray culinário\n\nPARA DECORAR:\nChocolate de cobertura derretido\nChocolate branco de cobertura derretido\nConfeitos coloridos\nAnilina comestível vermelha\n\n\nINSTRUÇÕES:\n\nUnte uma assadeira com manteiga e forre com papel manteiga ou papel alumínio untado com spray culinário. Preaqueça o forno a 160 °C. Cubra o fundo de uma panela com água e coloque uma tigela refratária sobre a água na panela. O fundo da tigela não deve tocar a água nem o fundo da panela. Coloque pedaços de manteiga na tigela e adicione o chocolate, até derreter levemente em fogo baixo (cerca de 10 minutos). Não mexa o chocolate até terminar de derreter! Se você mexer o chocolate, ele ficará sólido e será impossível derretê-lo de novo. Depois de derretido e mexido, desligue o fogo, retire a tigela da panela e deixe esfriar.           \n\nBata os ovos, o açúcar e a baunilha em uma tigela grande. Depois adicione a mistura de chocolate. Por último, acrescente a farinha devagar para manter a mistura leve e aerada. Opcional: acrescente nozes.\n\nColoque a mistura na assadeira preparada, deixando a superfície plana. Leve ao fogo preaquecido e asse por 20 a 30 minutos, ou até que o centro esteja assado e o brownie continue macio, mas não borrachudo. Retire do forno e deixe esfriar na assadeira por, pelo menos, 30 minutos. Corte em quadradinhos e transfira para o prato de servir.\n\nAdicione a anilina ao chocolate branco de cobertura derretido e misture bem. Finalmente, espalhe as duas coberturas de chocolate e os confeitos coloridos sobre os brownies e sirva.\n\n"
			},
			{
				"gen_lbl_strawberry",
				"Morango"
			},
			{
				"mcr_txt_final_1star_01",
				"Bom trabalho! Você seguiu a receita!"
			},
			{
				"gen_lbl_sugarbuttermix",
				"Mistura de açúcar e manteiga"
			},
			{
				"mcp_txt_redvelvetcake_part03",
				"A massa está pronta! Vamos assar."
			},
			{
				"gen_lbl_mozzarella",
				"Mussarela"
			},
			{
				"gen_lbl_flourmixture",
				"Mistura de farinha"
			},
			{
				"gen_lbl_lettuce",
				"Alface"
			},
			{
				"gen_lbl_tomatosauce",
				"Molho de tomate"
			},
			{
				"mcr_txt_part_2star_03",
				"Nham, estou impressionada!"
			},
			{
				"pc_txt_warningrestart",
				"Quer mesmo reiniciar a receita?"
			},
			{
				"mcr_txt_result_3ribbon_es",
				"Perfecto! Você dominou esta receita!"
			},
			{
				"gen_lbl_salt",
				"Sal"
			},
			{
				"mcr_txt_part_2star_02",
				"Humm, parece fabuloso. Bom trabalho!"
			},
			{
				"gen_lbl_raspberry",
				"Framboesa"
			},
			{
				"gen_lbl_limehalf",
				"Meio limão"
			},
			{
				"mcp_txt_homemadepizza_part04",
				"Quase pronto! A última etapa é assar a pizza."
			},
			{
				"gen_lbl_lattuce",
				"Alface"
			},
			{
				"gen_lbl_smallbowlpile",
				"Tigelas de vários tamanhos"
			},
			{
				"gen_lbl_peeler",
				"Descascador"
			},
			{
				"gen_lbl_groundcloves",
				"Cravo-da-índia em pó"
			},
			{
				"gen_lbl_sprinklescolorful",
				"Confeitos\ncoloridos"
			},
			{
				"mcp_txt_xmaspudding_part04",
				"Pronto para a sobremesa? Decore e sirva-se!"
			},
			{
				"gen_lbl_vanillacreme",
				"Recheio de\nbaunilha"
			},
			{
				"gen_lbl_orangepieces",
				"Fatias de laranja"
			},
			{
				"mgo_btn_italian",
				"Italiano"
			},
			{
				"gen_lbl_chillipepper",
				"Pimenta"
			},
			{
				"gen_lbl_dryyeast",
				"Fermento biológico seco"
			},
			{
				"gen_lbl_vanillasyrup",
				"Xarope de\nbaunilha"
			},
			{
				"gen_lbl_decoitem_mexicanflag",
				"Bandeira do México"
			},
			{
				"mcp_txt_vanillaicecream_part01",
				"Não é difícil fazer sorvete. Comece fervendo o leite!"
			},
			{
				"gen_lbl_limepie",
				"Torta de\nlimão"
			},
			{
				"gen_lbl_colorcandy",
				"Balas coloridas"
			},
			{
				"gen_lbl_unlockallcities",
				"Desbloqueando todos os destinos de férias"
			},
			{
				"gen_lbl_jalapenos",
				"Pimenta-jalapenho"
			},
			{
				"gen_lbl_gratedlemonrind",
				"Casca de limão ralada"
			},
			{
				"gen_lbl_dipsandnachos",
				"Molhos e Nachos"
			},
			{
				"mro_txt_quesadillas",
				"Um chef mexicano me ensinou a fazer quesadillas: elas são deliciosas!"
			},
			{
				"gen_lbl_bowlmetal",
				"Tigela de\nmetal"
			},
			{
				"gen_lbl_raisins",
				"Uvas passas"
			},
			{
				"recipe_travel5_spaghetti",
				"Vamos fazer espaguete à bolonhesa!"
			},
			{
				"gen_btn_continue",
				"Continuar"
			},
			{
				"mcp_txt_cherrycupcake_part02",
				"Precisamos fazer a massa do cupcake. Humm, não resisto a uma provadinha!"
			},
			{
				"gen_lbl_xmasdinner_part02",
				"Salada de Ervilhas"
			},
			{
				"gen_lbl_cilantro",
				"Coentro picado"
			},
			{
				"mrd_txt_risotto",
				"INGREDIENTES:\r\n\r\n350 g de arroz arbóreo\r\n2 cebolas médias picadas\r\n100 g de ervilhas (frescas ou congeladas)\r\n8 fatias de bacon, picadas (defumado opcional)\r\n\r\n33 g de queijo parmesão ralado\r\n55 g de manteiga\r\n2 dentes de alho picados\r\n2 g de açafrão\r\n850 ml de caldo de legumes\r\n235 ml de vinho branco\r\n45 ml de azeite de oliva\r\nSal e pimenta a gosto\r\nQueijo parmesão ralado para servir\r\n\r\n\r\nINSTRUÇÕES:\r\n\r\n- Em uma frigideira grande, aqueça o azeite de oliva em fogo médio. \r\n-  Adicione o bacon e frite por 8 a 10 minutos, mexendo de vez em quando, até que fique crocante e dourado. \r\n- Retire o bacon frito da frigideira (deixe o óleo) e coloque a cebola. Frite em fogo baixo por 10 minutos, mexendo de vez em quando. \r\n- Adicione o arroz à frigideira e refogue em fogo médio por 2 minutos, mexendo sempre. \r\n- Coloque o açafrão picado e o vinho branco e mexa, cozinhando por mais 10 minutos. \r\n-  Acrescente o caldo de legumes e, mexendo sempre, cozinhe por mais alguns minutos até que o líquido tenha sido absorvido e o arroz esteja quase macio."
			},
			{
				"mcr_btn_playagain",
				"Reiniciar"
			},
			{
				"gen_lbl_gingerbreadhouse_part03",
				"Monte a casa"
			},
			{
				"gen_lbl_tiramisu",
				"Tiramisu"
			},
			{
				"gen_lbl_xmasturkey",
				"Peru de Natal"
			},
			{
				"mgo_btn_france",
				"Français"
			},
			{
				"gen_lbl_decoitem_strawberry",
				"Morango"
			},
			{
				"gen_lbl_bbqchicken_part04",
				"Sirva o sanduíche"
			},
			{
				"mcp_txt_bbqchicken_part04",
				"Quase pronto! Podemos servir os sanduíches de barbecue depois desta última etapa..."
			},
			{
				"mcr_txt_final_3star_xmasdoughnuts",
				"Delícia! Você dominou a arte de fazer biscoitos donuts de Natal!"
			},
			{
				"gen_lbl_gratedcheese",
				"Queijo ralado"
			},
			{
				"mcr_txt_result_3ribbon_it",
				"Perfetto! Você dominou esta receita!"
			},
			{
				"gen_lbl_mangodices",
				"Manga\nem fatias"
			},
			{
				"gen_lbl_sugarcookies_part04",
				"Decore e sirva"
			},
			{
				"gen_lbl_suggareggmilkmixture",
				"Mistura de ovo,\naçúcar e leite"
			},
			{
				"mcr_hdr_cookingresult",
				"Resultados da receita"
			},
			{
				"gen_lbl_gratedcarrot",
				"Cenoura ralada"
			},
			{
				"gen_lbl_rolleddough",
				"Massa aberta"
			},
			{
				"gen_lbl_redpaprika",
				"Pimenta vermelha"
			},
			{
				"gen_lbl_biscuits",
				"Biscoitos champagne\n"
			},
			{
				"mcp_lbl_speechbubble",
				"Vamos lá!"
			},
			{
				"recipe_travel12_pinatacookies",
				"Vamos fazer biscoitos pinhata!"
			},
			{
				"gen_lbl_cocoaredbeetmixture",
				"Mistura de\ncacau e beterraba"
			},
			{
				"gen_lbl_bowlpudding",
				"Forma de pudim"
			},
			{
				"gen_lbl_browniedough",
				"Massa do\nbrownie"
			},
			{
				"gen_lbl_peppergreen",
				"Pimenta verde"
			},
			{
				"gen_lbl_carrot",
				"Cenoura"
			},
			{
				"gen_lbl_avocadocream",
				"Creme de abacate"
			},
			{
				"gen_lbl_sarapromogame",
				"Apps da Sara"
			},
			{
				"mcp_txt_continue",
				"Continuar"
			},
			{
				"mcr_txt_part_1star_01",
				"Você está chegando lá. Continue praticando!"
			},
			{
				"shop_bundlesweets_name",
				"Doces"
			},
			{
				"gen_lbl_xmasdoughnuts_part02",
				"Asse os biscoitos donuts"
			},
			{
				"gen_lbl_fruitsmoothie",
				"Smoothie de frutas"
			},
			{
				"gen_lbl_meatloafsauce",
				"Molho do bolo de carne"
			},
			{
				"mcp_txt_sugarcookies_part04",
				"Agora a melhor parte... Colocar as decorações!"
			},
			{
				"gen_txt_promobrandpage",
				"Conheça o Mundo da Sara!"
			},
			{
				"mcp_txt_quesadillas_part01",
				"Certo, vamos preparar os legumes. Cuidado com aquela faca!"
			},
			{
				"gen_lbl_casserole",
				"Caçarola"
			},
			{
				"gen_lbl_cakedough",
				"Massa do bolo"
			},
			{
				"gen_lbl_spices",
				"Especiarias"
			},
			{
				"mrd_txt_homemadepizza",
				"INGREDIENTES:\n\n3 peitos de frango sem osso e sem pele\n1 cebola roxa\n4 dentes de alho\n4 colheres de sopa de vinagre branco\n4 colheres de sopa de molho de soja (shoyu)\n2 colheres de sopa de azeite de oliva\n1/4 colher de chá de pimenta vermelha em flocos\n1/4 colher de chá de pimenta-do-reino preta moída\n240 g de muçarela ralada\nMolho de tomate, a gosto\n1 massa de pizza pré-assada\n\n\nINSTRUÇÕES:\n\nFatie a cebola, pique o alho e corte o frango em pedacinhos. Misture o frango com o alho e a metade da cebola com shoyu, vinagre branco e pimenta-do-reino em uma tigela grande. Deixe o frango marinar. Preaqueça o forno a 204 °C. Depois refogue a mistura de frango em uma frigideira com azeite de oliva quente.\n\nColoque a massa de pizza pré-assada em uma assadeira. Cubra com molho de tomate. Espalhe a cebola restante e coloque a mistura de frango refogado por cima. Cubra com muçarela e asse no forno preaquecido durante 20 minutos."
			},
			{
				"mcr_txt_final_3star_xmasbiscuits",
				"Delícia! Você dominou a arte de fazer biscoitos de Natal!"
			},
			{
				"recipe_travel9_chiliconcarne",
				"Vamos fazer chilli com carne!"
			},
			{
				"gen_lbl_risotto",
				"Risoto"
			},
			{
				"gen_lbl_beef",
				"Carne moída"
			},
			{
				"gen_lbl_browniedeco",
				"Decoração"
			},
			{
				"gen_lbl_decoitem_xmassnowman",
				"?Snowman?"
			},
			{
				"gen_lbl_decoitem_redchillipepper",
				"Pimenta vermelha"
			},
			{
				"gen_lbl_vanillaextract",
				"Essência de\nbaunilha"
			},
			{
				"gen_lbl_enchiladamix",
				"Mix de Enchiladas"
			},
			{
				"gen_lbl_chocolatemelted",
				"Chocolate\nderretido"
			},
			{
				"mcp_txt_xmasdinner_part02",
				"Deixe sua refeição mais leve e variada com estes vegetais gostosos!"
			},
			{
				"gen_btn_buypremiumapp",
				"Obtenha a versão completa, sem anúncios"
			},
			{
				"mrd_txt_churros",
				"INGREDIENTES:\n\nChurros:\n240 ml de leite\n125 de manteiga sem sal\nUma pitada de sal\n140 g de farinha de trigo\n4 ovos\nÓleo vegetal, para fritar\n\nMolho de chocolate:\n250 g de chocolate meio-amargo\n120 ml de  creme de leite\n3 colheres de sopa de manteiga\n2 colheres de sopa de xarope de glucose de milho\nÁgua\n\nMistura de açúcar e canela:\n200 g de açúcar\n1 colhe de sopa de canela em pó\nUma pitada de sal\n\n\nINSTRUÇÕES:\n\n- Em uma panela pequena, misture o leite, o sal e 50 g de manteiga, e ferva em fogo médio. \n- Cozinhe por 5 minutos ou até que a manteiga derreta e a borda do leite comece a borbulhar. \n- Mexa bem e mistura toda a farinha de uma vez, mexendo vigorosamente com uma colher de pau até a massa ficar uniforme e sem caroços. \n- Desligue o fogo e deixe esfriar por 2 a 3 minutos. \n- Transfira a massa para uma tigela e agrescente os ovos, um de cada vez, batendo bem depois de cada um. \n- Coloque a massa em um saco de confeitar com um bico grande em forma de estrela.\n\n- Misture bem a canela, o açúcar e o sal em uma tigela grande e reserve.\n- Coloque água em uma panela pequena, cobrindo o fundo, e leve ao fogo alto por 20 minutos. \n- Coloque uma tigela refratária sobre a água fervente. Coloque na tigela o chocolate meio-amargo, o creme de leite, 3 colheres de copa de manteiga e o xarope de milho. Cozinhe por 5 minutos, mexendo de vez em quando, até o chocolate derreter e todos os ingredientes estarem bem misturados. \n- Mexa a mistura até ficar uniforme, tire o molho de chocolate do fogo e reserve.\n\n- Aqueça o óleo em uma frigideira funda. \n- Quando o óleo estiver quente, esprema a massa em bastões (ou outros formatos desejados) na frigideira. \n- Frite a massa por 1 a 2 minutos, ou até que fique dourada e crocante de todos os lados. \n- Tire os churros fritos do óleo, seque-os com papel-toalha e passe-os na mistura de canela e açúcar (enquanto os churros ainda estão quentes). Sirva os churros e o molho de chocolate quentes."
			},
			{
				"gen_lbl_decoitem_pineapple",
				"Abacaxi"
			},
			{
				"gen_lbl_groundalmonds",
				"Amêndoas\nmoídas"
			},
			{
				"gen_lbl_parmesan",
				"Parmesão"
			},
			{
				"gen_lbl_chilliconcarne_part01",
				"Pique os ingredientes"
			},
			{
				"mcr_txt_part_3star_01",
				"Você sabe mesmo como cozinhar!"
			},
			{
				"mcr_txt_final_1star_xmasdinner",
				"Bom trabalho! Você fez a ceia de Natal."
			},
			{
				"mro_txt_gelato",
				"Não há nada melhor que um sorvete geladinho em um dia quente de verão."
			},
			{
				"mcp_txt_redvelvetcake_part01",
				"OK, vamos começar fazendo a massa."
			},
			{
				"mcr_txt_final_3star_xmasturkey",
				"Delícia! Você dominou a arte de fazer peru assado!"
			},
			{
				"gen_lbl_bbqspicedchicken",
				"Frango temperado\ncomo molho barbecue"
			},
			{
				"gen_lbl_decoitem_pepperoni",
				"Pepperoni"
			},
			{
				"gen_txt_noconnection",
				"Você precisa da internet para isso. Verifique sua conexão e tente de novo!"
			},
			{
				"mcr_txt_final_3star_sugarcookies",
				"Delícia! Você dominou a arte de fazer biscoitos de açúcar!"
			},
			{
				"mrd_txt_xmasdinner",
				"INGREDIENTES:\n\nBOLO DE CARNE:\n1/4 de xícara de manteiga\n2 xícaras de cogumelos shiitake em fatias\n1 pitada de sal\n1 galho de alecrim fresco, picado\n3 colheres de sopa de farinha\n2 1/2 xícaras de caldo de carne\nSal e pimenta a gosto\n1/2 xícara de creme de leite\n1kg  de carne de boi/vitela/porco moída, moldada em formato de pão\nMolho de groselha \n\nSALADA DE ERVILHAS:\n1 xícara de açúcar\n1/4 de xícara de óleo\n1/2 xícara de vinagre\n1 colher de chá de sal\n1/2 colher de chá de pimenta\n425 g de ervilhas em conserva, drenadas\n315 g de milho verde em lata, drenado\n55 g de pimentões\n1 pimenta verde, picada\n1 talo de salsão, picado\n1 cebola grande, picada\n1/2 xícara de queijo cheddar picado\n\nBATATAS ASSADAS:\n3 batatas grandes\n1/2 xícara de azeite de oliva\n1/2 xícara de creme de leite\n1/4 de xícara de leite\n2 colheres de sopa de manteiga\n1/4 de xícara de manjericão fresco, picado\n1/4 de xícara de salsinha fresca, picada\nSal a gosto\n2 cebolinhas, picadas\n2 dentes de alho, picados\nSpray culinário ou óleo\n2 tomates, picados\n1/2 xícara de queijo cheddar ralado\nMolho de queijo gorgonzola para acompanhar\n\nMODO DE PREPARO:\n\nBOLO DE CARNE:\nPreaqueça o forno a 160 °C. Derreta a manteiga em uma frigideira refratária em fogo médio a alto. Refogue os cogumelos e uma pitada de sal; cozinhe e mexa até os cogumelos começarem a dourar, cerca de 5 minutos. Acrescente o alecrim fresco. Acrescente a farinha e mexa para cobrir os cogumelos. Cozinhe por mais 3 minutos. Bata com o caldo de carne, 1/2 xícara de cada vez, mexendo sempre para não encaroçar. Aumente para fogo alto e deixe o molho levantar fervura. Ferva por alguns minutos até o molho comear a engrossar. Tempere com sal e pimenta a gosto.\n\nRetire do fogo e misture o creme de leite.\n\nTransfira o bolo de carne para o molho. Cubra o bolo de carne com o molho, usando uma colher. Asse no forno preaquecido até que o centro do bolo perca a cor rosada, por cerca de 1 ½ hora. Um termômetro de leitura rápida inserido no centro deve indicar pelo menos 70 °C.\n\nRetire a assadeira do forno e transfira com cuidado o bolo de carne para um prato de servir. Retire com espumadeira a gordura da superfície do molho, se houver.\n\nDeixe o molho ferver em fogo médio a alto até engrossar, cerca de 5 minutos. Sirva com molho de groselha.\n\nSALADA DE ERVILHAS:\nPrepare o molho adicionando o açúcar, o óleo, o vinagre, o sal e a pimenta em uma panela e levando ao fogo até ferver. Depois de alguns minutos de fervura, retire do fogo e deixe esfriar completamente.\n\nPrepare a salada misturando a cebola, o salsão, a pimenta verde, os pimentões, o milho, as ervilhas e o queijo cheddar picado em uma tigela grande. Acrescente o molho frio e misture bem. Leve a salada à geladeira por uma hora e sirva fria.\n\nBATATAS ASSADAS:\nPreaqueça o forno a 190 °C. Coloque as batatas em uma assadeira e besunte-as com azeite de oliva antes de polvilhá-las generosamente com sal. Asse as batatas preparadas por 1 hora, até que a casca esteja crocante e o interior esteja macio. Retire a assadeira do forno e deixe esfriar 10 minutos. Reduza a temperatura do forno para 180 °C.\n\nCorte as batatas ao meio no sentido do comprimento e tire o miolo com uma colher, deixando as cascas intactas. Misture o miolo das batatas com o creme de leite, o leite, a manteiga, o manjericão, a salsinha, a cebolinha e o alho em uma tigela grande.\n\nUnte o interior das cascas das batatas com o spray culinário. Em seguida coloque colheradas do recheio de batata, dividindo-o por igual entre as conchas. Polvilhe os tomates e o queijo cheddar. Volte a assadeira ao forno e asse as batatas por 10 minutos, ou até o queijo derreter. Sirva com o molho de queijo gorgonzola.\n\n\n\n\n"
			},
			{
				"gen_lbl_sesame",
				"Sementes de\ngergelim"
			},
			{
				"gen_lbl_greenpepper",
				"Pimenta verde"
			},
			{
				"gen_lbl_cheddar",
				"Cheddar"
			},
			{
				"gen_lbl_juiceapple",
				"Suco de\nmaçã"
			},
			{
				"mcp_txt_xmasturkey_part03",
				"O recheio está quase pronto. É isso aí!"
			},
			{
				"mcr_hdr_gamepaused",
				"Jogo pausado"
			},
			{
				"mrd_txt_cherrycupcake",
				"INGREDIENTES:\r\n\r\n1 tablete de manteiga sem sal à temperatura ambiente\r\n100 g de açúcar\n2 ovos\r\n100 g de farinha com fermento\r\n50 g de raspas de limão\r\n120 ml de leite\r\n1 tigela pequena de recheio de cereja\r\n35 g (1/4 xícara) de marzipã, ralado fino\r\n1/2 colher de sopa de sal\r\n\r\nPara decorar:\r\n1 tigela pequena de creme de leite\n230 g de açúcar de confeiteiro, peneirado\r\n6 cerejas em calda\n\r\n\r\nINSTRUÇÕES:\r\n\r\nPreaqueça o forno a 180 °C e prepare uma bandeja de cupcakes com 6 forminhas de cupcake. \n\nBata os ovos, um de cada vez e depois acrescente a manteiga e o açúcar. Misture tudo em uma tigela. Acrescente o leite e o sal à mistura, peneirando a farinha e um pouco do fermento e mexendo para incorporar. Bata tudo com a batedeira elétrica.\n\r\nColoque pequenas quantidades da massa com uma colher nas forminhas de papel. Coloque um pouco do recheio de cereja e espalhe um pouco de marzipã sobre o recheio. Cubra com a massa restante. Asse no forno preaquecido durante 18 minutos, até os bolinhos crescerem, ficarem dourados, e, ao espetá-los com um palito, este saia limpo. Transfira para uma grelha para esfriar. \n\r\nPara a decoração, bata o creme e o açúcar e use para confeitar os bolinhos. Adicione o recheio de cereja e cerejas cristalizadas para enfeitar.\n"
			},
			{
				"shop_bundlemexico_name",
				"Decoração mexicana"
			},
			{
				"pg_txt_disablemarker",
				"Você quer desligar o guia do jogo? Ele ajuda muito, mas você pode ligar ou desligar o guia a qualquer momento em Opções."
			},
			{
				"gen_lbl_raspberries",
				"Framboesas"
			},
			{
				"gen_lbl_spaghetti_part01",
				"Corte os legumes"
			},
			{
				"mcr_txt_final_2star_xmaspudding",
				"Nham! Seu pudim de Natal parece ótimo."
			},
			{
				"gen_lbl_turkeygiblets",
				"Caldo de peru"
			},
			{
				"mro_txt_chickenlasagne",
				"É hora de uma verdadeira ceia italiana. Vamos fazer crepes de frango!"
			},
			{
				"gen_lbl_spoon",
				"Colher"
			},
			{
				"gen_lbl_buttermilk",
				"Soro de leite"
			},
			{
				"gen_lbl_pizza",
				"Pizza"
			},
			{
				"gen_lbl_tabasco",
				"Molho de\npimenta"
			},
			{
				"mcp_txt_gelato_part01",
				"Um sorvete seria ótimo agora!\n"
			},
			{
				"gen_lbl_peppercayenne",
				"Pimenta caiena"
			},
			{
				"gen_lbl_celery",
				"Aipo"
			},
			{
				"gen_lbl_decoitem_spider",
				"?Black Spider?"
			},
			{
				"gen_lbl_gelato",
				"Sorvete"
			},
			{
				"gen_lbl_milk",
				"Leite"
			},
			{
				"gen_lbl_bbqchicken",
				"Frango com barbecue"
			},
			{
				"gen_lbl_banana",
				"Banana"
			},
			{
				"gen_lbl_decoitem_coloredsprinkles",
				"Confeito colorido"
			},
			{
				"mcp_txt_macaroons_part03",
				"Esta é a última parte. Bom trabalho até agora!"
			},
			{
				"mcr_txt_final_1star_macaroons",
				"Bom trabalho! Você fez macarons!"
			},
			{
				"gen_lbl_decoitem_cactus",
				"Cacto"
			},
			{
				"gen_lbl_creamoftartar",
				"Creme de tártaro"
			},
			{
				"gen_lbl_coffee",
				"Café"
			},
			{
				"mcp_txt_xmaspudding_part03",
				"Agora precisamos cozinhar o pudim. Tome cuidado: está quente!"
			},
			{
				"gen_lbl_plasticwrap",
				"Filme plástico"
			},
			{
				"gen_lbl_vinegarwhite",
				"Vinagre\nbranco"
			},
			{
				"shop_txt_comingsoon",
				"Mais, em breve!"
			},
			{
				"mcp_txt_keylimepie_part01",
				"Primeiro: a massa da torta..."
			},
			{
				"mcp_txt_sugarcookies_part03",
				"Espero que não tenha comido muita massa... Vamos assar!"
			},
			{
				"gen_lbl_strawberryflavour",
				"Essência de morango"
			},
			{
				"mcr_txt_final_3star_cherrycupcake",
				"Delícia! Você dominou a arte de fazer cupcakes de cereja!"
			},
			{
				"gen_lbl_gingerbreadhouse_part04",
				"Decore a casa"
			},
			{
				"mrd_txt_xmasturkey",
				"INGREDIENTES:\n\n1 peru inteiro (8 kg)\n1/2 xícara de manteiga sem sal, derretida\n5 talos de aipo grandes, picados\n1 cebola grande, picada\n1 colher de chá de tomilho seco\n3/4 de colher de chá de sal\nPimenta\n1 1/2 litro de caldo de peru \n1/2 litro de caldo de galinha\n2 pães brancos em fatias (450 g cada) amanhecidos, levemente torrados e cortados em cubinhos de 1,5 cm \nFolhas de salsa fresca picadas \n\nMODO DE PREPARO:\n\nPreaqueça o forno a 160 °C. Derreta a manteiga em uma frigideira em fogo médio. Acrescente o salsão e a cebola e refogue por 15 minutos ou até ficar macio, mexendo de vez em quando. Acrescente o tomilho, o sal, a pimenta, o caldo de galinha e 1/2 xícara de água; retire a frigideira do fogo. Coloque os cubinhos de pão em uma tigela grande. Acrescente a mistura de salsão e a salsa, e misture bem.\n\nRetire o pescoço e os miúdos do peru, enxague a ave e seque com papel toalha. Coloque o peru, com o peito para cima, sobre uma grelha dentro da assadeira. Preencha a cavidade com o recheio, sem apertar. Besunte a pele com a manteiga derretida e tempere com sal e pimenta. Cubra o peru com papel alumínio, fazendo uma tenda. \n\nLeve o peru ao forno e coloque 2 xícaras de caldo de peru no fundo da assadeira. Regue toda a ave a cada 30 minutos com os sucos do fundo da assadeira. Sempre que o caldo evaporar, acrescente caldo de peru para umedecer, cerca de 1 a 2 xícaras de cada vez. Retire o papel alumínio depois de 2 1/2 horas. Asse até que o termômetro de assados inserido na parte carnuda da coxa indique 80 °C, depois de cerca de 4 horas. \n\n\n\n\n\n"
			},
			{
				"gen_lbl_tupperbox",
				"Pote de plástico"
			},
			{
				"gen_lbl_oven",
				"Forno"
			},
			{
				"mcp_txt_brownies_part03",
				"Vamos assar nossos brownies! Até aqui está fácil, não?"
			},
			{
				"mrd_txt_dipsandnachos",
				"INGREDIENTES:\n\nGuacamole:\n3 abacates cortados ao meio, sem casca e sem semente\nSuco de 1 limão\n1/2 colher de chá de sal kosher\n1/2 colher de chá de cominho em pó\n1/2 colher de chá de pimenta caiena\nMeia cebola média picada\n2 tomates, picados e sem sementes\n1 colher de sopa de coentro picado\n1 dente de alho picado\nSalsa picada para decorar\n\nMolho salsa:\n3 tomates grandes maduros, picados e sem sementes\n3 colheres de sopa de cebola picada\n2 dentes de alho pequenos picados\n1 colher de sopa de pimenta malagueta picada\n1 colher de sopa de pimenta serrano picada  \n1 colher de sopa de pimenta jalapeno picada\n3 colheres de sopa de coentro picado\n2 colheres de sopa de suco de limão\nSal e pimenta a gosto\n\nNachos:\n3 tortilhas de trigo cortadas em triângulos pequenos \nSal e pimenta a gosto \nQuartos de limão para servir\n\n\nINSTRUÇÕES:\n\n- Corte os abacates na metade. Retire os caroços e remova o miolo com uma colher, colocando em uma tigela grande. \n- Adicione o sal kosher, o cominho em pó e a pimenta caiena, misturando bem com um amassador de batata. \n- Acrescente a cebola, os tomates, 1 colher de sopa de coentro, o alho e o suco de limão e misture bem. \n- Leve o guacamole à geladeira por 1 hora antes de servir para apurar o gosto.  \n\n- Com uma faca afiada, corte os tomates na metade no sentido do comprimento, retire o miolo e remova o maior número de sementes que conseguir. Pique os tomates. \n- Em uma tigela grande, misture bem os tomates picados, a cebola, a pimenta malagueta, a pimenta serrano, a pimenta jalapeno, 3 colheres de sopa de coentro, o suco de limão, sal e pimenta. \n- Leve o molho salsa à geladeira por 1 hora antes de servir para apurar o gosto.\n\n- Com uma faca afiada, corte cada tortilha em triângulos pequenos e coloque-os em uma só camada em uma assadeira. Tempere com sal e pimenta. \n- Coloque a assadeira no forno e asse por 6 a 7 minutos a 205°C, até que os triângulos dourem e as bordas comecem a curvar-se. \n- Tire a assadeira do forno. Vire os triângulos de tortilhas e asse por mais 8 minutos ou até que estejam crocantes sem ficarem escuros demais. \n- Tire do forno e deixe esfriar completamente. \n- Enfeite o guacamole com salsa picada. Sirva os nachos com o molho salsa, o guacamole e os quartos de limão."
			},
			{
				"gen_lbl_decoitem_basilleaves",
				"Folhas de manjericão"
			},
			{
				"gen_lbl_guacamole",
				"Guacamole"
			},
			{
				"gen_lbl_xmasturkey_part03",
				"Prepare o recheio"
			},
			{
				"mcr_txt_final_1star_californiarolls",
				"Bom trabalho! Você fez sushi califórnia!"
			},
			{
				"gen_lbl_servingglass",
				"Copo de servir"
			},
			{
				"mm_btn_moregames",
				"Mais jogos"
			},
			{
				"gen_lbl_chickenlasagne_part01",
				"Prepare o molho"
			},
			{
				"gen_lbl_cityname_pisa",
				"Pisa"
			},
			{
				"mcp_txt_xmasdoughnuts_part03",
				"Hummm, hora da cobertura!"
			},
			{
				"mrd_txt_xmaspudding",
				"INGREDIENTES:\n\nCREME DE BAUNILHA:\n6 gemas de ovos\n1/2 xícara de açúcar\n1 xícara de leite\n1 xícara de creme\n1 fava de baunilha\n\nPUDIM:\n3 1/4 xícaras de passas\n2 1/2 xícaras de uvas passas\n2 1/2 xícaras de uvas passas brancas\n4 xícaras de migalhas de pão\n1 1/2 xícara de açúcar mascavo\n1 xícara de gordura hidrogenada\n1 colher de sopa de cascas de laranja cristalizada\n110 g de cerejas Marasquino picadas\n1 xícara de amêndoas picadas\nÁgua\nCasca ralada de 1 limão\nCasca ralada de 1 laranja\n1 cenoura, ralada\n1 maçã, em cubinhos\n1 colher de sopa de farinha\n1 colher de chá de especiarias para torta de abóbora\n6 ovos\n1 1/4 xícara de cerveja Guinness\nUma pitada de sal\nManteiga para untar\nGalho de azevinho e frutas para decoração\n\nMODO DE PREPARO:\n\nPara fazer o creme de baunilha, coloque o leite, o creme e a fava de baunilha (com as sementes raspadas) em uma panela, e leve ao fogo médio até quase ferver. Quando estiver quase fervendo, retire do fogo imediatamente. Em uma tigela, misture as gemas de ovos e o açúcar com um batedor até que a mistura esteja de um tom amarelo claro. Continue a bater enquanto acrescenta lentamente a mistura de leite aquecido. Bata tudo suavemente sem fazer espuma. Volte à panela e leve ao fogo médio até a mistura começar a engrossar. Mexa constantemente e não deixe o creme borbulhar, ou ele pode encaroçar.\n\nQuando estiver grosso, retire do fogo e coe imediatamente.\n\nPara fazer o pudim, misture as uvas passas, as uvas passas brancas, as passas, as migalhas de pão, a gordura hidrogenada, o açúvar mascavo, as cascas de laranja cristalizadas, as cascas raladas de limão e laranja, a cenoura, as cerejas ao marasquino, as amêndoas, as especiarias para torta de abóbora, a farinha, a maçã e o sal em uma tigela grande. Misture bem. Bata os 6 ovos levemente com um garfo em uma tigela separada. Então misture os ovos batidos e a Guiness com a mistura seca usando as mãos ou uma colher de pau. \n\nUnte o interior de uma tigela refratária com manteiga e pressione a mistura do pudim levemente na tigela. Cubra a tigela com papel manteiga e papel alumínio, prendendo firmemente ao redor da tigela com um barbante. Coloque a tigela em uma panela cheia até a metade com água (sem deixar a tigela tocar o fundo), para criar um banho-maria. Acenda o fogo alto e deixe a água ferver. Quando a água estiver fervendo, abaixe o fogo e deixe o pudim cozinhar por 4 a 5 horas, verificando o nível da água de vez em quando para não deixar secar.\n\nDepois de cozido, retire o pudim da panela com água e deixe esfriar completamente. Retire o papel alumínio e o papel manteiga da tigela e passe uma faca junto à parede interna para separar o pudim da lateral da tigela. Coloque um prato de servir de cabeça para baixo sobre a tigela e vire a tigela e o prato juntos, e finalmente retire a tigela do pudim, que deve estar agora sobre o prato. Cubra com creme de baunilha e decore com um galho fresco de azevinho e frutas na hora de servir!\n"
			},
			{
				"gen_txt_tut_deco_save",
				"Toque em OK para salvar a posição dele."
			},
			{
				"gen_txt_tut_deco_drag",
				"Arraste o item até a cena para colocá-lo."
			},
			{
				"mcp_txt_xmasdoughnuts_part02",
				"Vamos assar estes biscoitos para parecerem donuts!"
			},
			{
				"gen_lbl_brush",
				"Pincel"
			},
			{
				"gen_lbl_platesmall",
				"Prato\npequeno"
			},
			{
				"time_seconds",
				"segundos"
			},
			{
				"mgo_btn_guideon",
				"Ligar guia"
			},
			{
				"gen_lbl_platemedium",
				"Prato\nmédio"
			},
			{
				"gen_lbl_frostingyellow",
				"Cobertura\namarela"
			},
			{
				"mcr_txt_final_3star_gingerbreadhouse",
				"Delícia! Você dominou a arte de fazer casinhas de gengibre!"
			},
			{
				"gen_lbl_parentalinfo",
				"Para os pais"
			},
			{
				"gen_lbl_keylimefilling",
				"Recheio de\nlimão"
			},
			{
				"gen_lbl_fruitsmoothie_part04",
				"Smoothie de frutas mistas"
			},
			{
				"gen_lbl_chocolatechips",
				"Gotas de\nchocolate"
			},
			{
				"gen_lbl_macaroons_part01",
				"Macarons de morango"
			},
			{
				"gen_lbl_decoitem_bunting",
				"Tecido dobrado\n"
			},
			{
				"gen_txt_parentalinformation",
				"Este app de jogo de culinária é divertido para crianças e adultos também!\r\n\r\nNão coletamos nem gravamos nenhum dado pessoal de nossos jogadores. Gostamos de saber quais os dispositivos que eles usam para jogar o jogo. Também acompanhamos coisas como mensagens de erro, para nos ajudar a melhorar o app, mas estas informações são anônimas e nunca podem ser rastreadas de volta até nenhum jogador. \r\n\r\nEste é um app para jogador único, o que significa que os jogadores não podem bater papo nem enviar mensagens uns para os outros através do aplicativo. É possível fazer compras no aplicativo. Se você preferir, pode desativar esse recurso nas configurações do seu dispositivo."
			},
			{
				"gen_txt_xmasbiscuits",
				"Feliz Natal! Pegue um biscoito!"
			},
			{
				"gen_lbl_bolognesesauce",
				"Molho à bolonhesa"
			},
			{
				"shop_bundlepartynight_name",
				"Noite de festa"
			},
			{
				"gen_lbl_saltbakingpowder",
				"Sal e\nfermento em pó"
			},
			{
				"mcr_txt_final_2star_keylimepie",
				"Nham! Sua torta de limão parece deliciosa."
			},
			{
				"gen_lbl_flour",
				"Farinha"
			},
			{
				"gen_lbl_honey",
				"Mel"
			},
			{
				"gen_lbl_dicedcheddar",
				"Queijo Cheddar em cubinhos"
			},
			{
				"gen_lbl_vinegarmixture",
				"Mistura de\nvinagre"
			},
			{
				"gen_txt_shop_purchasecomplete",
				"Boa escolha!"
			},
			{
				"mcr_txt_final_3star_redvelvetcake",
				"Delícia! Você dominou a arte de fazer bolo veludo vermelho!"
			},
			{
				"mm_btn_start",
				"Iniciar"
			},
			{
				"gen_lbl_knife",
				"Faca"
			},
			{
				"gen_lbl_water",
				"Água"
			},
			{
				"gen_lbl_guiness",
				"Cerveja Guinness"
			},
			{
				"mrd_txt_bbqchicken",
				"INGREDIENTES:\n\n2 colheres de sopa de manteiga sem sal\n1/2 xícara de cebola picada\n240 ml de ketchup\n1 colher de sopa de molho de soja (shoyu)\n1/2 colher de chá de molho de pimenta (ou mais, a gosto)\n2 colheres de sopa de suco de limão\n4 peitos de frango sem osso\n4 pães grandes de hambúrguer\nAzeite de oliva\nSal e pimenta a gosto\n\n\nINSTRUÇÕES:\n\nDerreta a manteiga em uma frigideira média em fogo médio. Adicione a cebola e refogue até ficar macia (de 3 a 5 minutos), mexendo de vez em quando. Acrescente o ketchup, o molho de soja, o molho de pimenta e o suco de limão à frigideira e continue refogando e mexendo por 5 minutos. \n\nAbaixe o fogo. Pincele o frango com azeite e tempere com sal e pimenta. Coloque em uma grelha separada e grelhe por 8 a 10 minutos em fogo médio ou até perder o tom rosado, virando o frango uma vez. Retire da grelha e deixe descansar por 5 minutos. \n\nDesfie ou fatie fininho o frango e adicione à mistura de temperos. Misture e aqueça. Coloque os pães para grelhar, se desejado, até que fiquem levemente tostados (de 30 a 60 segundos). Distribua porções da mistura de frango e tempero sobre os pães e sirva. \n\n"
			},
			{
				"gen_lbl_churros",
				"Churros"
			},
			{
				"mcr_txt_final_3star_xmasdinner",
				"Delícia! Você dominou a arte de fazer ceias de Natal!"
			},
			{
				"gen_lbl_xmasbiscuits_part01",
				"Misture os ingredientes"
			},
			{
				"mcr_txt_part_3star_02",
				"Perfeito! Isso parece delicioso!"
			},
			{
				"gen_lbl_saladdressing",
				"Molho para Salada"
			},
			{
				"gen_lbl_xmaspudding_part01",
				"Faça o creme de baunilha"
			},
			{
				"gen_lbl_groundpistachios",
				"Pistaches"
			},
			{
				"mcp_txt_brownies_part02",
				"Agora precisamos misturar tudo."
			},
			{
				"gen_lbl_whitewine",
				"Vinho branco"
			},
			{
				"gen_lbl_bowlmedium",
				"Tigela\nmédia"
			},
			{
				"gen_lbl_sugarcookies_part02",
				"Corte os biscoitos"
			},
			{
				"mcr_txt_final_1star_gingerbreadhouse",
				"Bom trabalho! Você fez uma casinha de gengibre."
			},
			{
				"gen_lbl_bananaflavour",
				"Essência de banana"
			},
			{
				"gen_lbl_vanillaicecream_part03",
				"Congele o sorvete"
			},
			{
				"mgo_btn_english__united_states_",
				"US English"
			},
			{
				"mcp_txt_brownies_part01",
				"Uma boa massa de chocolate é o segredo de um brownie perfeito."
			},
			{
				"mcp_txt_californiarolls_part03",
				"Já fizemos toda a preparação. Vamos fazer o sushi!"
			},
			{
				"mcr_txt_totalscore",
				"Pontuação total"
			},
			{
				"mcp_txt_xmasbiscuits_part01",
				"É hora de misturar!"
			},
			{
				"gen_txt_tut_deco_scale",
				"Faça o movimento de pinça na tela para tornar as decorações maiores ou menores."
			},
			{
				"gen_lbl_steakpieces",
				"Pedaços de filé"
			},
			{
				"mcp_txt_keylimepie_part03",
				"Está quase pronto. Precisamos fazer a cobertura de creme."
			},
			{
				"gen_lbl_christmasbowl",
				"Tigela de Natal"
			},
			{
				"mro_txt_macaroons",
				"Quero comer algo doce. Você já comeu macarons?"
			},
			{
				"gen_lbl_chocolatebarwhite",
				"Chocolate\nbranco"
			},
			{
				"time_minute",
				"minuto"
			},
			{
				"mrs_lbl_buy",
				"Comprar"
			},
			{
				"mrd_txt_fruitsmoothie",
				"INGREDIENTES:\r\n\r\nSMOOTHIE DE PÊSSEGO:\r\n1 pêssego\r\n1 manga\r\n240 ml de suco de laranja\r\n240 ml de leite de soja\r\n\r\nSMOOTHIE DE FRAMBOESA:\r\n125 g de framboesas\r\n150 g de uvas vermelhas\r\n240 ml de iogurte de baunilha\r\n240 ml de suco de cereja\r\n1 colher de sopa de açúcar\r\n\nSMOOTHIE DE FRUTAS MISTAS:\n160 g de morangos\r\n1 banana\r\n1 kiwi\r\n240 ml de iogurte desnatado de morango\r\n240 ml de suco de maçã\r\n\r\n\nINSTRUÇÕES:\r\n\r\nDescasque e fatie as frutas conforme necessário. Misture todos os ingredientes de um smoothie no liquidificador e bata até ficar uniforme (ou até a consistência desejada). Sirva em um copo e decore com canudo e guarda-chuva de coquetel! Opcional: adicione mais fatias da fruta da mesma receita ao copo."
			},
			{
				"gen_lbl_mango",
				"Manga"
			},
			{
				"gen_lbl_cucumber",
				"Pepino"
			},
			{
				"gen_lbl_fruitsmoothie_part03",
				"Smoothie de framboesas"
			},
			{
				"gen_txt_decomode_resetwarning",
				"Isso vai retirar todas as suas decorações. Quer mesmo fazer isso?"
			},
			{
				"gen_lbl_powderedsugar",
				"Açúcar de\nconfeitar"
			},
			{
				"gen_txt_tut_deco_rotate",
				"Use 2 dedos para girar as decorações."
			},
			{
				"gen_lbl_mixedfruitsmoothie",
				"Gelado de\nfrutas mistas"
			},
			{
				"gen_txt_tut_deco_delete",
				"Toque na lixeira para remover o item da cena."
			},
			{
				"gen_lbl_salsa",
				"Molho salsa"
			},
			{
				"gen_lbl_vanillaicecream_part02",
				"Bata a mistura"
			},
			{
				"gen_lbl_sandwichbuns",
				"Pães de\nhambúrguer"
			},
			{
				"gen_lbl_redvelvetcake_part03",
				"Asse o bolo"
			},
			{
				"mcp_txt_macaroons_part04",
				"Isso vai ficar delicioso! Vamos assar!"
			},
			{
				"gen_lbl_xmasdoughnuts_part01",
				"Prepare a massa"
			},
			{
				"gen_lbl_decoitem_worms",
				"?Gummy Worms?"
			},
			{
				"shop_bundleitaly_name",
				"Decoração italiana"
			},
			{
				"mro_txt_chocolatemoussecake",
				"Com vontade de chocolate? Experimente este bolo mousse aveludado!"
			},
			{
				"gen_lbl_icecreamliquid",
				"Sorvete\nlíquido"
			},
			{
				"mro_txt_churros",
				"Churros com chocolate são um doce tradicional no México."
			},
			{
				"gen_lbl_garlicpowder",
				"Alho em Pó"
			},
			{
				"gen_txt_tut_recipe_drag",
				"Ganhe mais estrelas arrastando as coisas super rápido até a mesa."
			},
			{
				"mro_txt_brownies",
				"Podemos fazer uma fornada de brownies num instante!"
			},
			{
				"mcr_txt_final_1star_xmaspudding",
				"Bom trabalho! Você fez o pudim de Natal."
			},
			{
				"gen_lbl_crustunbaked",
				"Massa\ncrua"
			},
			{
				"mcr_txt_success",
				"Sucesso!"
			},
			{
				"mro_txt_enchiladas",
				"Fazer enchiladas de frango é muito divertido!"
			},
			{
				"gen_lbl_whisk",
				"Batedor"
			},
			{
				"gen_lbl_cinnamon",
				"Canela"
			},
			{
				"gen_lbl_limeslice",
				"Fatia de\nlimão"
			},
			{
				"mcp_txt_fruitsmoothie_part01",
				"Temos que picar muitas frutas para os smoothies. Corte com cuidado!"
			},
			{
				"gen_lbl_keylimepie_part01",
				"Prepare a massa"
			},
			{
				"gen_lbl_yellowchili",
				"Pimenta chili amarela\n"
			},
			{
				"gen_lbl_tartpan",
				"Forma de\ntorta"
			},
			{
				"mcr_txt_final_1star_vanillaicecream",
				"Bom trabalho! Você fez sorvete de baunilha!"
			},
			{
				"gen_lbl_decoitem_cocktailumbrella",
				"Guarda-chuva de coquetel"
			},
			{
				"gen_btn_yes",
				"Sim"
			},
			{
				"gen_lbl_decoitem_silverwareknife",
				"Faca de prata"
			},
			{
				"mcr_txt_final_2star_redvelvetcake",
				"Nham! Seu bolo veludo vermelho parece delicioso."
			},
			{
				"gen_lbl_chocolatemoussecake_part04",
				"Decore e sirva"
			},
			{
				"gen_lbl_norisheet",
				"Folha de\nnori"
			},
			{
				"gen_lbl_cumin",
				"Cominho moído"
			},
			{
				"gen_lbl_gratedapples",
				"Maçã ralada"
			},
			{
				"gen_lbl_decoitem_littlevase",
				"Vaso pequeno de flores"
			},
			{
				"mcp_btn_recipes",
				"Receitas"
			},
			{
				"gen_lbl_xmaspudding_part02",
				"Prepare o pudim"
			},
			{
				"mro_txt_redvelvetcake",
				"O bolo veludo vermelho é um desafio... Mas vale a pena!"
			},
			{
				"mgo_btn_soundon",
				"Ligar som"
			},
			{
				"recipe_travel8_dipsandnachos",
				"Vamos fazer nachos com molho!"
			},
			{
				"mcp_txt_keylimepie_part04",
				"Agora, a parte divertida... Decorar a torta!"
			},
			{
				"gen_lbl_blender",
				"Liquidificador"
			},
			{
				"gen_lbl_bacon",
				"Bacon"
			},
			{
				"gen_txt_tut_deco_finished",
				"Muito bem! Fácil, não é? Experimente você agora!"
			},
			{
				"gen_lbl_kidneybeans",
				"Feijão"
			},
			{
				"gen_lbl_pizzatricolore",
				"Pizza Tricolor"
			},
			{
				"mcr_txt_final_3star_brownies",
				"Delícia! Você dominou a arte de fazer brownies!"
			},
			{
				"gen_lbl_sushiroll",
				"Rolo de\nsushi"
			},
			{
				"gen_lbl_chili",
				"Pimenta chili"
			},
			{
				"shop_bundlesidedish_name",
				"Acompanhamentos"
			},
			{
				"gen_lbl_cupcaketray",
				"Bandeja de\ncupcakes"
			},
			{
				"mcr_txt_final_2star_macaroons",
				"Nham! Seus macarons parecem deliciosos."
			},
			{
				"gen_lbl_pasta",
				"Macarrão"
			},
			{
				"gen_lbl_spout",
				"Espátula"
			},
			{
				"gen_lbl_cherrycupcake_part03",
				"Prepare-se para assar"
			},
			{
				"gen_lbl_frostingblue",
				"Cobertura\nazul"
			},
			{
				"gen_lbl_spinach",
				"Espinafre"
			},
			{
				"mrd_txt_xmasbiscuits",
				"INGREDIENTES:\n\n3/4 de xícara de manteiga, derretida\n1/2 xícara de açúcar\n1 gema de ovo\n2 xícaras de farinha\nCobertura ou glacê\nConfeitos prateados\n\nMODO DE PREPARO:\n\nBata a manteiga e o açúcar até formar um creme. Acrescente a gema de ovo e a farinha e misture até formar uma massa uniforme. Misture bem com as mãos, embrulhe em filme plástico e leve à geladeira por 30 minutos.\n\nPreaqueça o forno a 180 °C. Forre duas assadeiras com papel manteiga.\n\nAbra a massa com o rolo entre dois pedaços de filme plástico até ficar com 2,5 mm de espessura. Recorte em formatos natalinos e coloque nas assadeiras, deixando um pequeno espaço entre os biscoitos. Faça um furinho para passar a fita, se quiser pendurar os biscoitos na sua árvore de Natal.\n\nAsse por 15 minutos, deixe descansar por 10 minutos e esfrie sobre uma grelha. Coloque a cobertura usando uma colher ou saco de confeitar sobre os biscoitos e decore com confeitos prateados. Deixe o glacê endurecer antes de guardar os biscoitos. Se quiser, você também pode amarrar as fitas.\n\n"
			},
			{
				"mcp_txt_xmasdinner_part01",
				"Nosso prato principal é um simples mas delicioso bolo de carne. Nham!"
			},
			{
				"gen_lbl_soda",
				"Fermento\nem pó"
			},
			{
				"mcp_txt_xmasturkey_part02",
				"Agora podemos misturar tudo."
			},
			{
				"gen_lbl_spatula",
				"Espátula"
			},
			{
				"gen_lbl_suet",
				"Gordura hidrogenada"
			},
			{
				"mcp_txt_xmasturkey_part04",
				"Agora só temos que rechear e assar o peru. Vai ficar uma delícia!"
			},
			{
				"mcs_hdr_selectcookbook",
				"Escolha um livro de receitas"
			},
			{
				"gen_lbl_decoitem_tabasco",
				"Tabasco"
			},
			{
				"gen_lbl_sandwichbun",
				"Pão de\nhambúrguer"
			},
			{
				"gen_lbl_crabsticks",
				"Surimi"
			},
			{
				"gen_lbl_cakebase",
				"Base do\nbolo"
			},
			{
				"mgo_btn_credits",
				"Créditos"
			},
			{
				"gen_lbl_decoitem_cherries",
				"Cerejas"
			},
			{
				"gen_lbl_pinatacookies",
				"Biscoitos Pinhata"
			},
			{
				"gen_lbl_xmaspudding_part03",
				"Cozinhe o pudim"
			},
			{
				"gen_lbl_redvelvetcake",
				"Bolo veludo vermelho"
			},
			{
				"gen_lbl_montereyjackcheese",
				"Queijo minas padrão"
			},
			{
				"gen_lbl_cup",
				"Xícara"
			},
			{
				"recipe_travel7_enchiladas",
				"Vamos fazer enchiladas de frango!"
			},
			{
				"mcp_txt_pinatacookies_part01",
				"Certo, mas primeiro vamos fazer a massa."
			},
			{
				"gen_lbl_housewallcutter",
				"Cortador retangular"
			},
			{
				"gen_lbl_casseroleporcelain",
				"Assadeira"
			},
			{
				"gen_lbl_decoitem_towerofpisa",
				"Torre de Pisa"
			},
			{
				"gen_lbl_onion",
				"Cebola"
			},
			{
				"gen_lbl_casseroleprocelain",
				"Assadeira"
			},
			{
				"gen_lbl_decoitem_stripedpole",
				"Poste listrado"
			},
			{
				"mcr_txt_final_1star_xmasdoughnuts",
				"Bom trabalho! Você fez biscoitos donuts de Natal."
			},
			{
				"shop_lbl_comingsoon",
				"Em breve"
			},
			{
				"gen_lbl_mixedsandwichcookies",
				"Biscoitos\nmoídos"
			},
			{
				"mgo_btn_soundoff",
				"Desl. som"
			},
			{
				"gen_lbl_cupcakedough",
				"Massa de\ncupcake"
			},
			{
				"gen_lbl_mushrooms",
				"Champignons"
			},
			{
				"mrd_txt_keylimepie",
				"INGREDIENTES:\r\n\r\nMASSA DA TORTA:\n150 g de biscoitos maizena moídos \r\n2 colheres de sopa de açúcar \r\n6 colheres de sopa de manteiga sem sal derretida\nSpray culinário para untar\r\n\r\nRECHEIO:\nGemas de 3 ovos grandes\r\n300 ml de leite condensado\r\n120 ml (1/2 xícara) de suco de limão\r\n2 colheres de chá de raspas de limão\r\n\r\nCOBERTURA:\n210 ml de creme de leite\n2 colheres de sopa de açúcar\r granulado\nLimão em fatias para decorar\r\n\r\n\r\nINSTRUÇÕES:\r\n\r\nPreaqueça o forno a 180 °C. Unte uma forma de torta com o spray culinário. Para preparar a massa com biscoitos, misture os biscoitos moídos, o açúcar e a manteiga derretida. Pressione a mistura com firmeza na forma de torta. Leve ao forno e asse por 20 minutos, ou até ficar dourada. Retire do forno e deixe esfriar.\n\r\nPara preparar o recheio de limão, bata as gemas em uma tigela até ficarem claras e fofas. Acrescente aos poucos o leite condensado, batendo até ficar leve e fofo, e depois acrescente batendo o suco e as raspas de limão. \n\r\nColoque o recheio sobre a massa da torta e asse por 15 minutos, ou até o recheio assentar. Retire do forno e coloque em uma grelha até esfriar completamente. Cubra e leve à geladeira por várias horas ou durante a noite. Quando a torta estiver montada, bata o creme chantili e o açúcar em uma tigela até formar picos, e cubra a torta com o creme usando uma colher. Decore com uma fatia de limão e sirva gelada."
			},
			{
				"gen_lbl_cherrymixture",
				"Mistura de\ncereja"
			},
			{
				"gen_lbl_decoitem_venetianmasc",
				"Máscara veneziana"
			},
			{
				"gen_lbl_cocoa",
				"Cacau\nem pó"
			},
			{
				"gen_lbl_turkeystuffing",
				"Recheio do peru"
			},
			{
				"gen_lbl_decoitem_confetti",
				"Confete"
			},
			{
				"gen_lbl_homemadepizza_part02",
				"Marine o frango"
			},
			{
				"gen_lbl_spoonsmall",
				"Colher"
			},
			{
				"mcp_btn_restart",
				"Reiniciar"
			},
			{
				"mcr_txt_final_1star_xmasbiscuits",
				"Bom trabalho! Você fez biscoitos de Natal."
			},
			{
				"mcr_txt_final_1star_fruitsmoothie",
				"Bom trabalho! Você fez smoothies de frutas!"
			},
			{
				"gen_lbl_strawberries",
				"Morangos"
			},
			{
				"gen_lbl_cinnamonsugarmix",
				"Mistura de açúcar e canela"
			},
			{
				"mcp_txt_cherrycupcake_part01",
				"Vamos começar com a mistura de cereja. Muito fácil!"
			},
			{
				"gen_lbl_vanillaicecream_part01",
				"Prepare o leite"
			},
			{
				"gen_lbl_bbqchicken_part03",
				"Prepare o molho"
			},
			{
				"gen_lbl_decoitem_onionrings",
				"Cebola"
			},
			{
				"mcp_txt_cherrycupcake_part03",
				"Agora colocamos a massa na bandeja de cupcakes."
			},
			{
				"btn_lbl_unlockall",
				"Desbloquear todas"
			},
			{
				"mcr_txt_final_1star_cherrycupcake",
				"Bom trabalho! Você fez cupcakes de cereja!"
			},
			{
				"mcp_txt_chickenlasagne_part01",
				"Vamos preparar nosso delicioso recheio para os crepes!"
			},
			{
				"gen_lbl_chilipowder",
				"Chili em Pó"
			},
			{
				"gen_lbl_keylimepie",
				"Torta de limão"
			},
			{
				"gen_lbl_peachsmoothie",
				"Gelado de\npêssego"
			},
			{
				"gen_lbl_decoitem_artichoke",
				"Alcachofra"
			},
			{
				"gen_lbl_straw",
				"Canudo"
			},
			{
				"mcr_txt_final_2star_vanillaicecream",
				"Nham! Seu sorvete de baunilha parece delicioso."
			},
			{
				"gen_lbl_glacecherries",
				"Cerejas marasquino"
			},
			{
				"gen_lbl_greencandy",
				"Balas verdes\n"
			},
			{
				"mcp_txt_keylimepie_part02",
				"Agora, vamos bater o recheio da nossa torta!"
			},
			{
				"gen_lbl_macaroons",
				"Macarons"
			},
			{
				"gen_lbl_pickledginger",
				"Gengibre\nem conserva"
			},
			{
				"gen_lbl_vinegarrice",
				"Vinagre\nde arroz"
			},
			{
				"gen_txt_overwritewarning",
				"Isso vai salvar sobre a sua foto anterior deste prato na galeria. Quer mesmo continuar?"
			},
			{
				"gen_lbl_sugarcookies_part03",
				"Asse os biscoitos"
			},
			{
				"gen_lbl_decoitem_gratedcheese",
				"Queijo ralado"
			},
			{
				"gen_lbl_almondextract",
				"Essência de\namêndoas"
			},
			{
				"gen_lbl_cuttingboard",
				"Tábua de\ncarne"
			},
			{
				"gen_lbl_kiwislices",
				"Kiwi\nem fatias"
			},
			{
				"gen_lbl_pepperred",
				"Pimenta\nseca"
			},
			{
				"gen_lbl_macaroons_part03",
				"Macarons de chocolate"
			},
			{
				"gen_lbl_redvelvetcake_part04",
				"Decore o bolo"
			},
			{
				"gen_lbl_xmasdinner_part04",
				"Decore e sirva"
			},
			{
				"mro_txt_dipsandnachos",
				"Ótimo para sua festa: nachos com molho! "
			},
			{
				"gen_lbl_rollingpin",
				"Rolo de\nmassa"
			},
			{
				"mro_txt_californiarolls",
				"Nham! Sushi é um dos meus pratos preferidos, vamos fazer?"
			},
			{
				"recipe_travel4_chickenlasagne",
				"Vamos fazer crepe de frango!"
			},
			{
				"mro_txt_gingerbreadhouse",
				"Construa e decore sua gostosa casa de gengibre! "
			},
			{
				"mcp_txt_dipsandnachos_part01",
				"O guacamole surgiu com os astecas no México!"
			},
			{
				"gen_lbl_pan",
				"Panela"
			},
			{
				"gen_lbl_ginger",
				"Gengibre"
			},
			{
				"mrd_txt_californiarolls",
				"INGREDIENTES:\n\nARROZ DE SUSHI:\n6 colheres de sopa de vinagre\n2 colheres de sopa de açúcar\n2 colheres de chá de sal\n3 xícaras de arroz para sushi\n4 xícaras de água\n\nSUSHI NORI:\nFolhas de nori\n1 pepino grande\n3 abacates\nSuco fresco de limão\nPalitos de surimi\nWasabi\nMolho de soja (shoyu)\nGengibre em conserva\nSementes de gergelim torradas\n\nMOLHO BRANCO:\n1/2 xícara de maionese\n1/2 xícara de creme de leite azedo\n2 colheres de sopa de tempero para tacos\n4 colheres de chá de folhas de coentro\n\n\nINSTRUÇÕES:\n\nEm uma pequena frigideira em fogo médio, misture o vinagre de arroz, o açúcar e o sal. Aqueça a mistura até dissolver o açúcar. Retire do fogo e reserve. Deixe o arroz de molho por 30 min, escorra e transfira para uma panela grande ou panela de arroz. Acrescente 4 xícaras de água e espere ferver, e depois abaixe o fogo, cobrindo com uma tampa hermética. Cozinhe por 15 min. Desligue o fogo e deixe descansar por 15 min. Transfira para uma tigela grande e corte delicadamente com uma espátula para soltar o arroz (não mexa, ou vai esmagar os grãos). Borrife a mistura fria de vinagre sobre o arroz, misturando levemente.\n\nLave, descasque e tire as sementes do pepino. Corte os abacates ao meio no sentido do comprimento, remova a semente e corte o abacate em tiras finas. Borrife suco de limão sobre o abacate para evitar que escureça. Corte os palitos de surimi ao meio no sentido do comprimento.\n\nColoque uma esteira de bambu para sushi sobre uma tábua de carne. Coloque uma folha de nori sobre um pedaço de filme plástico. Espalhe uma camada fina de arroz sobre 3/4 do nori e borrife com as sementes de gergelim. Coloque o nori sobre a esteira de sushi e disponha as tiras de abacate e pepino na extensão do centro do arroz, cobrindo com o surimi. Enrole delicadamente a esteira sobre o recheio, e enrole novamente com mais firmeza até formar o rolinho de sushi. Passe um pouco de água fria na borda do nori e role até colar. Com uma faca afiada, corte os rolos em 6 a 8 pedaços cada. Arrume em um prato de servir com o wasabi, molho de soja e gengibre em conserva.\n"
			},
			{
				"mcp_txt_gingerbreadhouse_part02",
				"Asse tudo primeiro, e depois vamos decorar!"
			},
			{
				"gen_lbl_lemonzest",
				"Raspas de\nlimão"
			},
			{
				"mcr_txt_final_2star_gingerbreadhouse",
				"Nham! Sua casinha de gengibre parece ótima."
			},
			{
				"mro_txt_keylimepie",
				"A torta de limão é a melhor! Vou mostrar a você como fazer."
			},
			{
				"mcr_txt_final_1star_bbqchicken",
				"Bom trabalho! Você fez sanduíches de frango com barbecue!"
			},
			{
				"gen_lbl_cocktailumbrella",
				"Guarda-chuvas\nde coquetel"
			},
			{
				"gen_lbl_saffron",
				"Açafrão"
			},
			{
				"gen_lbl_sugarcookies",
				"Biscoitos de açúcar"
			},
			{
				"gen_lbl_chicken",
				"Frango"
			},
			{
				"mcr_txt_final_1star_keylimepie",
				"Bom trabalho! Você fez torta de limão!"
			},
			{
				"gen_lbl_cakepan",
				"Forma de\nbolo"
			},
			{
				"gen_lbl_decoitem_candycane",
				"Bengalinha de açúcar"
			},
			{
				"gen_lbl_gingerbreadhouse",
				"Casinha de Gengibre"
			},
			{
				"gen_lbl_potatoesbaked",
				"Batatas Assadas"
			},
			{
				"gen_lbl_yoghurtvanilla",
				"Iogurte de\nbaunilha"
			},
			{
				"gen_lbl_yoghurtstrawberry",
				"Iogurte de\nmorango"
			},
			{
				"gen_lbl_tomatoes",
				"Tomates"
			},
			{
				"gen_lbl_cherrycupcake_part02",
				"Faça a massa do cupcake"
			},
			{
				"gen_lbl_risotto_part01",
				"Prepare os ingredientes"
			},
			{
				"mcr_txt_final_2star_californiarolls",
				"Nham! Seu sushi califórnia parece delicioso."
			},
			{
				"gen_lbl_beateneggwhites",
				"Claras\nem neve"
			},
			{
				"gen_lbl_cranberrysauce",
				"Molho de Groselha"
			},
			{
				"mrd_txt_gelato",
				"INGREDIENTES:\n\n2 gemas de ovos\n200 g de açúcar\n350 ml de leite\n420 ml de chantili\n1 colher de chá de extrato de baunilha puro\n115 g de biscoitos de chocolate moídos\n130 g  de nozes moídas\n1 colher de chá de calda de chocolate\n1 colher de chá de polpa de abacaxi\nCerejas para decorar\n\n\nINSTRUÇÕES:\n\n- Em uma tigela grande, misture bem o leite, as gemas e o açúcar. \n- Acrescente o chantili e misture de novo. \n-  Coloque a mistura em uma sorveteira e gire a manivela 3 vezes a cada 2 ou 3 minutos até que a mistura fique cremosa. \n- Transfira a mistura para um recipiente e leve ao freezer. Congele por várias horas. \n-  Depois de congelado, ponha o sorvete em uma taça de servir e decore com molho de chocolate, nozes moídas, biscoitos moídos, polpa de abacaxi e chantili.  A cereja no topo dá o toque final.\n"
			},
			{
				"gen_lbl_wasabi",
				"Wasabi"
			},
			{
				"mcp_txt_bbqchicken_part02",
				"Hum, isto está ficando bom. Cuidado ao refogar o frango!"
			},
			{
				"gen_lbl_decoitem_cookies",
				"Biscoitos"
			},
			{
				"gen_lbl_milanocookiebrown",
				"Biscoito Milano\nde chocolate"
			},
			{
				"gen_lbl_decoitem_sombrero",
				"Sombrero"
			},
			{
				"gen_lbl_churros_part01",
				"Prepare a massa"
			},
			{
				"gen_lbl_xmaspudding_part04",
				"Decore e sirva"
			},
			{
				"gen_lbl_eggyolk",
				"Gema de \novo"
			},
			{
				"mcp_btn_menu",
				"Menu"
			},
			{
				"gen_txt_tut_slice",
				"Pique os ingredientes o mais rápido que puder para ganhar todas as estrelas!"
			},
			{
				"gen_lbl_board",
				"Tábua de\ncarne"
			},
			{
				"mcp_txt_cherrycupcake_part04",
				"Asse e decore os cupcakes!"
			},
			{
				"gen_lbl_xmasturkey_part01",
				"Pique os ingredientes"
			},
			{
				"mcr_txt_final_3star_vanillaicecream",
				"Delícia! Você dominou a arte de fazer sorvete de baunilha!"
			},
			{
				"gen_lbl_gingerbreadhouse_part02",
				"Asse os recortes de massa"
			},
			{
				"gen_lbl_sieve",
				"Peneira"
			},
			{
				"gen_lbl_vegetableoil",
				"Óleo de cozinha"
			},
			{
				"gen_lbl_hazelnut",
				"Pedaços de\navelãs"
			},
			{
				"mcp_txt_gingerbreadhouse_part04",
				"A casa de gengibre precisa de decorações de Natal!"
			},
			{
				"gen_lbl_meatloafform",
				"Forma do bolo de carne"
			},
			{
				"gen_lbl_limezest",
				"Raspas de\nlimão"
			},
			{
				"gen_lbl_creamcheese",
				"Cream\ncheese"
			},
			{
				"gen_lbl_decoitem_ghosts",
				"?Ghosts?"
			},
			{
				"gen_lbl_crumbs",
				"Migalhas"
			},
			{
				"gen_lbl_frostingred",
				"Cobertura vermelha"
			},
			{
				"gen_lbl_cookbook_favourites",
				"Favoritos da Sara"
			},
			{
				"mrd_txt_chiliconcarne",
				"INGREDIENTES:\n\nO refogado:\n4 colheres de sopa de azeite de oliva\n450 g de carne bovina para refogado, cortada em cubos\n1 cebola picada\n4 dentes de alho picados\n400 g de tomates picados\n1 pimentão verde picado\n1 pimentão vermelho picado\n\n1 pimenta malagueta picada\n1/2 colher de chá de pimenta caiena em pó\n1 colher de chá de cominho em pó\n1 colher de chá de orégano\n400 g de feijão vermelho, cozido ou enlatado\n100 ml de caldo de galinha\nSal e pimenta a gosto\n\nPara decorar:\nQueijo cheddar ralado\n1 cebolinha fatiada\n\n\nINSTRUÇÕES:\n\n- Preaqueça o forno a 180°C. \n- Em uma panela grande, aqueça o azeite de oliva em fogo médio. \n- Junte a carne em cubos e cozinhe por 6 a 7 minutos, ou até que a carne esteja dourada, mexendo de vez em quando. \n- Adicione as cebolas e cozinhe até que fiquem macias (alguns minutos), mexendo de vez em quando. \n- Acrescente o alho, os pimentões verde e vermelho, e a pimenta malagueta, e misture bem. \n- Adicione os temperos e mexa bem. \n- Por último, adicione os tomates picados e o caldo de galinha, e deixe ferver lentamente antes de tirar a panela do fogo.\n- Em uma assadeira, leve o refogado ao forno preaquecido e cozinhe por 1 hora, mexendo de vez em quando. \n- Depois de 1 hora, misture o feijão vermelho. Asse por mais 15 minutos antes de tirar do forno.\n\nCom uma colher, coloque o chili com carne em um prato de servir e enfeite com o queijo ralado e a cebolinha.\n Seu chili com carne está pronto para comer!\n"
			},
			{
				"gen_lbl_cookbook_xmas",
				"Receitas de Natal da Sara"
			},
			{
				"gen_lbl_cookiecutters",
				"Cortador de biscoito"
			},
			{
				"gen_lbl_greenchilli",
				"Pimenta verde"
			},
			{
				"gen_lbl_saltnpepper",
				"Sal e\npimenta"
			},
			{
				"gen_lbl_sievedtomatoes",
				"Tomates\npeneirados"
			},
			{
				"mro_txt_sugarcookies",
				"Esta é a receita especial de biscoitos de açúcar da minha mãe. Vamos fazer uma fornada!"
			},
			{
				"mm_btn_options",
				"Opções"
			},
			{
				"gen_lbl_darkmolasses",
				"Melado"
			},
			{
				"gen_lbl_bakingsheet",
				"Assadeira"
			},
			{
				"gen_lbl_chocolatemoussecake_part02",
				"Faça o creme de chocolate"
			},
			{
				"mro_txt_fruitsmoothie",
				"Está quente hoje! Refresque-se com um gelado de frutas frescas!"
			},
			{
				"gen_lbl_cupcakepaper",
				"Forma de\ncupcake"
			},
			{
				"gen_lbl_chocolatewhitemix",
				"Creme de\nchocolate branco"
			},
			{
				"gen_lbl_ricedense",
				"Arroz\ndenso"
			},
			{
				"mcp_txt_churros_part01",
				"Vamos fazer a massa dos churros!"
			},
			{
				"gen_lbl_cranberrymixture",
				"Mistura de groselha\n"
			},
			{
				"gen_lbl_breadcrumbs",
				"Migalhas de pão"
			},
			{
				"gen_lbl_vinegarricemixture",
				"Mistura de\nvinagre de arroz"
			},
			{
				"gen_lbl_garlic",
				"Alho"
			},
			{
				"mgo_btn_english__united_kingdom_",
				"UK English"
			},
			{
				"mro_txt_xmasdoughnuts",
				"Estes biscoitos donuts pequenos e bonitinhos são ótimos presentes de Natal!"
			},
			{
				"gen_lbl_whippedcream",
				"Creme\nde leite"
			},
			{
				"gen_lbl_cookiecutter",
				"Cortador de\nbiscoito"
			},
			{
				"mro_txt_risotto",
				"Aprender a fazer um bom risoto é uma tradição italiana. É a sua vez!"
			},
			{
				"gen_lbl_redvelvetcake_part01",
				"Prepare a massa"
			},
			{
				"gen_lbl_chocolatedip",
				"Molho de chocolate"
			},
			{
				"gen_lbl_meatloaf",
				"Bolo de carne"
			},
			{
				"gen_lbl_bowltiny",
				"Tigela pequena"
			},
			{
				"gen_lbl_sultanas",
				"Uvas passas brancas"
			},
			{
				"gen_lbl_decoitem_bigflowervase",
				"Vaso grande de flores"
			},
			{
				"gen_lbl_enchiladas_part01",
				"Frite a carne"
			},
			{
				"gen_lbl_chocolate",
				"Chocolate"
			},
			{
				"gen_lbl_pepperblack",
				"Pimenta\npreta"
			},
			{
				"gen_lbl_keylimepie_part03",
				"Prepare a cobertura"
			},
			{
				"gen_lbl_mustard",
				"Mostarda"
			},
			{
				"gen_lbl_christmaspuddingdough",
				"Massa do Pudim"
			},
			{
				"mcr_txt_final_2star_xmasdinner",
				"Nham! Sua ceia de Natal parece ótima."
			},
			{
				"mro_txt_cherrycupcake",
				"Tente resistir a esses cupcakes de cereja: é impossível!"
			},
			{
				"recipe_travel6_gelato",
				"Vamos fazer sorvete!"
			},
			{
				"gen_lbl_xmasbiscuits_part04",
				"Decore os biscoitos"
			},
			{
				"mcp_txt_tiramisu_part01",
				"OK, primeiro precisamos de café instantâneo."
			},
			{
				"mcr_txt_final_3star_macaroons",
				"Delícia! Você dominou a arte de fazer macarons!"
			},
			{
				"gen_lbl_spaghetti",
				"Espaguete"
			},
			{
				"mrd_txt_macaroons",
				"INGREDIENTES:\r\n\nMACARONS DE MORANGO:\n50 g de amêndoas moídas\n140 g de açúcar de confeiteiro\n2 claras de ovos grandes\n1 colher de sopa de açúcar refinado\nAnilina comestível cor-de-rosa \n3 colheres de sopa de geleia de morango\n\r\nMACARONS FRANCESES:\n200 g de açúcar de confeiteiro\r\n55 g de pistaches \r\n55 g de amêndoas \r\n90 g de claras de ovos\n30 g de açúcar\nRecheio de baunilha\r\n\r\nMACARONS DE CHOCOLATE:\n125 g de açúcar de confeiteiro\n1 colher de sopa de cacau em pó\n100 g de amêndoas moídas\n2 claras de ovos médios\r\nRecheio de chocolate\n\r\nDECORAÇÃO:\nConfeitos coloridos\r\n\r\n\r\nINSTRUÇÕES:\r\n\r\nPreaqueça o forno a 210 °C. Forre uma assadeira com papel manteiga e reserve.\n\nMACARONS DE MORANGO\nPeneire as amêndoas moídas e o açúcar de confeiteiro juntos em uma tigela grande. Em outra tigela, bata as claras em neve. Acrescente o açúcar refinado e bata até ficar brilhante. Misture com a mistura de amêndoas, com uma pequena quantidade de anilina cor-de-rosa. Mexa até ficar cor de rosa uniforme. Transfira para o saco de confeitar. \n\nMACARONS FRANCESES\nColoque o açúcar de confeiteiro, as amêndoas e os pistaches no liquidificador e bata até as nozes ficarem moídas bem finas e a mistura ficar uniforme. Despeje em uma tigela. Bata as claras e o açúcar em uma tigela separada até ficar em neve. Junte as claras em neve e a mistura de nozes até ficar uniforme. Transfira para o saco de confeitar.\n\r\nMACARONS DE CHOCOLATE\nEm uma tigela grande, coloque o açúcar de confeiteiro, o cacau em pó e as amêndoas moídas. Bata as claras até ficarem em neve e junte aos ingredientes secos. Transfira para o saco de confeitar.\n\nASSAR E SERVIR\nColoque pequenas bolhas de massa na assadeira. Deixe os macarons descansando por 10 minutos para secar. Isto é importante para dar aos macarons a textura certa. Depois leve os macarons ao forno preaquecido e asse por 12 a 15 minutos.\n\r\nRetire os macarons do forno e deixe esfriar completamente. Faça pares com macarons do mesmo tamanho e tipo e espalhe uma pequena quantidade (cerca de 1 colher de sopa) do recheio correspondente em um macaron de cada par, e coloque o outro par em cima para formar um sanduíche. Aperte levemente. Agora, enfeite-os com os confeitos coloridos e sirva!\n"
			},
			{
				"gen_lbl_dough",
				"Massa"
			},
			{
				"mcp_txt_xmaspudding_part01",
				"Primeiro vamos cuidar do creme."
			},
			{
				"gen_lbl_chilliconcarne",
				"Chili com Carne"
			},
			{
				"gen_lbl_mixedpeel",
				"Cascas de laranja cristalizadas"
			},
			{
				"gen_lbl_wait",
				"Aguarde...\r\n"
			},
			{
				"gen_lbl_pimientos",
				"Pimentão"
			},
			{
				"gen_lbl_cookbook_italy",
				"Comida italiana da Sara\n"
			},
			{
				"gen_lbl_olives",
				"Azeitonas"
			},
			{
				"gen_lbl_mashingtool",
				"Pilão"
			},
			{
				"gen_txt_unlockcity",
				"Desbloqueie um destino para ter acesso a 3 receitas especiais que Sara aprendeu enquanto estava de férias lá! "
			},
			{
				"gen_lbl_sugaryeastmix",
				"Mistura de açúcar e fermento"
			},
			{
				"mgo_btn_dutch",
				"Nederlands"
			},
			{
				"gen_lbl_decoitem_gondola",
				"Gôndola"
			},
			{
				"mcp_txt_chiliconcarne_part01",
				"Picar os ingredientes é meio caminho andado."
			},
			{
				"gen_lbl_mascarpone",
				"Mascarpone"
			},
			{
				"mcp_btn_options",
				"Opções"
			},
			{
				"gen_lbl_soysauce",
				"Molho de\nsoja"
			},
			{
				"gen_lbl_tortillas",
				"Tortilhas"
			},
			{
				"mcp_txt_vanillaicecream_part03",
				"O próximo passo é congelar o sorvete."
			},
			{
				"mro_txt_chiliconcarne",
				"Vamos fazer um chili quente e picante!"
			},
			{
				"mcp_txt_sugarcookies_part01",
				"Esta receita é um segredo de família. Vamos começar com a massa."
			},
			{
				"gen_lbl_brownie",
				"Brownies"
			},
			{
				"mcr_txt_final_2star_chocolatemoussecake",
				"Nham! Seu bolo mousse de chocolate parece delicioso."
			},
			{
				"gen_txt_deletepic",
				"Quer mesmo excluir esta imagem?"
			},
			{
				"gen_lbl_platelarge",
				"Prato\ngrande"
			},
			{
				"gen_lbl_peas",
				"Ervilhas"
			},
			{
				"gen_lbl_vanillaicecream",
				"Sorvete de baunilha"
			},
			{
				"gen_lbl_brownies_part01",
				"Misture o chocolate"
			},
			{
				"gen_lbl_brownies_part03",
				"Asse os brownies"
			},
			{
				"mcp_txt_chocolatemoussecake_part02",
				"Humm, é hora do chocolate..."
			},
			{
				"gen_btn_no",
				"Não"
			},
			{
				"mrd_txt_pizzatricolore",
				"INGREDIENTES:\r\n\r\n1 tomate maduro, cortado em fatias finas\r\n45 g de queijo ricota\r\n1 dente de alho picado\r\nManjericão e queijo ralado para decorar\r\nSal e pimenta a gosto\r\n\r\nMassa:\r\n1 colher de sopa de fermento biológico seco\r\n250 g de farinha, mais um pouco\r\n470 ml de água morna (não quente)\r\n1 colher de chá de sal\r\n2 colheres de sopa de azeite de oliva\r\nUma pitada de açúcar\r\n\r\n\r\nINSTRUÇÕES:\r\n\r\n- Preaqueça o forno a 200ºC. \r\n- Misture a água morna, o fermento biológico e o açúcar em uma tigela pequena. Mexa e reserve até aparecerem bolhas e espuma na superfície.\r\n \r\n- Em uma tigela grande, misture a farinha, o sal, o azeite de oliva e algumas colheres de água. \r\n-  Adicione a mistura do fermento e misture até a massa ficar macia e elástica (não muito seca nem grudenta). \r\n- Trabalhe a massa por um minuto em uma superfície enfarinhada e faça uma bola. \r\n- Coloque a bola em uma tigela, pincele-a com um pouco de azeite de oliva e cubra a tigela com filme plástico. Reserve por 20 a 30 minutos, até a massa dobrar de tamanho.\r\n \r\n- Retire a massa da tigela e abra com o rolo até a espessura desejada em uma superfície enfarinhada. \r\n- Transfira a massa aberta para uma forma de pizza.  Espalhe uma camada fina de queijo ricota sobre a massa.\r\n"
			},
			{
				"gen_lbl_sourcream",
				"Creme de leite"
			},
			{
				"mcr_txt_final_2star_xmasdoughnuts",
				"Nham! Seus biscoitos donuts de Natal parecem ótimos."
			},
			{
				"mrd_txt_gingerbreadhouse",
				"MASSA DO PÃO DE GENGIBRE:\n6 xícaras de farinha\n1/2 colher de chá de fermento em pó\n4 colheres de chá de gengibre ralado\n4 colheres de chá de canela em pó\n1/2 colher de chá de cravo-da-índia em pó\n1/2 de colher de chá de sal\n12 colheres de sopa de manteiga, derretida\n1 1/2 xícara de açúcar demerara\n2 ovos grandes\n1 xícara de melado\n1 colher de sopa de água\nGlacê real\n\nJANELAS E PORTA:\nBalas de goma\nMiniconfeitos coloridos\nBengalinhas de açúcar para a parede do fundo\nGuirlanda de Natal com doces\n\nTELHADO E CHAMINÉ:\nMiniconfeitos coloridos\nBalas de goma\nBalas de hortelã vermelhas e brancas\n\nPAISSAGEM:\nMiniconfeitos coloridos\nAnéis de bala de goma coloridos\nBalas de menta em formato de folhas\nBoneco de gengibre\nÁrvore de Natal com doces\n\nMODO DE PREPARO:\n\nPara fazer a massa do pão de gengibre, misture em uma tigela grande a farinha, o fermento em pó, o gengibre ralado, a canela, os cravos-da-índia e o sal. Reserve. Em outra tigela, bata a manteiga e o açúcar demerara até que fique leve e fofo. Acrescente os ovos, o melado e a água e bata até ficar uniforme. Acrescente metade da mistura de farinha, batendo até misturar bem. Adicione o restante da mistura de farinha e amasse até formar uma bola de massa. Embrulhe a bola de massa em filme plástico e leve à geladeira por pelo menos duas horas.\n\nPreaqueça o forno a 180 °C Forre a assadeira com papel manteiga e reserve. Corte a massa fria em duas partes iguais. Coloque uma metade em uma tábua enfarinhada. Usando um rolo de massa, abra a metade da massa em formato retangular e com espessura de 6 mm. \n\nUse cortadores de biscoitos para cortar dois pentágonos que formarão as paredes da frente e de trás da casinha, e dois retângulos para formarem as paredes laterais. Agora abra a outra metade da massa em um retângulo plano com 6 mm de espessura. Use os cortadores de biscoitos para cortar dois retângulos grandes para formar o telhado, e um retângulo pequeno e dois triângulos pequenos para a chaminé da casinha. Coloque a massa cortada na assadeira forrada.\n\nLeve a assadeira com a massa cortada ao forno preaquecido e asse por 15 minutos. Coloque o biscoito assado em uma grelha para esfriar completamente.\n\nPara montar a casinha, coloque uma base de papelão redonda com 35 cm na sua superfície de trabalho. Espalhe o glacê real sobre a base de papelão para criar uma paisagem \"nevada\". Una as quatro paredes, colocando o glacê real sobre as bordas como cola, e colocando mais glacê nas bordas externas de cada canto novamente. (Não deixe nenhum espaço entre as paredes.)\n\nColoque o glacê real no topo das paredes e depois arrume os dois retângulos grandes restantes no topo para formar o telhado, aplicando o glacê novamente no lado externo das junções. (Você pode ter de segurar o telhado no lugar sem apertar por vários minutos, até o glacê secar.) Quando o telhado estiver estável, vede novamente com mais glacê real.\n\nQuando o telhado estiver pronto, em um dos lados do telhado \"cole\" os dois triângulos pequenos nos seus lados, e depois cole o retângulo pequeno de pé contra eles para formar a chaminé. Deixe a casinha descansar por pelo menos 3 horas antes de decorar.\n\nQuando a casa estiver completamente montada, use uma espátula de confeitar para cobrir o telhado da casa com uma camada grossa de glacê real. Usando um saco de confeitar, desenhe ondas ou linhas estreitas na extensão do telhado, colocando miniconfeitos coloridos entre as linhas. Coloque balas de hortelã vermelhas e brancas ao longo do topo do telhado, e mais miniconfeitos coloridos junto com balas de goma na chaminé. Usando o saco de confeitar, desenhe (padrão de treliça) janelas nas laterais da casa, com desenhos de neve acumulada na parte de baixo delas. Use balas de goma coloridas para criar as venezianas. \n\nDesenhe a porta da frente com o glacê e preencha o contorno. Coloque miniconfeitos coloridos no contorno da porta e um confeito para fazer a maçaneta. Prenda uma guirlanda de doces sobre a porta e uma bengalinha de açúcar nos fundos da casa. Coloque folhas de balas de menta junto à base da casa para formar arbustos. Crie uma cerca ao redor da casa alternando anéis de bala de goma e miniconfeitos. Como a última etapa, coloque uma árvore de Natal com doces e um boneco de gengibre perto da casa.\n\n\n\n\n\n"
			},
			{
				"mcr_txt_part_2star_01",
				"Você leva jeito para isso!"
			},
			{
				"gen_lbl_xmasdoughnuts_part04",
				"Decore e sirva"
			},
			{
				"gen_lbl_fruitsmoothie_part02",
				"Smoothie de pêssego"
			},
			{
				"gen_lbl_cookiedough",
				"Massa de\nbiscoitos"
			},
			{
				"gen_lbl_bbqchicken_part02",
				"Refogue o frango"
			},
			{
				"mrs_lbl_scrolltutorial",
				"Deslize para ver mais receitas!"
			},
			{
				"mcp_txt_xmasdoughnuts_part01",
				"Vamos começar com a massa dos biscoitos."
			},
			{
				"gen_lbl_homemadepizza_part04",
				"Asse a pizza"
			},
			{
				"gen_lbl_redvelvetcake_part02",
				"Complete a massa"
			},
			{
				"mcp_txt_xmasturkey_part01",
				"Primeiro, pique alguns ingredientes para o recheio."
			},
			{
				"gen_lbl_kiwi",
				"Kiwi"
			},
			{
				"mcp_txt_californiarolls_part02",
				"Vamos combinar alguns ingredientes do sushi..."
			},
			{
				"gen_lbl_dipsandnachos_part01",
				"Prepare o guacamole"
			},
			{
				"gen_lbl_cookbook_sweets",
				"Doces da Sara"
			},
			{
				"gen_lbl_crabstick",
				"Surimi"
			},
			{
				"mcp_txt_redvelvetcake_part04",
				"Agora a parte divertida... Decorar o bolo!"
			},
			{
				"mrd_txt_xmasdoughnuts",
				"INGREDIENTES:\n\nMASSA:\n1 xícara de leite\n3 colheres de sopa de manteiga sem sal derretida\n2 ovos grandes\n2 colheres de chá de essência de baunilha\n3/4 de colher de chá de sal\n2 colheres de chá de fermento em pó\n1 xícara de açúcar de confeiteiro\n2 1/2 xícaras de farinha\n\nCOBERTURA:\n2 xícaras de açúcar de confeiteiro\n4 colheres de chá de leite\n4 colheres de chá de glucose de milho light \nAnilina comestível\n\nDECORAÇÃO:\nConfeitos\nRaspas de chocolate \nCastanhas de caju\n\nMODO DE PREPARO:\n\nColoque o leite, a manteiga, os ovos, a essência de baunilha, o sal, o fermento em pó e o açúcar de confeiteiro em uma tigela grande e misture bem. Acrescente a farinha e bata até ficar uniforme. Cubra a tigela com filme plástico e leve à geladeira por pelo menos uma hora. Preaqueça o forno a 180 °C Coloque a massa em uma tábua e abra com o rolo de massa apenas uma vez, e depois corte algumas formas de donut. Leve ao forno por 20 minutos. Retire do forno e deixe esfriar completamente antes de cobrir.\n\nColoque 1/4 de xícara de açúcar de confeiteiro em 4 tigelas. Acrescente 1 colher de chá de leite e glucose de milho em cada tigela. Misture bem até obter uma cobertura consistente (não líquida). Acrescente mais leite ou açúcar, se necessário, até obter a consistência desejada. Tinja cada tigela com a anilina comestível. Espalhe a cobertura sobre cada biscoito e coloque sobre uma grelha de biscoitos até endurecer. Cubra os biscoitos com decorações antes que a cobertura endureça."
			},
			{
				"gen_lbl_grilledchicken",
				"Frango grelhado"
			},
			{
				"mcp_txt_spaghetti_part01",
				"Primeiro precisamos picar alguns legumes para o molho."
			},
			{
				"gen_lbl_sccholiday",
				"Férias"
			},
			{
				"gen_lbl_decoitem_pumpkin",
				"?Grinning Pumpkin?"
			},
			{
				"mrd_txt_quesadillas",
				"INGREDIENTES:\n\n4 tortilhas de trigo\n75 g de queijo cheddar ralado \n2 colheres de sopa de azeite de oliva \n2 metades de peito de frango, cortadas ao meio horizontalmente\nCogumelos em fatias\nCebola picada \nAzeitonas pretas fatiadas\nTomate fresco picado\nAlface picado\nSal e pimenta a gosto\n\n\nINSTRUÇÕES:\n\n- Coloque uma panela em fogo médio. Aqueça um fio de azeite na panela e adicione uma tortilha. \n- Cubra a tortilha com queijo. Coloque o frango por cima do queijo derretido. \n- Junte o tomate, a cebola, as azeitonas pretas, o alface e mais um pouco de queijo. \n- Tempere com sal e pimenta e coloque a segunda tortilha por cima. \n- Cubra a panela com a tampa e deixe cozinhar por 10 minutos. \n- Vire a quesadilla com cuidado e coloque um pouco mais de óleo na panela. Deixe cozinhar por 10 minutos e tire do fogo. \n- Coloque a quesadilla em um prato e corte em triângulos. Sirva com molho salsa e guacamole."
			},
			{
				"gen_lbl_flourcinnamongingermix",
				"Mistura de farinha, canela e gengibre"
			},
			{
				"gen_lbl_xmasturkey_part02",
				"Misture os ingredientes"
			},
			{
				"mcp_txt_gingerbreadhouse_part03",
				"Vamos construir uma casinha de gengibre?"
			},
			{
				"gen_lbl_liquidbutter",
				"Manteiga\nderretida"
			},
			{
				"gen_lbl_onionsalt",
				"Sal de Cebola"
			},
			{
				"ui_waitingtimer",
				"Aguarde..."
			},
			{
				"mcr_txt_final_1star_sugarcookies",
				"Bom trabalho! Você fez biscoitos de açúcar!"
			},
			{
				"gen_lbl_icingbagempty",
				"Saco de\nconfeitar vazio"
			},
			{
				"btn_lbl_decorations",
				"Decorações"
			},
			{
				"shop_lbl_new",
				"Novo"
			},
			{
				"mgo_btn_musicoff",
				"Desl. música"
			},
			{
				"gen_lbl_shopname",
				"Decorações da Sara"
			},
			{
				"gen_lbl_strawberryjam",
				"Geleia de\nmorango"
			},
			{
				"gen_lbl_tinfoil",
				"Papel alumínio"
			},
			{
				"gen_lbl_almondvanillaextract",
				"Mistura de\namêndoa e baunilha"
			},
			{
				"gen_lbl_cookieunbaked",
				"Biscoito\ncru"
			},
			{
				"gen_lbl_juiceorange",
				"Suco de\nlaranja"
			},
			{
				"gen_lbl_avocado",
				"Abacate"
			},
			{
				"mcp_txt_gingerbreadhouse_part01",
				"A massa é um pouco complicada, mas você consegue!"
			},
			{
				"shop_bundleperfecttable_name",
				"A mesa perfeita"
			},
			{
				"mrs_lbl_locked",
				"Bloqueado"
			},
			{
				"gen_lbl_decoitem_silverwarefork",
				"Garfo de prata"
			},
			{
				"mrd_txt_pinatacookies",
				"INGREDIENTES:\n\n625 g de farinha de trigo\n1 colher de chá de cremor tártaro\n1 colher de chá de sal\n1 colher de chá de fermento em pó\n\n200 g de açúcar\n125 g de açúcar de confeiteiro\n230 g de manteiga derretida\n2 ovos\n230 ml de óleo vegetal\n1 colher de sopa de extrato de baunilha\n1 colher de chá de extrato de amêndoas\nCorante alimentício cor-de-rosa, amarelo, roxo, laranja, azul e preto\nVelas coloridas\nGlacê para decorar\n\n\nINSTRUÇÕES:\n\n- Em uma tigela, misture a farinha de trigo, o cremor tártaro, o sal e o fermento em pó.\n Misture bem e reserve. \n- Em outra tigela, misture o açúcar, o açúcar de confeiteiro, a manteiga derretida, os ovos e o óleo vegetal, batendo bem. \n- Junte, aos poucos, a mistura de farinha, mexendo bem a cada nova porção. \n- Adicione os extratos de baunilha e de amêndoas, misturando bem.\n- Divida a massa em seis bolas do mesmo tamanho e adicione um corante de cada cor a cada bola até que fiquem das cores desejadas.\n\n- Forre um recipiente quadrado ou retangular com filme plástico. Abra a massa preta cobrindo o filme plástico no fundo do recipiente. \n- Abra as outras massas, uma de cada vez, em camadas planas uma sobre a outra. \n- Cubra a massa e leve à geladeira por 4 horas ou toda a noite. \n\n- Preaqueça o forno a 180ºC. \n- Tire a massa refrigerada do recipiente e remova o filme plástico. Use uma faca afiada para fatiar a massa de acordo com o número desejado de biscoitos, cada fatia com aproximadamente 1/2 cm de largura.\n- Coloque as fatias de massa em uma assadeira forrada com papel-manteiga. Leve a assadeira ao forno preaquecido e asse por 12 minutos.\n- Tire as fatias de massa assada do forno e corte imediatamente os biscoitos com o cortador de biscoitos em forma de burrinho (a massa preta faz os pés do burrinho). Cada biscoito será formado por três camadas de burrinho. Corte cada burro pela metade no sentido do comprimento. \n- Para os biscoitos que serão a camada do meio, corte as orelhas e as pernas, e faça um quadradinho na barriga para colocar as balas mais tarde. (Trabalhe o mais rapidamente possível porque os biscoitos vão esfarelar quando estiverem frios) \n- Deixe os biscoitos esfriarem completamente na assadeira. \n- Aplique a cola de glacê no biscoito da camada inferior. \n- Encaixe a camada do meio, colocando balas coloridas no quadrado no centro.\n- Aplique outra camada de cola de glacê, e complete com a camada superior. \n- Repita para os biscoitos restantes. \n- Deixe os biscoitos endurecerem por pelo menos 30 minutos, coloque-os de pé e sirva."
			},
			{
				"gen_lbl_choppedalmonds",
				"Amêndoas picadas"
			},
			{
				"gen_lbl_paletteknife",
				"Espátula de confeitar"
			},
			{
				"gen_lbl_candycanes",
				"Bengalinha doce"
			},
			{
				"gen_lbl_homemadepizza_part01",
				"Prepare a cobertura"
			},
			{
				"gen_lbl_homemadepizza",
				"Pizza caseira"
			},
			{
				"mcp_txt_brownies_part04",
				"Hummm, vamos servir esta delícia de chocolate agora."
			},
			{
				"gen_lbl_californiarolls_part02",
				"Prepare os ingredientes"
			},
			{
				"mrd_txt_redvelvetcake",
				"INGREDIENTES:\n\n250 g de farinha\n1 colher de chá de sal\n2 colheres de chá de cacau em pó\n60 ml de suco de beterraba\n225 g de manteiga sem sal\n300 g de açúcar\n2 ovos\n240 ml de soro de leite (leitelho)\n3 colheres de chá de essência de baunilha\n1 colher de chá de fermento em pó\n1 colher de chá de vinagre branco\n115 g de cream cheese à temperatura ambiente\n250 g de açúcar de confeiteiro\n\n\nINSTRUÇÕES:\n\nPreaqueça o forno a 180 °C. Unte e enfarinhe a forma redonda de bolo. Misture a farinha e o sal em uma tigela. Em outra tigela, misture o cacau em pó e o suco de beterraba para preparar a pasta de cacau. Em uma terceira tigela (grande) misture a manteiga e o açúcar, batendo levemente durante 2 a 3 minutos. Acrescente os ovos, um de cada vez, batendo bem após cada adição. Acrescente a mistura de sal e farinha, o soro de leite, 2 colheres de chá de baunilha e a pasta de cacau e misture. Acrescente o vinagre e o fermento em pó e bata bem. Despeje a massa do bolo na assadeira e asse por cerca de 30 minutos no forno preaquecido, até que, ao espetar o bolo com um garfo, este saia seco.  \n\nDeixe o bolo esfriar enquanto prepara o recheio. Em uma tigela, misture o cream cheese e a manteiga. Depois adicione 1 colher de chá de baunilha e o açúcar de confeiteiro e bata bem com a batedeira elétrica até que fique leve e fofo.\n\nCom uma faca afiada, corte o bolo frio em 3 camadas. Usando uma faca lisa ou espátula, espalhe um pouco da cobertura de cream cheese sobre a camada de base do bolo. Coloque outra camada sobre ela e repita. Cubra com a camada restante e cubra o bolo todo com o que sobrou da cobertura. Espalhe as migalhas de bolo sobre a cobertura na lateral do bolo."
			},
			{
				"gen_lbl_chiliconcarne",
				"Chili com Carne"
			},
			{
				"shop_bundlehalloween_name",
				"Decorações do Dia das Bruxas"
			},
			{
				"mm_txt_sarawelcome_01",
				"Bem-vindo à Culinária da Sara. Vamos cozinhar juntos!"
			},
			{
				"time_minutes",
				"minutos"
			},
			{
				"gen_lbl_christmaspudding",
				"Pudim de Natal"
			},
			{
				"gen_lbl_decoitem_foldednapkin",
				"Guardanapo dobrado"
			},
			{
				"gen_lbl_crackers",
				"Bolachas"
			},
			{
				"shop_bundlefruits_name",
				"Frutas"
			},
			{
				"gen_lbl_glass",
				"Copo"
			},
			{
				"gen_lbl_marzipan",
				"Marzipã"
			},
			{
				"gen_lbl_juicelemon",
				"Suco de\nlimão"
			},
			{
				"gen_lbl_freezer",
				"Freezer"
			},
			{
				"mgo_btn_portuguese",
				"Português"
			},
			{
				"gen_lbl_foodcolor",
				"Anilina\ncomestível"
			},
			{
				"gen_lbl_xmaspudding",
				"Pudim de Natal"
			},
			{
				"gen_lbl_decoitem_italyflag",
				"Bandeira da Itália"
			},
			{
				"gen_lbl_housepieces",
				"Partes da casa"
			},
			{
				"mcp_txt_chocolatemoussecake_part03",
				"Certo, vamos deixar pronto o recheio da torta."
			},
			{
				"moc_txt_credits",
				"Créditos"
			},
			{
				"gen_lbl_berrysmoothie",
				"Gelado de\nframboesa"
			},
			{
				"gen_lbl_keylimepie_part04",
				"Decore a torta"
			},
			{
				"btn_lbl_unlock_city",
				"Desbloquear esta cidade"
			},
			{
				"gen_lbl_cityname_venice",
				"Veneza"
			},
			{
				"gen_lbl_sushirolls",
				"Rolos de\nsushi"
			},
			{
				"gen_lbl_parsley",
				"Salsa"
			},
			{
				"gen_lbl_macaroonfrench",
				"Macaron\nfrancês"
			},
			{
				"gen_lbl_walnuts",
				"Nozes"
			},
			{
				"gen_lbl_mistletoe",
				"Galho de azevinho"
			},
			{
				"mcr_txt_final_2star_xmasturkey",
				"Nham! Seu peru assado parece ótimo."
			},
			{
				"mcp_txt_xmasdinner_part03",
				"Precisamos de um acompanhamento nutritivo para o jantar de Natal, como estas batatas assadas!"
			},
			{
				"gen_txt_tut_deco_taphold",
				"Toque e segure o item que você quer selecionar."
			},
			{
				"gen_lbl_smarties",
				"Gotas de\nchocolate"
			},
			{
				"gen_lbl_pepper",
				"Pimenta"
			},
			{
				"gen_lbl_dipper",
				"Concha"
			},
			{
				"gen_lbl_soymilk",
				"Leite de\nsoja"
			},
			{
				"mcp_txt_redvelvetcake_part02",
				"A massa ainda não está pronta. Precisa de mais alguns ingredientes..."
			},
			{
				"gen_lbl_decomode_keeporreturn",
				"Você terminou de decorar este prato?\n"
			},
			{
				"mcp_txt_xmasbiscuits_part02",
				"Vamos sovar muito bem a massa."
			},
			{
				"gen_lbl_macaroons_part02",
				"Macarons franceses"
			},
			{
				"gen_lbl_brownies",
				"Brownies"
			},
			{
				"mgo_btn_guideoff",
				"Desl. guia"
			},
			{
				"mcr_txt_final_1star_chocolatemoussecake",
				"Bom trabalho! Você fez bolo mousse de chocolate!"
			},
			{
				"gen_lbl_xmasturkey_part04",
				"Asse o peru"
			},
			{
				"gen_lbl_turkey",
				"Peru"
			},
			{
				"gen_lbl_instantcoffee",
				"Café instantâneo"
			},
			{
				"gen_lbl_frosting",
				"Cobertura"
			},
			{
				"gen_lbl_sugar",
				"Açúcar"
			},
			{
				"gen_lbl_tiramisu_part01",
				"Prepare o café"
			},
			{
				"gen_lbl_chocolatemoussecake_part03",
				"Prepare o recheio"
			},
			{
				"gen_lbl_peachdices",
				"Pêssego\nem fatias"
			},
			{
				"recipe_travel10_churros",
				"Vamos fazer churros com chocolate!"
			},
			{
				"gen_lbl_egg",
				"Ovo"
			},
			{
				"mcp_txt_macaroons_part01",
				"Vamos começar com macarons de morango."
			},
			{
				"mcp_txt_sugarcookies_part02",
				"Use o cortador de biscoitos para cortar os biscoitos."
			},
			{
				"mcp_txt_pizzatricolore_part01",
				"OK, primeiro temos que picar os ingredientes."
			},
			{
				"gen_lbl_ketchup",
				"Ketchup"
			},
			{
				"gen_lbl_sprinkleschocolate",
				"Confeitos de\nchocolate"
			},
			{
				"gen_lbl_potatohalves",
				"Metades de batatas"
			},
			{
				"gen_lbl_gelatin",
				"Gelatina"
			},
			{
				"gen_lbl_peach",
				"Pêssego"
			},
			{
				"mrd_txt_spaghetti",
				"INGREDIENTES:\n\n250 g de carne bovina magra moída\n60 ml de azeite de oliva\n6 fatias de bacon, picadas\n1 cebola bem picada\n2 cenouras bem picadas\n3 dentes de alho picados\n2 talos de aipo bem picados\n400 g (1 lata) de tomates picados\n200 g de purê de tomate\n1 colher de chá de orégano\n2 colheres de sopa de salsa picada\nSal e pimenta a gosto\n500 g de espaguete\n1 colher de sopa de azeite de oliva\n\n\nINSTRUÇÕES:\n\n- Aqueça uma panela em fogo médio e junte o azeite de oliva e o bacon. Mexa bem. \n- Junte a carne moída aos poucos, mexendo para ter pedaços menores e ajudar a dourar a carne. Deixe cozinhar por alguns minutos. \n- Quando a carne estiver completamente cozida, junte a cebola, as cenouras, o aipo e o alho. Misture bem e deixe cozinhar por alguns minutos, mexendo de vez em quando. \n- Adicione o purê de tomate e os tomates picados, e tempere com orégano, sal e pimenta. Misture bem e cozinhe por 5 minutos. \n- Adicione sal a uma panela com água fervendo e junte o espaguete. Empurre delicadamente o espaguete para dentro da água, adicione 1 colher de sopa de azeite de oliva e cozinhe por 7 a 10 minutos. \n- Escorra o espaguete e coloque-o em um prato de servir. Com uma colher, espalhe o molho de carne sobre o espaguete e enfeite com a salsinha. Sirva quente."
			},
			{
				"mrd_txt_enchiladas",
				"INGREDIENTES:\n\nRecheio:\n4 metades de peito de frango\n1 lata de feijão com molho de chili\n170 g de queijo cheddar ralado\n3 cebolinhas\n5 g de coentro picado\n4 tortilhas de trigo\n\nMolho de enchilada:\n60 ml de azeite de oliva\n2 colheres de chá de farinha de trigo com fermento\n30 g de tempero chili em pó\n1 lata de molho de tomate\n350 ml de água\n1/4 de colher de chá de cominho em pó\n1/4 de colher de chá de alho em pó\n1/4 de de colher de chá de cebola em pó\nSal a gosto\n\n\nINSTRUÇÕES:\n\nPrepare o recheio e o molho:\n- Corte o frango em tiras e refogue em um pouco de azeite em fogo médio, temperando com sal e pimenta, até que o frango esteja firme e perca a cor rosada. Coloque o frango refogado em uma tigela grande e reserve. \n- Em uma panela, aqueça o azeite em fogo médio e adicione a farinha de trigo e o tempero chili em pó. Cozinhe, mexendo sempre, até a mistura ficar marrom-claro.\n \n- Adicione o molho de tomate, a água, e o cominho, o alho e a cebola em pó. Misture bem. Continue cozinhando em fogo médio até que engrosse um pouco (aproximadamente 10 minutos).\n Tempere a gosto com sal.\n\n\nMonte as enchiladas:\n- Adicione à tigela com o frango refogado: as cebolinhas, o coentro, o feijão e o queijo cheddar, e misture bem. \n- Preaqueça o forno a 180 °C. \n- Coloque as tortilhas em uma superfície plana e ponha o recheio de frango formando uma linha no centro de cada tortilla. Enrole as tortilhas e coloque em uma assadeira.\n \n- Cubra as tortilhas enroladas com o molho de enchilada e com mais um pouco de queijo ralado. Coloque a assadeira no forno preaquecido e asse por 20 minutos ou até que o queijo derreta.\n"
			},
			{
				"mgo_btn_spanish",
				"Espagnol"
			},
			{
				"mcp_txt_chocolatemoussecake_part01",
				"A massa é feita de biscoitos. Bom demais, não?"
			},
			{
				"mcr_txt_final_2star_01",
				"Nham! Este prato parece ótimo!"
			},
			{
				"mgo_btn_english",
				"English"
			},
			{
				"mgo_btn_russian",
				"Russkiy"
			},
			{
				"gen_lbl_lid",
				"Tampa"
			},
			{
				"gen_lbl_scallions",
				"Cebolinhas"
			},
			{
				"mcr_txt_part_1star_03",
				"Ótimo! Você está indo bem!"
			},
			{
				"gen_lbl_ricotta",
				"Ricota"
			},
			{
				"gen_lbl_decoitem_pinataanimal",
				"Burrinho pinhata"
			},
			{
				"mcp_txt_homemadepizza_part01",
				"Pique alguns vegetais para a cobertura... Mas tome cuidado!"
			},
			{
				"gen_lbl_chocolatemoussecake",
				"Bolo mousse de chocolate"
			},
			{
				"gen_lbl_quesadillas",
				"Quesadillas"
			},
			{
				"mcr_txt_final_1star_redvelvetcake",
				"Bom trabalho! Você fez o bolo veludo vermelho!"
			},
			{
				"gen_txt_tut_stir",
				"Siga o padrão com o dedo o mais rápido que puder. Ganhe mais pontos ajudando a Sara a encher a barra!"
			},
			{
				"gen_lbl_rice",
				"Arroz"
			},
			{
				"gen_lbl_avocadolemonmixture",
				"Abacate com\nsuco de limão"
			},
			{
				"mro_txt_bbqchicken",
				"Sanduíches de frango com barbecue são legais e saborosos. Você vai adorar!"
			},
			{
				"mcp_txt_fruitsmoothie_part03",
				"Pêssego é bom, mas o smoothie de framboesa é ainda melhor!"
			},
			{
				"gen_lbl_decoitem_maracas",
				"Maracas"
			},
			{
				"gen_lbl_xmasdinner_part01",
				"Bolo de carne"
			},
			{
				"gen_lbl_choclatewhitemix",
				"Mistura de\nchocolate branco"
			},
			{
				"gen_lbl_pizzacrust",
				"Massa de\npizza"
			},
			{
				"mcp_hdr_options",
				"Opções"
			},
			{
				"mcp_txt_xmasbiscuits_part03",
				"Pegue os cortadores e faça biscoitos em todos os formatos natalinos!"
			},
			{
				"mcp_txt_californiarolls_part04",
				"É hora de servir o sushi e deixá-lo bonito!"
			},
			{
				"gen_btn_facebook",
				"Curta-me!"
			},
			{
				"mcr_txt_final_2star_xmasbiscuits",
				"Nham! Seus biscoitos de Natal parecem ótimos."
			},
			{
				"gen_lbl_cherry",
				"Cereja"
			},
			{
				"gen_lbl_xmasdoughnuts_part03",
				"Prepare a cobertura"
			},
			{
				"mro_txt_pizzatricolore",
				"Minhas três cores preferidas para minha pizza preferida!"
			},
			{
				"mgo_btn_resetpurchase",
				"Restaurar compras"
			},
			{
				"gen_lbl_californiarolls",
				"Sushi califórnia"
			},
			{
				"gen_lbl_pot",
				"Panela"
			},
			{
				"mcp_txt_vanillaicecream_part04",
				"Legal! Vamos colocar coberturas e comer!"
			},
			{
				"gen_lbl_oil",
				"Óleo"
			},
			{
				"mcr_txt_final_1star_homemadepizza",
				"Bom trabalho! Você fez pizza caseira!"
			},
			{
				"gen_txt_tut_dec_intro",
				"Vamos decorar nosso prato.\n Coloque os acompanhamentos e decorações de mesa e tire uma foto para compartilhar com os amigos!"
			},
			{
				"gen_lbl_stock",
				"Caldo"
			},
			{
				"mcp_txt_xmasbiscuits_part04",
				"Agora precisamos assar e decorar nossos biscoitos. Seja criativo!"
			},
			{
				"gen_lbl_frostinggreen",
				"Cobertura verde"
			},
			{
				"mcr_txt_result_1ribbon_es",
				"Bien! Você seguiu a receita!"
			},
			{
				"gen_lbl_buiscuit",
				"Biscoitos champagne"
			},
			{
				"gen_lbl_vanillaicecream_part04",
				"Decore e sirva"
			},
			{
				"gen_lbl_icingbag",
				"Saco de\nconfeitar"
			},
			{
				"gen_lbl_brownies_part02",
				"Misture os ingredientes"
			},
			{
				"gen_lbl_decoitem_xmas",
				"?Reindeer?"
			},
			{
				"mcp_txt_homemadepizza_part03",
				"Vamos juntar tudo..."
			},
			{
				"gen_lbl_scoop",
				"Colher"
			},
			{
				"gen_lbl_juicecherry",
				"Suco de\ncereja"
			},
			{
				"mcp_txt_fruitsmoothie_part04",
				"O próximo é o smoothie de frutas mistas. Podemos servir todos os três!"
			},
			{
				"gen_lbl_decoitem_romanpillar",
				"Pilar romano"
			},
			{
				"gen_lbl_decoitem_wrappedcandy",
				"Doces"
			},
			{
				"gen_lbl_californiarolls_part01",
				"Cozinhe o arroz"
			},
			{
				"gen_lbl_tray",
				"Bandeja"
			},
			{
				"gen_lbl_xmasdinner",
				"Ceia de Natal"
			},
			{
				"shop_bundlechristmas_name",
				"Decorações de Natal"
			},
			{
				"gen_txt_decomode_maximum",
				"Super decorado!"
			},
			{
				"gen_lbl_greenolives",
				"Azeitonas verdes"
			},
			{
				"mcp_txt_xmasdinner_part04",
				"Ainda está com fome? Ponha a mesa e sirva toda esta comida!"
			},
			{
				"gen_lbl_greenpeas",
				"Ervilhas Verdes"
			},
			{
				"gen_lbl_xmasdinner_part03",
				"Batatas Assadas"
			},
			{
				"pc_txt_warningleave",
				"Quer mesmo sair e voltar ao menu principal?"
			},
			{
				"mcp_txt_chocolatemoussecake_part04",
				"Decore, para tudo ficar gostoso!"
			},
			{
				"gen_lbl_gelato_part01",
				"Prepare o sorvete"
			},
			{
				"mcr_txt_final_1star_brownies",
				"Bom trabalho! Você fez brownies!"
			},
			{
				"mcr_txt_final_2star_fruitsmoothie",
				"Nham! Seus smoothies de frutas parecem deliciosos."
			},
			{
				"gen_lbl_bowlsmall",
				"Tigela\npequena"
			},
			{
				"gen_lbl_eggs",
				"Ovos"
			},
			{
				"gen_lbl_decoitem_chickendrumstick",
				"Coxinha de frango"
			},
			{
				"mcp_txt_xmasdoughnuts_part04",
				"Cubra e decore os biscoitos. Não esqueça de provar!"
			},
			{
				"gen_lbl_cream",
				"Creme"
			},
			{
				"mcr_txt_result_newdecoitem",
				"Parabéns, você desbloqueou uma nova decoração!"
			},
			{
				"gen_lbl_cranberries",
				"Groselhas"
			},
			{
				"mgp_btn_soundon",
				"Ligar som"
			},
			{
				"gen_lbl_basilleaves",
				"Folhas de manjericão"
			},
			{
				"gen_lbl_bakingpowder",
				"Fermento\nem pó"
			},
			{
				"mcr_txt_result_1ribbon_it",
				"Buono! Você seguiu a receita!"
			},
			{
				"gen_lbl_decoitem_kiwihalves",
				"Metades de kiwi"
			},
			{
				"gen_lbl_chocolatemoussecake_part01",
				"Prepare a massa"
			},
			{
				"gen_txt_tut_deco_trash",
				"Arraste e solte os itens na lixeira para jogá-los fora."
			},
			{
				"gen_lbl_macaroons_part04",
				"Asse os macarons"
			},
			{
				"gen_lbl_jellyrings",
				"Anéis de jujuba\n"
			},
			{
				"recipe_travel2_risotto",
				"Vamos fazer risoto!"
			},
			{
				"gen_lbl_nachos",
				"Nachos"
			},
			{
				"mcr_txt_final_3star_keylimepie",
				"Delícia! Você dominou a arte de fazer torta de limão!"
			},
			{
				"gen_lbl_crustbaked",
				"Massa\nassada"
			},
			{
				"gen_lbl_brownsugar",
				"Açúcar mascavo"
			},
			{
				"gen_lbl_chocolatefilling",
				"Recheio de\nchocolate"
			},
			{
				"mcr_txt_final_3star_01",
				"Delícia! Você dominou esta receita!"
			},
			{
				"mcp_txt_bbqchicken_part01",
				"O molho barbecue deve ficar bem temperado, vamos começar temperando o frango."
			},
			{
				"mgo_btn_polish",
				"Polonês"
			},
			{
				"gen_lbl_pinatacookies_part01",
				"Prepare a massa"
			},
			{
				"gen_lbl_cornsyrup",
				"Glucose de milho"
			},
			{
				"gen_lbl_sugarcookies_part01",
				"Prepare a massa"
			},
			{
				"gen_lbl_decoitem_carrotflower",
				"Almôndega"
			},
			{
				"gen_lbl_decoitem_olive",
				"Azeitona"
			},
			{
				"mrd_txt_chocolatemoussecake",
				"INGREDIENTES:\n\n15 biscoitos recheados de chocolate (Oreos)\n4 colheres de sopa de manteiga derretida\n950 g de chocolate branco picado\n115 g de cream cheese\n250 g de creme de leite fresco\n1 colher de chá de baunilha\n1 colher de chá de gelatina\n17 biscoitos Milano\nFramboesas fatiadas para decorar\nGotas de chocolate para decorar\n\n\nINSTRUÇÕES:\n\nMoa os biscoitos recheados de chocolate e misture com a manteiga derretida. Aperte a mistura em uma forma de bolo de 20 cm de diâmetro para fazer a massa. Arrume os biscoitos Milano ao redor da forma, conforme mostrado no jogo.\n\nLeve uma panela ao fogo baixo, cobrindo o fundo com uma camada de água. Coloque uma tigela refratária dentro da panela de forma que não toque o fundo nem a água. Na tigela, misture o chocolate branco, o cream cheese e a gelatina e aqueça até derreter. Finalmente, adicione a baunilha e misture. Retire a tigela do fogo e deixe esfriar até a temperatura ambiente.\n\nBata o creme de leite fresco na batedeira até que fique leve, e acrescente o creme batido à mistura do recheio, misturando bem. Coloque a mistura na forma de bolo e leve à geladeira por 4 horas. Enfeite com framboesas e gotas de chocolate para servir.\n"
			},
			{
				"gen_lbl_string",
				"Barbante"
			},
			{
				"shop_lbl_unlock",
				"Desbloquear por:"
			},
			{
				"gen_lbl_fullversion",
				"Versão completa"
			},
			{
				"mcp_txt_enchiladas_part01",
				"A carne deve ficar bem passada. Cuidado com o óleo quente!"
			},
			{
				"mcr_txt_final_2star_cherrycupcake",
				"Nham! Seus cupcakes de cereja parecem deliciosos."
			},
			{
				"mrd_txt_tiramisu",
				"INGREDIENTES:\r\n\r\n450 g de queijo mascarpone\r\n5 gemas de ovos\r\n2 pacotes de biscoito champanhe\r\n190 g de açúcar branco\r\n60 ml de café forte\r\n3/4 de colher de chocolate em pó sem açúcar\r\n\r\n\r\nINSTRUÇÕES:\r\n\r\n- Faça o café e deixe esfriar em uma tigela. \r\n- Em uma panela média, misture bem as gemas e o açúcar. \r\n- Bata o queijo mascarpone com a mistura de gema até ficar macio.\r\n- Molhe os biscoitos champanhe um por um e arrume-os no fundo de uma travessa de 17 x 25 cm.\r\n- Espalhe metade da mistura de mascarpone em cima dos biscoitos champanhe e polvilhe com o chocolate em pó.\r\n- Molhe mais biscoitos champanhe, um por um, e arrume-os em cima do chocolate.\r\n- Espalhe a outra metade do queijo mascarpone por cima dos biscoitos e polvilhe com o chocolate. \r\n- Espalhe raspas de chocolate em cima do tiramisu (opcional). \r\n- Cubra e coloque na geladeira por 4 a 6 horas, ou até que fique firme."
			},
			{
				"gen_lbl_xmasbiscuits_part02",
				"Prepare a massa"
			},
			{
				"gen_lbl_choppedgreenpepper",
				"Pimenta verde picada"
			},
			{
				"gen_lbl_walnut",
				"Nozes"
			},
			{
				"mcp_txt_homemadepizza_part02",
				"O frango precisa marinar um pouco."
			},
			{
				"mcp_txt_risotto_part01",
				"Mas primeiro precisamos preparar alguns ingredientes."
			},
			{
				"gen_lbl_quesadillas_part01",
				"Corte os legumes"
			},
			{
				"mcr_txt_part_1star_02",
				"Bom trabalho. Continue assim!"
			},
			{
				"gen_lbl_sarapromopage",
				"Mundo da Sara"
			}
		};
	}
}
