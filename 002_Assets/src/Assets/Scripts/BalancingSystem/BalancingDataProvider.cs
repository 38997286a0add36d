/*
 * Loads balancing data from JSON text assets under the Resources folder "Balancing" and keeps each
 * result in a static field, and separately builds a ReplacementSettingsData from a LitJson tree.
 * Most getters load on first call and return the same instance afterwards, while GetMultiAppData
 * reloads on every call. The replacement path starts at SetReplacementSettingsWithVersionCheck,
 * which creates a fresh settings object that each Get...FromSettings helper then fills. The
 * helpers dereference that object, so they only work after it exists. Each helper reads one
 * top-level key and leaves its target unset when that key is absent.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using UnityEngine;
using LitJson;

/// <summary>
/// Static-only provider: every field is static, so all callers share one set of caches for the
/// whole run; nothing here clears them, and only the replacement settings object is replaced, once
/// per SetReplacementSettingsWithVersionCheck call.
/// </summary>
public class BalancingDataProvider
{

    /// <summary>
    /// Filled by GetGlobalBalancingData through the profile serializer rather than the plain string
    /// serializer.
    /// </summary>
    private static GlobalBalancingData globalBalancingData;
    private static CookbooksData globalCookbookData;
    /// <summary>
    /// Recipes loaded so far. GetRecipeBalancingData searches it linearly by NameId; it starts
    /// empty and only grows.
    /// </summary>
    private static System.Collections.Generic.List<RecipeBalancingData> recipeBalancingDatas = new System.Collections.Generic.List<RecipeBalancingData>();
    private static DecoGroupListBalancingData decoitemBalancingDatas;
    private static CityListBalancingData cityBalancingDatas;
    private static ShopBundleListBalancingData shopBundlesBalancingDatas;
    /// <summary>
    /// -1 means no StartingCurrency has been applied, and GetStartingCurrency turns it into 0. It
    /// lives outside replacementSettingsData, so a later settings load without StartingCurrency
    /// keeps the earlier value.
    /// </summary>
    private static float startingCurrency = -1f;
    /// <summary>
    /// Null until SetReplacementSettingsWithVersionCheck runs; GetReplacementSettings returns it as
    /// is.
    /// </summary>
    private static ReplacementSettingsData replacementSettingsData;

    public static GlobalBalancingData GetGlobalBalancingData()
    {
        // A failed load returns a new empty instance, which is cached here too, so the asset is
        // not read again on later calls.
        if (globalBalancingData == null)
        {
            globalBalancingData = LoadBalancingProfileTextData<GlobalBalancingData>("GlobalBalancingData");
        }
        return globalBalancingData;
    }

    internal static MultiAppData GetMultiAppData()
    {
        // Not cached: each call reads and deserializes the MultiApp asset again and returns a new
        // object.
        return LoadBalancingTextData<MultiAppData>("MultiApp");
    }

    internal static void SetReplacementSettingsWithVersionCheck(JsonData data)
    {      
        // Starting from an empty object keeps values from an earlier call from surviving into this
        // one; the helpers write into this instance and would throw NullReferenceException without
        // it.
        replacementSettingsData = new ReplacementSettingsData();
        GetVersionVerificationFromSettings(data);
        SetReplacementSettings(data);      
    }

    private static void SetReplacementSettings(JsonData data)
    {
        // None of these catches general exceptions at this level, so an exception thrown by one
        // helper skips every helper after it in this list.
        GetReplacementRecipesFromSettings(data);
        GetStepMinigameSetupFromSettings(data);
        GetShowMoreGamesURL(data);
        GetRecipeScoresFromSettings(data);
        GetPartLoadingSpritesFromSettings(data);
        GetDecoItemList(data);
        GetCityList(data);
        GetStartingCurrency(data);
        GetShopBundlesFromSettings(data);
    }

    private static void GetShowMoreGamesURL(JsonData data)
    {
        try
        {
            // LitJson's string indexer throws KeyNotFoundException for a missing key, so absence
            // is handled by the catch below instead of a Contains test, leaving the link unset.
            if (data["moregameslink"] != null)
            {
                replacementSettingsData.ReplacementMoreGamesLink = (string)data["moregameslink"];
                Debug.Log(replacementSettingsData.ReplacementMoreGamesLink);
            }
        }
        catch (KeyNotFoundException)
        {
            ;
        }        
    }

    private static void GetStepMinigameSetupFromSettings(JsonData data)
    {
        // Contains is tested first because the indexer throws on a missing key; the null test then
        // skips a key whose JSON value is null. The four dictionaries are keyed by recipe name and
        // hold one entry per step, in step order.
        if (((IDictionary)data).Contains("recipesminigames") && data["recipesminigames"] != null)
        {
            replacementSettingsData.ReplacementMinigameTimePerStep =
                new Dictionary<string, List<string>>();
            replacementSettingsData.ReplacementMinigameBasicScorePerStep =
                new Dictionary<string, List<string>>();
            replacementSettingsData.ReplacementMinigameMaxScorePerStep =
                new Dictionary<string, List<string>>();
            replacementSettingsData.ReplacementMinigameTypePerStep =
                new Dictionary<string, List<string>>();

            foreach (DictionaryEntry recipe in (IDictionary)data["recipesminigames"])
            {
                JsonData recipeData = ((JsonData)recipe.Value);
                // Each recipe gets all four lists even without a steplist, so lookups by a recipe
                // name present in the JSON find at least an empty list.
                replacementSettingsData.ReplacementMinigameTimePerStep.Add((string)recipe.Key, new System.Collections.Generic.List<string>());
                replacementSettingsData.ReplacementMinigameBasicScorePerStep.Add((string)recipe.Key, new System.Collections.Generic.List<string>());
                replacementSettingsData.ReplacementMinigameMaxScorePerStep.Add((string)recipe.Key, new System.Collections.Generic.List<string>());
                replacementSettingsData.ReplacementMinigameTypePerStep.Add((string)recipe.Key, new System.Collections.Generic.List<string>());

                if (recipeData["steplist"] != null)
                {
                    System.Collections.Generic.Dictionary<int, string> tmpTime = new System.Collections.Generic.Dictionary<int, string>();
                    System.Collections.Generic.Dictionary<int, string> tmpBasicScore = new System.Collections.Generic.Dictionary<int, string>();
                    System.Collections.Generic.Dictionary<int, string> tmpMaxScore = new System.Collections.Generic.Dictionary<int, string>();
                    System.Collections.Generic.Dictionary<int, string> tmpType = new System.Collections.Generic.Dictionary<int, string>();

                    // Step keys are numeric strings, and collecting them into int-keyed
                    // dictionaries makes the result independent of JSON key order. Example: steps
                    // "2" and "1" with times "10" and "5" give the list ["5", "10"].
                    foreach (DictionaryEntry step in (IDictionary)recipeData["steplist"])
                    {                        
                        JsonData stepData = (JsonData)step.Value;
                        // Every step needs all four Minigame fields as strings; the code casts
                        // each to string, and a missing field throws from the indexer.
                        tmpTime[System.Convert.ToInt32((string)step.Key)] = (string)stepData["MinigameTime"];
                        tmpBasicScore[System.Convert.ToInt32((string)step.Key)] = (string)stepData["MinigameBasicScore"];
                        tmpMaxScore[System.Convert.ToInt32((string)step.Key)] = (string)stepData["MinigameMaxScore"];
                        tmpType[System.Convert.ToInt32((string)step.Key)] = (string)stepData["MinigameType"];
                    }

                    // The loops read keys 1 to Count, so steps must be numbered from 1 without
                    // gaps. Keys 1 and 3 with no 2 would make tmpTime[2] throw
                    // KeyNotFoundException, which nothing here catches.
                    for (int i = 1; i <= tmpTime.Keys.Count; i++)
                    {
                        replacementSettingsData.ReplacementMinigameTimePerStep[(string)recipe.Key].Add(tmpTime[i]);
                    }
                    for (int i = 1; i <= tmpBasicScore.Keys.Count; i++)
                    {
                        replacementSettingsData.ReplacementMinigameBasicScorePerStep[(string)recipe.Key].Add(tmpBasicScore[i]);
                    }
                    for (int i = 1; i <= tmpMaxScore.Keys.Count; i++)
                    {
                        replacementSettingsData.ReplacementMinigameMaxScorePerStep[(string)recipe.Key].Add(tmpMaxScore[i]);
                    }
                    for (int i = 1; i <= tmpType.Keys.Count; i++)
                    {
                        replacementSettingsData.ReplacementMinigameTypePerStep[(string)recipe.Key].Add(tmpType[i]);
                    }                    
                }
            }
        }
    }

    private static void GetDecoItemList(JsonData data)
    {
        // Group order is keyed by group name, but the item maps are flat across all groups and
        // keyed by item name alone, so the same item name in two groups makes Add throw
        // ArgumentException.
        if (((IDictionary)data).Contains("ItemList") && data["ItemList"] != null)
        {
            replacementSettingsData.ReplacementDecorationGroupOrder = new Dictionary<string, int>();
            replacementSettingsData.ReplacementDecorationIsStartItem = new Dictionary<string, bool>();
            replacementSettingsData.ReplacementDecorationItemOrder = new Dictionary<string, int>();

            foreach (DictionaryEntry group in (IDictionary)data["ItemList"])
            {                
                JsonData groupData = ((JsonData)group.Value);
                // A JSON null GroupOrder only leaves this group out of the order map; its items
                // are still read. The key itself must be present, since the indexer throws when it
                // is missing.
                if (groupData["GroupOrder"] != null)
                {
                    replacementSettingsData.ReplacementDecorationGroupOrder.Add((string) group.Key,
                        System.Convert.ToInt32((string)groupData["GroupOrder"]));
                }

                if (groupData["Items"] != null)
                {
                    foreach (DictionaryEntry item in (IDictionary)groupData["Items"])
                    {
                        JsonData itemData = (JsonData)item.Value;
                        replacementSettingsData.ReplacementDecorationIsStartItem.Add((string) item.Key,
                            System.Convert.ToBoolean((string)itemData["Startitem"]));
                        replacementSettingsData.ReplacementDecorationItemOrder.Add((string)item.Key,
                            System.Convert.ToInt32((string)itemData["Order"]));
                        
                    }
                }

            }
        }
    }

    private static void GetStartingCurrency(JsonData data)
    {
        if (((IDictionary)data).Contains("StartingCurrency") && data["StartingCurrency"] != null)
        {
            startingCurrency = (float)System.Convert.ToDouble((string)data["StartingCurrency"]);
        }
    }

    private static void GetCityList(JsonData data)
    {
        if (((IDictionary)data).Contains("CityList") && data["CityList"] != null)
        {
            // Cities whose Order is JSON null are left out of the map, but the Order key must
            // still be present.
            replacementSettingsData.ReplacementCityOrder = new Dictionary<string, int>();

            foreach (DictionaryEntry city in (IDictionary)data["CityList"])
            {
                JsonData cityData = ((JsonData)city.Value);
                if (cityData["Order"] != null)
                {
                    replacementSettingsData.ReplacementCityOrder.Add((string)city.Key,
                        System.Convert.ToInt32((string)cityData["Order"]));
                }
         
            }
        }
    }

    private static void GetPartLoadingSpritesFromSettings(JsonData data)
    {
        if (((IDictionary)data).Contains("partsprites") && data["partsprites"] != null)
        {
            // One list per recipe, holding the LoadingSprite of each part in part-number order.
            replacementSettingsData.ReplacementLoadingSpritePerPart = new Dictionary<string, List<string>>();
            foreach (DictionaryEntry recipeName in (IDictionary)data["partsprites"])
            {
                replacementSettingsData.ReplacementLoadingSpritePerPart.Add((string)recipeName.Key, new List<string>());
                var tmpSprite = new Dictionary<string, string>();
                var recipe = ((JsonData)recipeName.Value);
                if (recipe["partlist"] != null)
                {
                    foreach (DictionaryEntry partEntry in (IDictionary)recipe["partlist"])
                    {

                        var part = (JsonData)partEntry.Value;

                        // Stored under the raw part key, which the loop below expects to be the
                        // recipe name plus "_part0" plus the part number.
                        tmpSprite[(string)partEntry.Key] = ((string)part["LoadingSprite"]);
                    }

                    // Example: recipe "Soup" with two parts reads keys "Soup_part01" and
                    // "Soup_part02". Any part key not of this form leaves one expected key
                    // missing, and tmpSprite[number] throws.
                    for (int i = 1; i <= tmpSprite.Keys.Count; i++)
                    {
                        var number = recipeName.Key + "_part0" + i;
                        replacementSettingsData.ReplacementLoadingSpritePerPart[(string)recipeName.Key].Add(tmpSprite[number]);
                    }
                }
            }
        }
    }

    private static void GetVersionVerificationFromSettings(JsonData data)
    {
        try
        {
            // Reading stops at the first missing key, through the catch below, so a missing
            // majorversion also skips minorversion and both keep their defaults.
            if (data["majorversion"] != null)
            {
                replacementSettingsData.MajorVersion =
                    System.Convert.ToInt32((string)data["majorversion"]);
            }

            if (data["minorversion"] != null)
            {
                replacementSettingsData.MinorVersion =
                    System.Convert.ToInt32((string)data["minorversion"]);
            }
        }
        catch (KeyNotFoundException)
        {
            ;
        }
    }

    internal static string PrintReplacementSettings()
    {
        // Depends on SetReplacementSettingsWithVersionCheck having run first; otherwise the field
        // is null and this throws NullReferenceException.
        return replacementSettingsData.ToString();
    }



    private static void GetRecipeScoresFromSettings(JsonData data)
    {
        // Seven maps keyed by recipe name. Every recipe entry must carry all seven fields, because
        // a missing one throws from the indexer and ends this helper and all the helpers after it.
        if (((IDictionary)data).Contains("recipes") && data["recipes"] != null)
        {
            replacementSettingsData.ReplacementRecipeScoreLow = new Dictionary<string, int>();
            replacementSettingsData.ReplacementRecipeScoreMed = new Dictionary<string, int>();
            replacementSettingsData.ReplacementRecipeScoreHigh = new Dictionary<string, int>();
            replacementSettingsData.ReplacementRecipeCitynumber = new Dictionary<string, int>();
            replacementSettingsData.ReplacementRecipeCityname = new Dictionary<string, string>();
            replacementSettingsData.ReplacementRecipeUnlockableDecoItem = new Dictionary<string, string>();
            replacementSettingsData.ReplacementRecipeDecorationMaxItems = new Dictionary<string, int>();

            foreach (DictionaryEntry recipe in (IDictionary)data["recipes"])
            {
                JsonData recipeData = ((JsonData)recipe.Value);
                replacementSettingsData.ReplacementRecipeScoreLow.Add((string)recipe.Key, 
                    System.Convert.ToInt32((string)recipeData["ScoreLow"]));
                replacementSettingsData.ReplacementRecipeScoreMed.Add((string)recipe.Key , 
                    System.Convert.ToInt32((string)recipeData["ScoreMed"]));
                replacementSettingsData.ReplacementRecipeScoreHigh.Add((string)recipe.Key, 
                    System.Convert.ToInt32((string)recipeData["ScoreHigh"]));
                replacementSettingsData.ReplacementRecipeCitynumber.Add((string)recipe.Key, 
                    System.Convert.ToInt32((string)recipeData["Citynumber"]));
                replacementSettingsData.ReplacementRecipeCityname.Add((string)recipe.Key, 
                    (string)recipeData["Cityname"]);
                replacementSettingsData.ReplacementRecipeUnlockableDecoItem.Add((string)recipe.Key, 
                    (string)recipeData["UnlockableDecoItem"]);
                replacementSettingsData.ReplacementRecipeDecorationMaxItems.Add((string)recipe.Key,
                    System.Convert.ToInt32((string)recipeData["DecorationMaxItems"]));
            }
        }
    }

    private static void GetShopBundlesFromSettings(JsonData data)
    {
        if (((IDictionary)data).Contains("ShopBundleList") && data["ShopBundleList"] != null)
        {
            // Eight maps keyed by bundle name, one per bundle field. As with recipes, every bundle
            // needs all eight fields; New and Visible are parsed as booleans from strings, Order
            // and Price as integers.
            replacementSettingsData.ReplacementBundleItem1 = new Dictionary<string, string>();
            replacementSettingsData.ReplacementBundleItem2 = new Dictionary<string, string>();
            replacementSettingsData.ReplacementBundleItem3 = new Dictionary<string, string>();
            replacementSettingsData.ReplacementBundleItem4 = new Dictionary<string, string>();
            replacementSettingsData.ReplacementBundleNew = new Dictionary<string, bool>();
            replacementSettingsData.ReplacementBundleVisible = new Dictionary<string, bool>();
            replacementSettingsData.ReplacementBundleOrder = new Dictionary<string, int>();
            replacementSettingsData.ReplacementBundlePrice = new Dictionary<string, int>();


            foreach (DictionaryEntry bundle in (IDictionary)data["ShopBundleList"])
            {
                JsonData bundleData = ((JsonData)bundle.Value);
                replacementSettingsData.ReplacementBundleItem1.Add((string)bundle.Key, 
                    (string)bundleData["DecoItem1"]);
                replacementSettingsData.ReplacementBundleItem2.Add((string)bundle.Key,
                    (string)bundleData["DecoItem2"]);
                replacementSettingsData.ReplacementBundleItem3.Add((string)bundle.Key,
                    (string)bundleData["DecoItem3"]);
                replacementSettingsData.ReplacementBundleItem4.Add((string)bundle.Key,
                    (string)bundleData["DecoItem4"]);
                replacementSettingsData.ReplacementBundleNew.Add((string)bundle.Key,
                    System.Convert.ToBoolean((string)bundleData["New"]));
                replacementSettingsData.ReplacementBundleVisible.Add((string)bundle.Key,
                    System.Convert.ToBoolean((string)bundleData["Visible"]));
                replacementSettingsData.ReplacementBundleOrder.Add((string)bundle.Key,
                    System.Convert.ToInt32((string)bundleData["Order"]));
                replacementSettingsData.ReplacementBundlePrice.Add((string)bundle.Key,
                    System.Convert.ToInt32((string)bundleData["Price"]));
            }
        }
    }

    private static void GetReplacementRecipesFromSettings(JsonData data)
    {
        try
        {
            // The outer catch covers a missing cookbooks key. The two inner tries let each
            // cookbook lose only its own list on a missing key, without stopping the other
            // cookbooks.
            if (data["cookbooks"] != null)
            {
                replacementSettingsData.ReplacementRecipes = new Dictionary<string, List<string>>();
                replacementSettingsData.ReplacementPreviewRecipes = new Dictionary<string, List<string>>();

                foreach (DictionaryEntry cookbook in (IDictionary)data["cookbooks"])
                {

                    try
                    {
                        JsonData cookbookData = ((JsonData)cookbook.Value);
                        // A missing RecipeList throws here and the catch skips only the main list;
                        // the preview list below is still tried.
                        if (cookbookData["RecipeList"] != null)
                        {
                            replacementSettingsData.ReplacementRecipes.Add((string)cookbook.Key, new List<string>());
                        }

                        foreach (DictionaryEntry recipe in (IDictionary)cookbookData["RecipeList"])
                        {
                            JsonData recipeName = (JsonData)recipe.Value;
                            replacementSettingsData.ReplacementRecipes[(string)cookbook.Key].Add((string)recipeName);
                        }
                    }
                    catch (KeyNotFoundException)
                    {
                        ;
                    }

                    try
                    {
                        JsonData cookbookData = ((JsonData)cookbook.Value);
                        if (cookbookData["PreviewRecipeList"] != null)
                        {
                            replacementSettingsData.ReplacementPreviewRecipes.Add((string)cookbook.Key, new List<string>());
                        }
                        // PreviewRecipeList is read as an object whose keys are "0", "1" and so
                        // on, not as an array: i.ToString() selects each entry, so Count entries
                        // are expected under keys 0 to Count-1.
                        for (int i = 0; i < cookbookData["PreviewRecipeList"].Count; i++)
                        {
                            JsonData recipeName = cookbookData["PreviewRecipeList"][i.ToString()];
                            // A JSON null entry is skipped, so the list can be shorter than Count.
                            if (recipeName != null)
                            {
                                replacementSettingsData.ReplacementPreviewRecipes[(string)cookbook.Key].Add((string)recipeName);
                            }
                        }
                    }
                    catch (KeyNotFoundException)
                    {
                        ;
                    }
                }
            }


        }
        catch (KeyNotFoundException)
        {
            ;
        }
    }

    

    public static ReplacementSettingsData GetReplacementSettings()
    {
        // Null until SetReplacementSettingsWithVersionCheck has run.
        if (replacementSettingsData == null)
        {
            return null;
        }
        return replacementSettingsData;
    }

    public static MultiAppData SaveNewMultiAppData(string AppId)
    {
        // Only builds and returns the object; nothing is written anywhere here.
        MultiAppData data = new MultiAppData();
        data.AppId = AppId;
        return data;
    }

    public static CookbooksData GetCookbooks()
    {
        if (globalCookbookData == null)
        {
            globalCookbookData = LoadBalancingTextData<CookbooksData>("Cookbooks");
        }
        return globalCookbookData;
    }

    public static RecipeBalancingData GetRecipeBalancingData(string name)
    {
        Debug.Log("BalancingDataProvider: "+name);
        bool isAlreadyLoaded = false;
        if (recipeBalancingDatas == null)
        {
            Debug.LogWarning("No recipes");
        }
        if (name == null)
        {
            Debug.LogWarning("Name null");
        }
        foreach (RecipeBalancingData recipe in recipeBalancingDatas)
        {
            if (recipe == null)
            {
                Debug.LogWarning("Recipe null");
            }
            // The search compares against the name converted by LocaConverter, but a miss loads
            // the asset under the unconverted name. The loaded NameId must equal the converted
            // name, or every call loads and appends another copy.
            if (recipe.NameId.Equals(LocaConverter.GetRecipeNameByFilenameWithoutConvert(name)))
            {
                Debug.Log("Bereits geladen");
                isAlreadyLoaded = true;
                return recipe;
            }
        }
        if (!isAlreadyLoaded)
        {
            Debug.Log("Load Data from File_ "+name);
            RecipeBalancingData data = LoadBalancingTextData<RecipeBalancingData>(name);
            // A failed load still appends the empty RecipeBalancingData that LoadBalancingTextData
            // returns.
            recipeBalancingDatas.Add(data);
            return data;
        }
        return null;
    }

    public static float GetStartingCurrency()
    {
        // Applies when no StartingCurrency has been read. The -1 is replaced by 0 for good, and a
        // later settings load can still overwrite the value.
        if (startingCurrency == -1)
        {
            startingCurrency = 0.0f;
        }
        return startingCurrency;
    }

    public static ShopBundleListBalancingData GetShopBundlesBalancingData()
    {
        if (shopBundlesBalancingDatas == null)
        {
            shopBundlesBalancingDatas = LoadBalancingTextData<ShopBundleListBalancingData>("ShopBundleList");
        }
        return shopBundlesBalancingDatas;
    }

    public static DecoGroupListBalancingData GetDecoitemBalancingData()
    {
        if (decoitemBalancingDatas == null)
        {
            decoitemBalancingDatas = LoadBalancingTextData<DecoGroupListBalancingData>("DecorationItemList");
        }
        return decoitemBalancingDatas;
    }

    public static CityListBalancingData GetCityBalancingData()
    {
        if (cityBalancingDatas == null)
        {
            cityBalancingDatas = LoadBalancingTextData<CityListBalancingData>("CityList");
        }
        return cityBalancingDatas;
    }

    /// <summary>
    /// Reads Balancing/&lt;name&gt; as a TextAsset, decodes its bytes as UTF-8 and passes the text
    /// to the string serializer from DIContainer. A missing asset logs an error and returns new T()
    /// for reference types, where default(T) is null, or default(T) for value types, so that case
    /// never yields null.
    /// </summary>
    private static T LoadBalancingTextData<T>(string name) where T : new()
    {
        var file = Resources.Load("Balancing/"+name, typeof(TextAsset));
        if (file == null)
        {
            Debug.LogError("Error at loading config: " + name + " is NULL");
        }
        else
        {
            var stream = new MemoryStream(((TextAsset)file).bytes);

            // Convert the byte array to a string.  
            var textEncoding = new UTF8Encoding();
            string jsonText = textEncoding.GetString(((TextAsset)file).bytes);
            stream.Close();

            return DIContainer.GetStringSerializer().Deserialize<T>(jsonText);
        }
        return default(T) != null ? default(T) : new T();

    }

    /// <summary>
    /// Same as LoadBalancingTextData except that it also logs the name and uses DIContainer's
    /// profile serializer; in this class only GetGlobalBalancingData calls it.
    /// </summary>
    private static T LoadBalancingProfileTextData<T>(string name) where T : new()
    {
        Debug.Log("Filename: " + name);
        var file = Resources.Load("Balancing/" + name, typeof(TextAsset));
        if (file == null)
        {
            Debug.LogError("Error at loading config: " + name + " is NULL");
        }
        else
        {
            var stream = new MemoryStream(((TextAsset)file).bytes);

            // Convert the byte array to a string.  
            var textEncoding = new UTF8Encoding();
            string jsonText = textEncoding.GetString(((TextAsset)file).bytes);
            stream.Close();

            return DIContainer.GetProfileStringSerializer().Deserialize<T>(jsonText);
        }
        return default(T) != null ? default(T) : new T();
    }


    /// <summary>
    /// Tests for the asset Balancing/&lt;name&gt;XML, then reads the data through a FileStream at
    /// Assets/Resources/Balancing/&lt;name&gt;.xml, relative to the working directory, and
    /// deserializes it with XmlSerializer.
    /// </summary>
    private static T LoadBalancingXMLData<T>(string name) where T : new()
    {
        Debug.Log("Filename: " + name);
        var file = Resources.Load("Balancing/" + name + "XML", typeof(TextAsset));
        if (file == null)
        {
            Debug.LogError("Error at loading config: " + name + " is NULL");
        }
        else
        {
            FileStream fileStream = new FileStream("Assets/Resources/Balancing/" + name + ".xml", FileMode.Open);
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            var data = (T)serializer.Deserialize(fileStream);
            fileStream.Close();
            return data;
        }
        return default(T) != null ? default(T) : new T();
    }


}
