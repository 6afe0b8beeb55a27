using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

/// <summary>
/// Sent when a dependent was added, so that the plan pages reload.
/// </summary>
public class AddDependent(bool value) : ValueChangedMessage<bool>(value);
