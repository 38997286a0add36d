/*
 * Marks its GameObject to survive scene loads, then logs before and after a 0.1 second wait.
 */
using UnityEngine;
using System.Collections;

public class ExtensionLoader : MonoBehaviour {

    private IEnumerator Start()
    {
        DontDestroyOnLoad(gameObject);

     
        Debug.Log("Loading Extension Object startet");
        yield return new WaitForSeconds(0.1f);
        Debug.Log("Loading Extension Object done");

    }
    
}
