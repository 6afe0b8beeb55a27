using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

/// <summary>
/// Sent when the app comes back to the foreground.
/// </summary>
public class OnResumeApp(bool value) : ValueChangedMessage<bool>(value);
