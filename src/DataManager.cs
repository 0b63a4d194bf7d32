/*
 * Keeps game values in PlayerPrefs under fixed keys: stage, gold and piggy-bank gold. Only the
 * piggy-bank setter raises OnPiggyBankGoldChange, so subscribers can redraw.
 */
using System;
using UnityEngine;

public static class DataManager
{
    public static bool isTest = false;
    public static int[] goldShopValue = { 100, 300, 600, 1500, 4000, 10000 };
    public static event Action OnPiggyBankGoldChange;
    public static int stage => PlayerPrefs.GetInt("Stage");

    public static int GetPiggyBankGoldCount() => PlayerPrefs.GetInt("PiggyBankGold");

    public static void SetPiggyBankGoldCount(int count)
    {
        PlayerPrefs.SetInt("PiggyBankGold", count);
        OnPiggyBankGoldChange?.Invoke();
    }

    public static void ChangeGoldCount(int change)
    {
        // Adds the change to the stored total, which reads as 0 when the key was never set.
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + change);
    }
}
