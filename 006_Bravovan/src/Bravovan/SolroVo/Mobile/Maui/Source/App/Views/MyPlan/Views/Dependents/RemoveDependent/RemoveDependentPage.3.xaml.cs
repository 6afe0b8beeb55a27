using Microsoft.Maui.Controls;

using Mopups.Pages;
using Mopups.Services;

using Plugin.Maui.Biometric;

using Bravovan.SolroVo.Mobile.Maui.Source.App.Client.Views.Behaviors;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.RemoveDependent;

public partial class RemoveDependentPage
{
}
