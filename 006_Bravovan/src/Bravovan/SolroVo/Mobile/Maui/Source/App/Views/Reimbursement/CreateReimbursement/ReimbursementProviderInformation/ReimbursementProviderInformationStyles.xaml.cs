namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementProviderInformation;

// Code-behind for ReimbursementProviderInformationStyles.xaml; the code-built page merges it by this class name.
public partial class ReimbursementProviderInformationStyles : ResourceDictionary
{
    public ReimbursementProviderInformationStyles()
    {
        InitializeComponent();
    }
}
