using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// An action offered in an actions list (bottom sheet, notification): what it shows, what it runs
/// and what it logs.
/// </summary>
public class ActionItem
{
    public string ActionTitle { get; set; }

    public ImageSource ActionIcon { get; set; }

    public ActionType AppActionType { get; set; }

    public AppEnums.AppFunctionalities AppFunctionality { get; set; }

    public string AppFunctionalityRoute { get; set; }

    public string Parameters { get; set; }

    public Dictionary<string, object> DictionaryParams { get; set; }

    public object ObjectParameter { get; set; }

    public IAsyncRelayCommand Command { get; set; }

    public IAsyncRelayCommand CallbackCommand { get; set; }

    public AppEnums.LogAction? LogActionName { get; set; }

    public object LogActionParameters { get; set; }

    public bool IsNotLastItem { get; set; } = true;
}
