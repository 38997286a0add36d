/*
 * Handles a cooking station's power buttons for either a cooktop or an oven, chosen by
 * m_IsCookTop. The tap handlers set button state and sprites, pick a start and target alpha for
 * the glow sprite, reset the timer and raise a switch flag. FixedUpdate then fades the glow
 * towards the target over about three seconds and clears the flag when it arrives. Both modes
 * share the same start, target and timer fields. Each main tap plays a one-shot sound, switching
 * on starts a heating or baking loop 0.1 s later, and switching off stops the loop.
 */
using UnityEngine;

public class ButtonStateController : MonoBehaviour {
    public bool m_MainButtonState;
    public bool m_LowerButtonState;
    public bool m_HighButtonState;

    //Buttons
    public Transform m_MainButton;
    public Transform m_LowerButton;
    public Transform m_HigherButton;

    //Controller Part
    public UISprite m_HotplateOn;
    /// <summary>
    /// Alpha the fade starts from; switching down takes the sprite's current alpha, so the fade
    /// continues without a jump.
    /// </summary>
    public float m_Hotplatestart;
    public float m_Hotplatefinal;
    /// <summary>
    /// Fade progress, used as the t of Lerp: 0 starts a fade and 1 reaches the target.
    /// </summary>
    public float m_HotplateSwitchTime;
    public bool m_SwitchHotplate;
    public bool m_IsCookTop;

    public Transform m_KitchenMainButton;
    public Transform m_KitchenOvenDoor;
    public bool m_KitchenMainButtonState;
    public bool m_SwitchOven;
    public UISprite m_Button;
    public UISprite m_Oven;

    void FixedUpdate()
    {
        if (m_IsCookTop)
        {
            if (m_SwitchHotplate)
            {
                // Dividing by 3 makes a full fade take about three seconds. Example: start 0 and
                // target 1 give t = 0.5 after 1.5 s, so alpha 0.5.
                m_HotplateSwitchTime += Time.deltaTime / 3;
                float step = Mathf.Lerp(m_Hotplatestart, m_Hotplatefinal, m_HotplateSwitchTime);
                Color newColor = new Color(
                     m_HotplateOn.color.r,
                     m_HotplateOn.color.g,
                     m_HotplateOn.color.b,
                     step);
                m_HotplateOn.color = newColor;
                // Mathf.Lerp clamps t to 1, so once t passes 1 the alpha equals the target exactly
                // and this exact comparison ends the fade.
                if (m_HotplateOn.color.a == m_Hotplatefinal)
                {
                    m_SwitchHotplate = false;
                }
            }
        } else
        {
            if (m_SwitchOven)
            {
                m_HotplateSwitchTime += Time.deltaTime / 3;
                float step = Mathf.Lerp(m_Hotplatestart, m_Hotplatefinal, m_HotplateSwitchTime);
                Color newColor = new Color(
                     m_Oven.color.r,
                     m_Oven.color.g,
                     m_Oven.color.b,
                     step);
                m_Oven.color = newColor;

                if (m_Oven.color.a == m_Hotplatefinal)
                {
                    m_SwitchOven = false;
                }
            }
        }
        
    }

