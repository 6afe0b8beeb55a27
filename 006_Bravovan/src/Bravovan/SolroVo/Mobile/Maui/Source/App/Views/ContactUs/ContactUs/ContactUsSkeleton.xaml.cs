/*
 * Creates the ContactUsSkeleton view and loads its layout from the paired XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.ContactUs;

public partial class ContactUsSkeleton
{
    public ContactUsSkeleton()
    {
        // Named XAML elements stay null until this call runs.
        InitializeComponent();
    }
}
