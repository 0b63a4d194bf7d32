/*
 * Sale offer panel: on entry it shows goldShopValue[5] as the gold amount, and Buy requests item 6
 * through SystemPorting.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSaleOff : PanelBase
{
    public Text goldText;
    public override void OnEnter()
    {
        SystemPorting.OpenMid(true);
        base.OnEnter();
        ShowText();

    }


    public void ShowText()
    {
        goldText.text = DataManager.goldShopValue[5].ToString();
    }

    public void Exit()
    {
        PanelManager.instance.ExitPanel();
    }

    public void Buy()
    {
        AudioManager.instance.PlaySound(SoundName.ButtonClick);
        // In test mode it also notifies SystemNotify of the purchase directly.
        if (DataManager.isTest)
        {
            GameObject.Find("SystemNotify").GetComponent<SystemNotify>().notifyItemBought(6.ToString());
        }
        SystemPorting.BuyItem(6);
    }

}
