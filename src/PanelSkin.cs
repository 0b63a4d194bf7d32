/*
 * Panel that calls SystemPorting.OpenSmall(true) before base entry and closes through
 * PanelManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSkin : PanelBase
{
    public override void OnEnter()
    {
        SystemPorting.OpenSmall(true);

        base.OnEnter();
    }

    public void Exit()
    {
        PanelManager.instance.ExitPanel();
    }


}
