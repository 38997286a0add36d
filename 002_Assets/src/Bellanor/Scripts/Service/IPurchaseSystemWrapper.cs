/*
 * In-app purchase contract: initialize with an app key, buy items and restore transactions.
 */
using UnityEngine;


/// <summary>
/// Wrapper 4 unibillitem
/// </summary>
public interface IPurchaseSystemWrapper
{
    void _Initialize(string appKey);

    bool _PurchaseItem(string itemName, int quantity);

	bool _RestoreCompletedTransactions();
}
