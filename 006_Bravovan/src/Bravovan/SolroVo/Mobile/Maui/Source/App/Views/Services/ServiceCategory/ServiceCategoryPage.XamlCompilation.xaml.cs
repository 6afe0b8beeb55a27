using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceCategoryPage : ContentPage
    {
    }
}
