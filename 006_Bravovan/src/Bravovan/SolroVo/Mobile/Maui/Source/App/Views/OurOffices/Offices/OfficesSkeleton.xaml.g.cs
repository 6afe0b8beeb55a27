namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.Offices
{
    public partial class OfficesSkeleton : global::Microsoft.Maui.Controls.ContentView
    {
        public OfficesSkeleton()
        {
            InitializeComponent();
        }
    }
}
