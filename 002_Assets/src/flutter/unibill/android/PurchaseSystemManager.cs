using Bellanor.SarasCookingClass.Services;
using System;

/// <summary>
/// What a purchase or restore hands to the listeners: the product id.
/// </summary>
public class PurchaseArgs
{
    public string m_PurchasedItem;
}

/// <summary>
/// Purchases of the game's products through the store behind IPurchaseSystemWrapper.
/// ItemPurchased comes once per purchased or restored product, PurchaseFailed when the store declines.
/// </summary>
static class PurchaseSystemManager
{
    public static event Action<PurchaseArgs> ItemPurchased;
    public static event Action PurchaseFailed;

    private static IPurchaseSystemWrapper m_Store;

    private static IPurchaseSystemWrapper Store
    {
        get { return m_Store ?? (m_Store = new BillingStore()); }
    }

    public static void PurchaseItem(string productId)
    {
        if (!Store._PurchaseItem(productId, 1))
            OnPurchaseFailed();
    }

    public static void RestorePurchases()
    {
        if (!Store._RestoreCompletedTransactions())
            OnPurchaseFailed();
    }

    /// <summary>The store's answer for a paid or restored product.</summary>
    public static void OnItemPurchased(string productId)
    {
        if (ItemPurchased != null)
            ItemPurchased(new PurchaseArgs { m_PurchasedItem = productId });
    }

    private static void OnPurchaseFailed()
    {
        if (PurchaseFailed != null)
            PurchaseFailed();
    }
}
