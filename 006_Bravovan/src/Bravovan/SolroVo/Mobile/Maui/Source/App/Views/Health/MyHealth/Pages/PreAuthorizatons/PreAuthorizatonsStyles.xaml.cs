/*
 * Code-behind for a XAML resource dictionary whose constructor fills it from its paired markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Application = Microsoft.Maui.Controls.Application;
using Binding = Microsoft.Maui.Controls.Binding;
using Color = Microsoft.Maui.Graphics.Color;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons
{
    public partial class PreAuthorizatonsStyles : ResourceDictionary
    {
        public PreAuthorizatonsStyles()
        {
            // The XAML-generated call loads the dictionary's entries; without it the dictionary
            // stays empty.
            InitializeComponent();
        }
    }
}
