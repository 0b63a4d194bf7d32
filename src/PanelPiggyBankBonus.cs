/*
 * Moves the piggy bank's gold into the player's total and shows that amount on the gold-get panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelPiggyBankBonus : PanelBase
{


    public override void OnEnter()
    {
        base.OnEnter();

    }



    public void GetBonus()
    {
        PanelManager.instance.ExitPanel();
        DataManager.ChangeGoldCount(DataManager.GetPiggyBankGoldCount());
        PanelGoldGet.goldValue = DataManager.GetPiggyBankGoldCount();
        PanelManager.instance.EnterPanel(PanelType.GoldGet);

        // Cleared last because the lines above still read the count.
        DataManager.SetPiggyBankGoldCount(0);
    }

}
