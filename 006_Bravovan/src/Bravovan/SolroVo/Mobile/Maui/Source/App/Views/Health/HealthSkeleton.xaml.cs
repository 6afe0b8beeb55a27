namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health;

/// <summary>
/// Componente Skeleton para la vista de salud.
/// </summary>
public partial class HealthSkeleton : ContentView
{
    public HealthSkeleton()
    {
        InitializeComponent();
    }
}
