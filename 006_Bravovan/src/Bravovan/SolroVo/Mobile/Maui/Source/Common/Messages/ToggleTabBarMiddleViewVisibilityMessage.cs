using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

/// <summary>
/// Shows or hides the middle button of the tab bar.
/// </summary>
public class ToggleTabBarMiddleViewVisibilityMessage(bool value) : ValueChangedMessage<bool>(value);
