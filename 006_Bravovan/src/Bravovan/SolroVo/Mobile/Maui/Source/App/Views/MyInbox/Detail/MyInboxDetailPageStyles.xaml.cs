/*
 * Defines a resource dictionary whose entries come from its paired XAML, which the attribute has
 * compiled at build time.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Source.App.Views.MyInbox.Detail;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MyInboxDetailPageStyles : global::Microsoft.Maui.Controls.ResourceDictionary
{
    public MyInboxDetailPageStyles()
    {
        // Loads the XAML-declared resources into this dictionary.
        InitializeComponent();
    }
}
