/*
 * A string serializer that can also read a parser version from JSON, plus social plugin credential
 * configs; the extended config adds achievement and leaderboard file paths.
 */
using UnityEngine;


public interface IStringSerializer
{
    string GetParserVersionFromJsonString(string json, string parserVersionPropertyName);

    string Serialize<T>(T obj);

    T Deserialize<T>(string str);

    string GetSerializerUniqueName();
}


public interface ISocialPluginConfig
{
    string AppName { get; }

    string AppKey { get; }

    string AppSecret { get; }

    string AppId { get; } 
}


public interface ISocialPluginWithLeaderboardAndAchievementsConfig : ISocialPluginConfig
{
    string PathAchievementFile { get; }

    string PathLeaderboardFile { get; }
}
