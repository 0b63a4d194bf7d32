/*
 * Displays the piggy bank's gold and sells item 13 once the bank holds 30 or more. GetData
 * subscribes ShowCount to DataManager's gold-change event, so the button and count refresh
 * whenever the bank changes, not just on entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelPiggyBank : PanelBase
{

    public GameObject[] TextGo;
    /// <summary>
    /// One-shot flags: OnEnter shows TextGo[i] when showText[i] is set, then clears it, so the
    /// array needs at least TextGo.Length entries.
    /// </summary>
    public static bool[] showText = new bool[3];
    public override void GetData()
    {
        base.GetData();
        DataManager.OnPiggyBankGoldChange += ShowCount;
    }
    public override void OnEnter()
    {
        SystemPorting.OpenSmall(true);

        base.OnEnter();
        ShowCount();
        for (int i = 0; i < TextGo.Length; i++)
        {
            TextGo[i].SetActive(showText[i]);
            showText[i] = false;
        }
    }

    private void ShowCount()
    {
        goldCountText.text = DataManager.GetPiggyBankGoldCount().ToString();
        // At 30 gold the button switches to the second sprite and outline color; at 60, fullText
        // is also shown.
        buttonImage.sprite = (DataManager.GetPiggyBankGoldCount() >= 30) ? buttonSprite[1] : buttonSprite[0];
        buttonImage.SetNativeSize();
        fullText.SetActive(DataManager.GetPiggyBankGoldCount() >= 60);

        buttonImage.GetComponentInChildren<Outline>().effectColor = (DataManager.GetPiggyBankGoldCount() >= 30) ? color[1] : color[0];
    }

    public Text goldCountText;
    public Image buttonImage;
    public Sprite[] buttonSprite;
    public GameObject fullText;
    public Color[] color;
    public void Buy()
    {
        // Below 30, pressing does nothing, not even a click sound.
        if (DataManager.GetPiggyBankGoldCount() >= 30)
        {
            AudioManager.instance.PlaySound(SoundName.ButtonClick);

            if (DataManager.isTest)
            {
                GameObject.Find("SystemNotify").GetComponent<SystemNotify>().notifyItemBought(13.ToString());
            }
                
            SystemPorting.BuyItem(13);
        }
    }

    public void Exit()
    {
        PanelManager.instance.ExitPanel();
    }
}
