/*
 * Panel with one action: Exit hands closing over to PanelManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSaleOffBonus : PanelBase
{
    public void Exit()
    {
        PanelManager.instance.ExitPanel();
    }
}
