/// <summary>
/// Values index PanelManager.panels and AudioManager.sounds, so those arrays must keep this order.
/// </summary>
public enum PanelType
{
    PiggyBank, Rate, SaleOff, Skin, PiggyBankBonus, SaleOffBonus, GoldGet
}

public enum SoundName
{
    ButtonClick
}
