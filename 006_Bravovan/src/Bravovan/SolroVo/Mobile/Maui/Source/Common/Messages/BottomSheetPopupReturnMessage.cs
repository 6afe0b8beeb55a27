using CommunityToolkit.Mvvm.Messaging.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

/// <summary>
/// Sent by a bottom sheet's content when it is done, with its result.
/// </summary>
public class BottomSheetPopupReturnMessage(BottomSheetPopupResult value) : ValueChangedMessage<BottomSheetPopupResult>(value);
