/*
 * A .NET MAUI content view whose layout is defined in its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.TermsAndConditions;

public partial class TermsAndConditionsSkeleton
    : ContentView
{
    /// <summary>
    /// InitializeComponent loads that XAML layout into this view.
    /// </summary>
    public TermsAndConditionsSkeleton() =>
        InitializeComponent();
}
