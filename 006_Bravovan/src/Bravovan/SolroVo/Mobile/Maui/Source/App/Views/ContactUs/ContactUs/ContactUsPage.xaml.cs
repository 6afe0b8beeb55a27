/*
 * Passes its ContactUsViewModel to ContentPageBase, which sets it as binding context and runs its
 * initialization whenever the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.ContactUs;

public partial class ContactUsPage : ContentPageBase
{
    public ContactUsPage(ContactUsViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
