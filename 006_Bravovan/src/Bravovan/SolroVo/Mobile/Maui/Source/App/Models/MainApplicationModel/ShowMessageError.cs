using CommunityToolkit.Mvvm.Messaging.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;

/// <summary>
/// Message asking the shell to show an error alert.
/// </summary>
public class ShowMessageError(ShowMessageParameters value) : ValueChangedMessage<ShowMessageParameters>(value);
