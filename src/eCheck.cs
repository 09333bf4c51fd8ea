#region enums

/// <summary>
/// Defines options that the player can change on the Options page.
/// Make sure to set GameText accordingly!
/// </summary>
public enum eCheck
{
    effects,
    textOnMap,
    lowEndPlatform,
    animations,
    bodies,
    controlField,
    showMouseTooltips,
    showBaseLabels,
    endTurnConfirmation,
    useColorSetup,
    colorSetupScaledResolution,
    /// <summary>
    /// Must stay last: its value equals the number of options above.
    /// </summary>
    num
}
#endregion
