/*
 * Code-behind for a build-time compiled XAML view with no logic of its own.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AssistantSkeleton 
{
    public AssistantSkeleton()
    {
        // Builds the elements declared in the markup; named elements are null before this runs.
        InitializeComponent();
    }
}
