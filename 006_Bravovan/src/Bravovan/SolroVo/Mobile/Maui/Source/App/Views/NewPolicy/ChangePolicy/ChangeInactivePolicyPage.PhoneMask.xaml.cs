/*
 * Gives the page a phone mask format taken from configuration settings.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.ChangePolicy;
public partial class ChangeInactivePolicyPage : ContentPage
{
    /// <summary>
    /// Read once at type initialization, so later settings changes won't reach this page.
    /// </summary>
    private static readonly string _phoneMaskFormat = Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration.ConfigurationManager.Settings.PhoneMaskFormat;
}
