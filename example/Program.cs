// Does Unity's part: builds the scene, wakes the managers and routes button presses.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Panels go in PanelType order because PanelManager picks them by (int)type, e.g.
    /// PanelType.SaleOff, value 2, gets the PanelSaleOff entry.
    /// </summary>
    public static void LoadScene()
    {
        var buyButton = new Image { name = "BuyButton" };
        buyButton.children.Add(new Outline());
        PanelBase[] panels =
        {
            new PanelPiggyBank
            {
                TextGo = new[] { new GameObject { name = "Text0" }, new GameObject { name = "Text1" }, new GameObject { name = "Text2" } },
                goldCountText = new Text { name = "PiggyGold" },
                buttonImage = buyButton,
                buttonSprite = new[] { new Sprite { name = "grey" }, new Sprite { name = "gold" } },
                fullText = new GameObject { name = "FullText" },
                color = new[] { new Color(), new Color { r = 1 } },
            },
            new PanelRate { exitButton = new GameObject { name = "RateExit" } },
            new PanelSaleOff { goldText = new Text { name = "SaleGold" } },
            new PanelSkin(),
            new PanelPiggyBankBonus(),
            new PanelSaleOffBonus(),
            new PanelGoldGet { goldText = new Text { name = "GoldGet" } },
        };
        // Panels start hidden until OnEnter shows them, and GameObject.Find skips inactive
        // objects, so a hidden panel cannot take console presses.
        foreach (PanelBase panel in panels) panel.activeSelf = false;
        new SystemNotify();
        new AudioManager { sounds = new[] { new AudioSource { name = "ButtonClick" } } }.Awake();
        // Awake stores the static instance and then calls GetData on every panel.
        new PanelManager { panels = panels }.Awake();
    }

    public static void Main(string[] args)
    {
        LoadScene();
        // Only PiggyBank, Rate, SaleOff or Skin can open at launch; the bonus and GoldGet panels
        // fail the <= Skin check.
        if (args.Length > 0 && Enum.TryParse(args[0], out PanelType type) && type <= PanelType.Skin)
            PanelManager.instance.EnterPanel(type);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Each line names an object and a method, e.g. PanelGoldGet.Exit, since a panel built
            // without a name carries its type name.
            string[] press = line.Split('.');
            GameObject target = GameObject.Find(press[0]);
            // An unknown object or method is skipped; Invoke passes no arguments.
            target?.GetType().GetMethod(press[1])?.Invoke(target, null);
        }
    }
}
