/*
 * Panels are picked by PanelType value, so the panels array must follow the enum's order.
 * EnterPanel pushes and shows a panel; ExitPanel hides only the latest one.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelManager : MonoBehaviour
{
    public static PanelManager instance;
    public PanelBase[] panels;
    private Stack<PanelBase> openPanels = new Stack<PanelBase>();

    public void Awake()
    {
        instance = this;
        foreach (PanelBase panel in panels)
            panel.GetData();
    }

    public void EnterPanel(PanelType type)
    {
        openPanels.Push(panels[(int)type]);
        panels[(int)type].OnEnter();
    }

    public void ExitPanel()
    {
        // Calling this with no panel open makes Pop throw.
        openPanels.Pop().gameObject.SetActive(false);
    }
}