    public void ButtonMainTabed()
    {
        if (m_IsCookTop)
        {
            // Switching the cooktop on selects the high setting, while switching it off turns off
            // all three buttons and fades to 0 from the current glow.
            if (m_MainButtonState)
            {
                m_MainButtonState = false;
                m_LowerButtonState = false;
                m_HighButtonState = false;
                m_MainButton.transform.GetComponent<UISprite>().spriteName = "Button_Main_Off";
                m_LowerButton.transform.GetComponent<UISprite>().spriteName = "Button_Low_Off";
                m_HigherButton.transform.GetComponent<UISprite>().spriteName = "Button_High_Off";
                m_Hotplatestart = m_HotplateOn.color.a;
                m_Hotplatefinal = 0.0f;
                m_HotplateSwitchTime = 0;
                AudioMgr.Instance.StopWorkingSoundLoop();
                m_SwitchHotplate = true;
            }
            else
            {
                m_MainButtonState = true;
                m_LowerButtonState = false;
                m_HighButtonState = true;
                m_MainButton.transform.GetComponent<UISprite>().spriteName = "Button_Main_On";
                m_LowerButton.transform.GetComponent<UISprite>().spriteName = "Button_Low_Off";
                m_HigherButton.transform.GetComponent<UISprite>().spriteName = "Button_High_On";
                m_Hotplatestart = 0.0f;
                m_Hotplatefinal = 1.0f;
                m_HotplateSwitchTime = 0;
                // The loop starts a moment after the one-shot played below.
                Invoke("InvokeHeatingSound", 0.1f);
                m_SwitchHotplate = true;
            }
            // Played on both the on tap and the off tap.
            AudioMgr.Instance.PlayWorkingSoundOneShot("turn on_off the power");
        } else
        {
            if (m_KitchenMainButtonState)
            {
                m_KitchenMainButtonState = false;
                m_Button.spriteName = "Oven_Button_Off";                
                m_Hotplatefinal = 0.0f;
                m_Hotplatestart = m_Oven.color.a;
                m_HotplateSwitchTime = 0;
                AudioMgr.Instance.StopWorkingSoundLoop();
                
                m_SwitchOven = true;
            }
            else
            {
                // The oven door is closed before the oven turns on.
                CoreStateMgr.Instance.m_KitchenController.CloseOvenDoor();
                m_KitchenMainButtonState = true;
                m_Button.spriteName = "Oven_Button_On";
                m_Hotplatefinal = 1.0f;
                m_Hotplatestart = 0.0f;
                m_HotplateSwitchTime = 0;
                Invoke("InvokeBakingSound", 0.1f);

                m_SwitchOven = true;
            }
            AudioMgr.Instance.PlayWorkingSoundOneShot("turn on_off the oven");
        }

    }

    public void ButtonLowTabed()
    {
        // Low and high act only while the cooktop is on, and only when the other setting is
        // active; low fades the glow to half alpha.
        if (m_IsCookTop && m_MainButtonState)
        {
            if (!m_LowerButtonState)
            {
                m_HighButtonState = false;
                m_LowerButtonState = true;
                m_LowerButton.transform.GetComponent<UISprite>().spriteName = "Button_Low_On";
                m_HigherButton.transform.GetComponent<UISprite>().spriteName = "Button_High_Off";
                m_Hotplatestart = m_HotplateOn.color.a;
                m_Hotplatefinal = 0.5f;
                m_HotplateSwitchTime = 0;
                m_SwitchHotplate = true;
            }
        }
    }

    public void ButtonHighTabed()
    {
        if (m_IsCookTop && m_MainButtonState)
        {
            if (!m_HighButtonState)
            {
                m_LowerButtonState = false;
                m_HighButtonState = true;
                m_LowerButton.transform.GetComponent<UISprite>().spriteName = "Button_Low_Off";
                m_HigherButton.transform.GetComponent<UISprite>().spriteName = "Button_High_On";
                m_Hotplatestart = m_HotplateOn.color.a;
                m_Hotplatefinal = 1.0f;
                m_HotplateSwitchTime = 0;
                m_SwitchHotplate = true;
                // Only the high setting plays this sound.
                AudioMgr.Instance.PlayWorkingSoundOneShot("more power_");
            }
        }
    }

    public void ButtonOvenDoorTabed()
    {        
        m_KitchenOvenDoor.GetComponent<DoorController>().CloseDoor();
        // Also clears entry 6 of the kitchen controller's door-open flags.
        m_KitchenOvenDoor.GetComponent<DoorController>().m_KitchenCtrl.m_DoorOpen[6] = false;
    }

    public void ButtonBlenderTabed()
    {
        Debug.Log("Blender Tabed");
    }

    public void InvokeBakingSound()
    {
        AudioMgr.Instance.PlayWorkingSoundLoop("baking(loop)");
    }

    public void InvokeHeatingSound()
    {
        AudioMgr.Instance.PlayWorkingSoundLoop("heating(loop)");
    }
}
