/*
 * Code-behind for a .NET MAUI ContentView whose content comes from its paired XAML.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserOptions
{
    public partial class UserOptionsPageSkeleton : ContentView
    {
        public UserOptionsPageSkeleton()
        {
            // Loads the XAML-defined children; without this call the view renders nothing.
            InitializeComponent();
        }
    }
}
