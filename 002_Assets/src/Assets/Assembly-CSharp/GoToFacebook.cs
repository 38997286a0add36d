/*
 * Opens the social page link when pressed, then blocks the shared main menu buttons for one second
 * to stop repeated opens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GoToFacebook : MonoBehaviour
{
    public MainMenuAnimationControl animCtrl;

    private void OnPress()
    {
        if (animCtrl.m_EnableButtons == true)
        {
            Application.OpenURL("https://www.facebook.com/sarascookingclass");
            animCtrl.m_EnableButtons = false;

            StartCoroutine(EnableButtons());
        }
    }

    private IEnumerator EnableButtons()
    {
        yield return new WaitForSeconds(1.0f);
        animCtrl.m_EnableButtons = true;
    }
}
