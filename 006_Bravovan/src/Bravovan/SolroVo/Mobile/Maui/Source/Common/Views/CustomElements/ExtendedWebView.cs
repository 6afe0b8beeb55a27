/*
 * Subclasses WebView without adding any members, so it behaves like WebView.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements
{
    public class ExtendedWebView : WebView
    {
    }
}
