/*
 * Keeps the premium balance in memory and saves it to PlayerPrefs after each change.
 * LoadPremiumCurrency reads the stored balance, defaulting to 0; before it runs the balance is 0.
 */
using System;

/// <summary>
/// The premium currency, kept in the PlayerPrefs service.
/// </summary>
class PremiumService : IPremiumService
{
    private const string m_Key = "premium_currency";
    private int m_Currency;

    public event Action PremiumChanged;

    public int GetPremiumCurrency() { return m_Currency; }
    public bool HasEnoughPremiumCurrency(int valueToSpend) { return m_Currency >= valueToSpend; }
    /// <summary>
    /// Spending is refused with false when the balance is too low; otherwise the balance drops and
    /// is saved.
    /// </summary>
    public bool SpendPremiumCurrency(int valueToSpend) { return HasEnoughPremiumCurrency(valueToSpend) && Change(-valueToSpend); }
    public bool AddPayedPremiumCurrency(int valueToAdd) { return Change(valueToAdd); }
    public bool AddFreePremiumCurrency(int valueToAdd) { return Change(valueToAdd); }

    public bool SavePremiumCurrency()
    {
        return DIContainer.GetPlayerPrefsService().SetInt(m_Key, m_Currency) && DIContainer.GetPlayerPrefsService().Save();
    }

    public bool LoadPremiumCurrency()
    {
        m_Currency = DIContainer.GetPlayerPrefsService().GetInt(m_Key, 0);
        return true;
    }

    /// <summary>
    /// Paid and free additions both land here: the balance changes, PremiumChanged fires, and the
    /// result is whether saving succeeded.
    /// </summary>
    private bool Change(int value)
    {
        m_Currency += value;
        if (PremiumChanged != null)
            PremiumChanged();
        return SavePremiumCurrency();
    }
}
