// Stand-in for the Unibill billing store behind IPurchaseSystemWrapper: answers unpaid; only a product a test puts in Paid is answered paid.
using System.Collections.Generic;
using UnityEngine;

namespace Bellanor.SarasCookingClass.Services
{
    class BillingStore : IPurchaseSystemWrapper
    {
        /// <summary>Products the store answers as paid; only a test fills this.</summary>
        internal static readonly List<string> Paid = new List<string>();

        public void _Initialize(string appKey) { }

        public bool _PurchaseItem(string itemName, int quantity)
        {
            Debug.Log("Billing: " + itemName + (Paid.Contains(itemName) ? " paid" : " not paid"));
            if (!Paid.Contains(itemName))
                return false;
            PurchaseSystemManager.OnItemPurchased(itemName);
            return true;
        }

        public bool _RestoreCompletedTransactions()
        {
            Debug.Log("Billing: restoring " + Paid.Count + " products");
            foreach (string item in Paid.ToArray())
                PurchaseSystemManager.OnItemPurchased(item);
            return Paid.Count > 0;
        }
    }
}
