/*
 * xUnit tests that drive the panels through PanelManager and DataManager and check PlayerPrefs
 * values and which panels are active. xUnit builds a new instance for each test, so the
 * constructor wipes saved values and rebuilds the scene, and Awake repoints the static instances
 * at the new objects.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class PanelTests
{
    public PanelTests()
    {
        // Every stored key then reads 0, e.g. Gold starts at 0, so the sale test expects exactly
        // goldShopValue[5], 10000.
        File.Delete("PlayerPrefs.txt");
        // Older scenes stay in the GameObject list, but Find returns the newest active match.
        Program.LoadScene();
        DataManager.isTest = true;
    }

    static PanelBase Panel(PanelType type) => PanelManager.instance.panels[(int)type];

    [Fact]
    public void PiggyBankSellsFromThirtyCoinsAndPaysThemOut()
    {
        var piggyBank = (PanelPiggyBank)Panel(PanelType.PiggyBank);
        // At 29, one coin below the threshold, Buy is expected to open no bonus panel; at 60 the
        // full text should show.
        DataManager.SetPiggyBankGoldCount(29);
        piggyBank.Buy();
        Assert.False(Panel(PanelType.PiggyBankBonus).activeSelf);
        DataManager.SetPiggyBankGoldCount(60);
        Assert.True(piggyBank.fullText.activeSelf);
        piggyBank.Buy();
        Assert.True(Panel(PanelType.PiggyBankBonus).activeSelf);
        ((PanelPiggyBankBonus)Panel(PanelType.PiggyBankBonus)).GetBonus();
        Assert.Equal("60", ((PanelGoldGet)Panel(PanelType.GoldGet)).goldText.text);
        Assert.Equal("0", piggyBank.goldCountText.text);
    }

    [Fact]
    public void SaleOffAddsTheLastPackAndItsBonusClosesAlone()
    {
        PanelManager.instance.EnterPanel(PanelType.SaleOff);
        ((PanelSaleOff)Panel(PanelType.SaleOff)).Buy();
        Assert.Equal(DataManager.goldShopValue[5], PlayerPrefs.GetInt("Gold"));
        ((PanelSaleOffBonus)Panel(PanelType.SaleOffBonus)).Exit();
        // SaleOff was entered first and stays shown, as ExitPanel hides only the top of the stack.
        Assert.True(Panel(PanelType.SaleOff).activeSelf);
    }

    [Fact]
    public void RateAtStage54NeedsAStarAndSkinExits()
    {
        PlayerPrefs.SetInt("Stage", 54);
        var rate = (PanelRate)Panel(PanelType.Rate);
        PanelManager.instance.EnterPanel(PanelType.Rate);
        Assert.False(rate.exitButton.activeSelf);
        rate.Star5();
        Assert.Equal(1, PlayerPrefs.GetInt("Rate"));
        Assert.False(rate.activeSelf);
        PanelManager.instance.EnterPanel(PanelType.Skin);
        ((PanelSkin)Panel(PanelType.Skin)).Exit();
        Assert.False(Panel(PanelType.Skin).activeSelf);
    }
}
