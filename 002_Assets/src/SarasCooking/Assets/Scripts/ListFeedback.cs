using UnityEngine;

/// <summary>
/// One page dot of a list: shows whether its page is the one on screen.
/// </summary>
public class ListFeedback : MonoBehaviour
{
    public void SetActive()
    {
        GetComponentInChildren<UISprite>().spriteName = "List_Active";
    }

    public void SetInactive()
    {
        GetComponentInChildren<UISprite>().spriteName = "List_Inactive";
    }
}
