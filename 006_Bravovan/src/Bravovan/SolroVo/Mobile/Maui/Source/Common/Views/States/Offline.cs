using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

/// <summary>
/// The state shown when the data could not be loaded for lack of a connection, with a retry button.
/// </summary>
public class Offline : RetryStateView
{
    public Offline() : base(AppResources.Common_ConnectivityError_Text)
    {
    }
}
