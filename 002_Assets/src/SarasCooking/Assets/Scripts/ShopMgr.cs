/*
 * Builds the shop's bundle list and sells bundles for the soft currency. Awake counts the visit,
 * creates one list element per visible bundle and maps each element's buy button to its bundle,
 * which BuyButtonClicked looks up later. The arrows move ActiveListElement by one and start a
 * scroll that Update animates by one grid cell over m_ScrollTime. m_IsDragging blocks further
 * arrow clicks until the scroll ends, and the drag panel shares it through its getter and setter.
 * BackButtonClicked disables the buttons and returns to the decoration scene when one exists,
 * otherwise to the recipe selection.
 */
using System.Collections.Generic;
using UnityEngine;

/*
 * @ShopMgr: Root of the Shop scene (/Shop): lists the deco item bundles, pages them and sells them for stars.
 */
public class ShopMgr : MonoBehaviour
{
    public Animation m_MainAnimation;
    public UILabel m_WalletLabel;
    public GameObject m_BundleList;
    public GameObject m_ListElementBundlePrefab;
    public GameObject m_ArrowLeft;
    public GameObject m_ArrowRight;
    public DragShopPanelContent m_PanelContent;

    /// <summary>
    /// Cleared when leaving, so no purchase or second back press can happen during the Leave
    /// animation.
    /// </summary>
    public bool m_EnableButtons { get; set; }

    /// <summary>
    /// Keyed by buy button object. Its count is also the number of pages the arrows can reach.
    /// </summary>
    private Dictionary<GameObject, ShopBundleBalancingData> m_BuyButtons = new Dictionary<GameObject, ShopBundleBalancingData>();
    private int ActiveListElement;
    private bool m_IsDragging;
    private bool m_EnableScrollRight;
    private bool m_EnableScrollLeft;
    /// <summary>
    /// Duration of one scroll. It is reset to 0.5 after each scroll, so a value set through
    /// setScrollTime lasts for one scroll only.
    /// </summary>
    private float m_ScrollTime = 0.5f;
    private float m_ActualScrollTime;
    /// <summary>
    /// Local x of the list when the scroll began; the target is one cell width away from it.
    /// </summary>
    private float m_StartX;

    void Awake()
    {
        PlayerOperations.IncreaseShopVisit();
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
        m_PanelContent.Init(this);

        foreach (ShopBundleBalancingData bundle in BalancingDataProvider.GetShopBundlesBalancingData().GetOrderedBundleList())
        {
            if (!bundle.IsVisible())
                continue;

            GameObject newBundle = (GameObject)Instantiate(m_ListElementBundlePrefab);
            newBundle.transform.parent = m_BundleList.transform;
            newBundle.SetActive(true);
            Transform element = newBundle.transform.Find("Animation");
            element.Find("Name").GetComponent<UILabel>().text = LocaHelper.Tr(bundle.GetBundleName());
            element.Find("Price").GetComponent<UILabel>().text = "" + bundle.GetPrice();
            element.Find("New").gameObject.SetActive(bundle.IsNew());
            element.Find("Item1").GetComponent<UISprite>().spriteName = bundle.GetDecoItem1();
            element.Find("Item2").GetComponent<UISprite>().spriteName = bundle.GetDecoItem2();
            element.Find("Item3").GetComponent<UISprite>().spriteName = bundle.GetDecoItem3();
            element.Find("Item4").GetComponent<UISprite>().spriteName = bundle.GetDecoItem4();
            m_BuyButtons.Add(element.Find("BuyButton").gameObject, bundle);
        }
        m_BundleList.GetComponent<UIGrid>().Reposition();

        m_WalletLabel.text = "" + PlayerOperations.GetSoftCurrency();
        m_MainAnimation.Play("Enter");
        m_EnableButtons = true;
        UpdateArrows();
    }

    void Update()
    {
        if (m_EnableScrollLeft || m_EnableScrollRight)
        {
            m_ActualScrollTime += Time.deltaTime;
            float scrollAmount = m_BundleList.GetComponent<UIGrid>().cellWidth;
            // Scrolling left moves the list right by one cell width. Example: start x 0, cell
            // width 300 and 0.25 of 0.5 s elapsed give x 150 going left or -150 going right. Lerp
            // clamps at the target once the time is reached.
            float x = Mathf.Lerp(m_StartX, m_EnableScrollLeft ? m_StartX + scrollAmount : m_StartX - scrollAmount, m_ActualScrollTime / m_ScrollTime);
            m_BundleList.transform.localPosition = new Vector3(x, m_BundleList.transform.localPosition.y, m_BundleList.transform.localPosition.z);

            if (m_ActualScrollTime >= m_ScrollTime)
            {
                m_ActualScrollTime = 0;
                m_ScrollTime = 0.5f;
                m_EnableScrollLeft = false;
                m_EnableScrollRight = false;
                m_IsDragging = false;
                UpdateArrows();
            }
        }
    }

    private void UpdateArrows()
    {
        m_ArrowLeft.SetActive(ActiveListElement > 0);
        // With 3 bundles, the right arrow shows on pages 0 and 1 and the left arrow on pages 1 and
        // 2.
        m_ArrowRight.SetActive(ActiveListElement < m_BuyButtons.Count - 1);
    }

    public bool isDragging()
    {
        return m_IsDragging;
    }

    public void setDragging(bool dragging)
    {
        m_IsDragging = dragging;
    }

    public void setScrollTime(float scrollTime)
    {
        m_ScrollTime = scrollTime;
    }

    public void ArrowRightClicked()
    {
        if (!m_IsDragging && ActiveListElement < m_BuyButtons.Count - 1)
        {
            m_IsDragging = true;
            ActiveListElement++;
            m_StartX = m_BundleList.transform.localPosition.x;
            m_EnableScrollRight = true;
        }
    }

    public void ArrowLeftClicked()
    {
        if (!m_IsDragging && ActiveListElement > 0)
        {
            m_IsDragging = true;
            ActiveListElement--;
            m_StartX = m_BundleList.transform.localPosition.x;
            m_EnableScrollLeft = true;
        }
    }

    public void BuyButtonClicked(GameObject button)
    {
        ShopBundleBalancingData bundle = m_BuyButtons[button];
        // Buying needs enabled buttons and a balance of at least the price; otherwise nothing
        // changes.
        if (!m_EnableButtons || PlayerOperations.GetSoftCurrency() < bundle.GetPrice())
            return;

        PlayerOperations.AddToWallet(-bundle.GetPrice());
        PlayerOperations.AddNewDecoItem(bundle.GetDecoItem1());
        PlayerOperations.AddNewDecoItem(bundle.GetDecoItem2());
        PlayerOperations.AddNewDecoItem(bundle.GetDecoItem3());
        PlayerOperations.AddNewDecoItem(bundle.GetDecoItem4());
        PlayerOperations.IncreaseBundleCount();
        // The profile is saved once, after the price and all four items are applied.
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();

        m_WalletLabel.text = "" + PlayerOperations.GetSoftCurrency();
    }

    public void BackButtonClicked()
    {
        if (!m_EnableButtons)
            return;

        m_EnableButtons = false;
        m_MainAnimation.Play("Leave");
        if (DecorationStateMgr.Instance != null)
        {
            DecorationStateMgr.Instance.StartCoroutine(DecorationStateMgr.Instance.BackFromShop());
        }
        else
        {
            RecipeSelectionAnimControl recipeSelection = (RecipeSelectionAnimControl)FindObjectOfType(typeof(RecipeSelectionAnimControl));
            recipeSelection.StartCoroutine(recipeSelection.BackFromShop());
        }
    }
}
