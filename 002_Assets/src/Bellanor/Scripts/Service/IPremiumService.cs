/*
 * Premium currency contract: read, spend, check and add paid or free amounts, persist them, and
 * signal changes through PremiumChanged.
 */
using System;
using UnityEngine;

public interface IPremiumService
{
    event Action PremiumChanged;

    int GetPremiumCurrency();
    bool SpendPremiumCurrency(int valueToSpend);
    bool HasEnoughPremiumCurrency(int valueToSpend);
    bool AddPayedPremiumCurrency(int valueToAdd);
    bool AddFreePremiumCurrency(int valueToAdd);
    bool SavePremiumCurrency();
    bool LoadPremiumCurrency();
}
