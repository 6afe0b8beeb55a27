using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

/// <summary>
/// The state shown when loading the data failed, with a retry button.
/// </summary>
public class Error : RetryStateView
{
    public Error() : base(AppResources.Common_GenericError_AlertMessage)
    {
    }
}
