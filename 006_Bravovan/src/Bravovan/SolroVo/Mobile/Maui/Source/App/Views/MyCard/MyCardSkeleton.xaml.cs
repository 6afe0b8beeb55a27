/*
 * Code-behind for a MAUI content view whose visual layout comes from its paired XAML markup.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyCard
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;
    
    public partial class MyCardSkeleton : global::Microsoft.Maui.Controls.ContentView
    {
        public MyCardSkeleton()
        {
            // Loads the XAML-declared elements; they do not exist before this call.
            this.InitializeComponent();
        }
    }
}
