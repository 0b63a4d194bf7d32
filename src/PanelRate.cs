/*
 * Rating prompt: one to four stars just closes it, while five stars stores Rate as 1 and calls
 * Open5Star before closing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRate : PanelBase
{
    public GameObject exitButton;
    public override void OnEnter()
    {
        base.OnEnter();
        // There is no exit button when the stage is 54.
        exitButton.SetActive(DataManager.stage != 54);
    }

    public void Exit()
    {
        PanelManager.instance.ExitPanel();
    }

    public void Star1_4()
    {
        AudioManager.instance.PlaySound(SoundName.ButtonClick);
        PanelManager.instance.ExitPanel();
    }

    public void Star5()
    {
        AudioManager.instance.PlaySound(SoundName.ButtonClick);
        PlayerPrefs.SetInt("Rate", 1);

        SystemPorting.Open5Star();
        PanelManager.instance.ExitPanel();

    }
}
