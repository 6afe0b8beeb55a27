using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

/// <summary>
/// Sent when a reimbursement request was sent, with whether it was saved.
/// </summary>
public class CreationReimbursement(bool value) : ValueChangedMessage<bool>(value);
