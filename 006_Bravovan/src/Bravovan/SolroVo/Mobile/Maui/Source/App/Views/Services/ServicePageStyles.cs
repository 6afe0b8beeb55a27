/*
 * A resource dictionary whose entries are defined in its paired XAML, which is compiled at build
 * time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServicePageStyles : ResourceDictionary {
        public ServicePageStyles() {
            // Loads the entries defined in XAML; without this call, the dictionary stays empty.
            this.InitializeComponent();
        }
    }
}
