using UnityEngine;

public class SystemNotify : MonoBehaviour
{
    // The store calls this once an item is paid for.
    public void notifyItemBought(string item)
    {
        if (item == "13")
        {
            PanelManager.instance.EnterPanel(PanelType.PiggyBankBonus);
        }
        else if (item == "6")
        {
            DataManager.ChangeGoldCount(DataManager.goldShopValue[5]);
            PanelManager.instance.EnterPanel(PanelType.SaleOffBonus);
        }
    }
}
