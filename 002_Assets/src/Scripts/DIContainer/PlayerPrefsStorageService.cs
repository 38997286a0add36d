/*
 * Implements the storage interface directly on Unity's PlayerPrefs. The setters, DeleteAll and
 * Save report true on every call, and DeleteKey returns whether the key existed before deleting.
 * Extension containers need no setup or unloading here, and extension objects are loaded by name
 * from Resources under Voice/.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// IStorageService on Unity's PlayerPrefs; the extension objects (voice clips) come from Resources/Voice.
/// </summary>
class PlayerPrefsStorageService : IStorageService
{
    public bool SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); return true; }
    public int GetInt(string key) { return PlayerPrefs.GetInt(key); }
    public int GetInt(string key, int standardValue) { return PlayerPrefs.GetInt(key, standardValue); }
    public bool SetFloat(string key, float value) { PlayerPrefs.SetFloat(key, value); return true; }
    public float GetFloat(string key) { return PlayerPrefs.GetFloat(key); }
    public float GetFloat(string key, float standardValue) { return PlayerPrefs.GetFloat(key, standardValue); }
    public bool SetString(string key, string value) { PlayerPrefs.SetString(key, value); return true; }
    public string GetString(string key) { return PlayerPrefs.GetString(key); }
    public string GetString(string key, string standardValue) { return PlayerPrefs.GetString(key, standardValue); }
    public bool HasKey(string key) { return PlayerPrefs.HasKey(key); }
    /// <summary>
    /// HasKey is read first because PlayerPrefs.DeleteKey gives no result of its own.
    /// </summary>
    public bool DeleteKey(string key) { bool had = PlayerPrefs.HasKey(key); PlayerPrefs.DeleteKey(key); return had; }
    public bool DeleteAll() { PlayerPrefs.DeleteAll(); return true; }
    public bool Save() { PlayerPrefs.Save(); return true; }

    /// <summary>
    /// Empty coroutine that ends at once, so callers can still yield on it.
    /// </summary>
    public IEnumerator InitializeExtensionContainer(string nameId) { yield break; }

    public object GetExtensionObject(string nameId) { return Resources.Load("Voice/" + nameId); }

    public void UnloadExtensionContainers(bool all) { }
}
