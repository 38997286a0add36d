using UnityEngine;
using System.Collections;

/// <summary>
/// Internal key-value store with typed getters. The overloads without a default leave the
/// missing-key result to the implementation, so use HasKey or the standardValue overloads when a
/// key may be absent. Set, delete and Save report failure by returning false, and writes reach disk
/// through Save. An extension container works only after the enumerator from
/// InitializeExtensionContainer has run, so run it before calling GetExtensionObject with the same
/// nameId.
/// </summary>
interface IStorageService
{
    /// <summary>
    /// Stores an int under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param>
    /// <param name="value">the value added to the store for the key.</param>
    /// <returns>true if set as expected false isnt set for any reason.</returns>
    bool SetInt(string key, int value);

    /// <summary>
    /// Gets an int under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <returns>The value stored under the known key.</returns>
    int GetInt(string key);

    /// <summary>
    /// Gets an int under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <param name="standardValue">Default value if no value is set.</param> 
    /// <returns>the standard value if no value is known under the key.</returns>
    int GetInt(string key, int standardValue);


    /// <summary>
    /// Stores a float under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param>
    /// <param name="value">the value added to the store for the key.</param>
    /// <returns>true if set as expected false isnt set for any reason.</returns>
    bool SetFloat(string key, float value);

    /// <summary>
    /// Gets an float under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <returns>The value stored under the known key.</returns>
    float GetFloat(string key);

    /// <summary>
    /// Gets an float under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <param name="standardValue">Default value if no value is set.</param> 
    /// <returns>the standard value if no value is known under the key.</returns>
    float GetFloat(string key, float standardValue);

    /// <summary>
    /// Stores a string under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param>
    /// <param name="value">the value added to the store for the key.</param>
    /// <returns>true if set as expected false isnt set for any reason.</returns>
    bool SetString(string key, string value);

    /// <summary>
    /// Gets an string under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <returns>The value stored under the known key.</returns>
    string GetString(string key);

    /// <summary>
    /// Gets an string under the known key.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <param name="standardValue">Default value if no value is set.</param> 
    /// <returns>the standard value if no value is known under the key.</returns>
    string GetString(string key, string standardValue);

    /// <summary>
    /// Does the store contains the wanted value.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <returns>true if save returns a value.</returns>
    bool HasKey(string key);

    /// <summary>
    /// Deletes a value from the store.
    /// </summary>
    /// <param name="key">the known key identifier.</param> 
    /// <returns>true if save delete any value.</returns>
    bool DeleteKey(string key);

    /// <summary>
    /// Deletes every saved object.
    /// </summary>
    /// <returns>true if the save can be deleted.</returns>
    bool DeleteAll();

    /// <summary>
    /// Commit and write the store onto the disk.
    /// </summary>
    /// <returns>true if the save could be executed.</returns>
    bool Save();

    /// <summary>
    /// returns IEnumerator of the container which initializes itself. 
    /// this method has to be called to make the container work. 
    /// it should be called right after instantiating the container.
    /// </summary>
    /// <param name="nameId">
    /// just a result id to save different results on the extension.
    /// </param>
    System.Collections.IEnumerator InitializeExtensionContainer(string nameId);

    /// <summary>
    /// returns initializable TypeExtensionContainer typeof(StorageService)
    /// 
    /// GetExtensionObject(nameId).Value;
    /// </summary>
    /// <param name="nameId">
    /// just a result id to save different results on the extension.
    /// </param>
    /// <returns>
    /// Typeextensioncontainer typeof(StorageService)
    /// </returns>
    object GetExtensionObject(string nameId);

    /// <summary>
    /// Takes no nameId, so it cannot target a single container by id.
    /// </summary>
    void UnloadExtensionContainers(bool all);
}
