/*
 * Shows the static goldValue when entered, so set it first; Exit closes the topmost open panel.
 */
using UnityEngine.UI;

public class PanelGoldGet : PanelBase
{
    public static int goldValue;
    public Text goldText;

    public override void OnEnter()
    {
        base.OnEnter();
        goldText.text = goldValue.ToString();
    }

    public void Exit()
    {
        PanelManager.instance.ExitPanel();
    }
}
