using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.Claims;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceCategoryPage : ContentPage
    {
        public ServiceCategoryPage()
        {
            // InitializeComponent builds the XAML-declared controls, so code touching them must
            // come after it.
            InitializeComponent();
        }
    }
}
