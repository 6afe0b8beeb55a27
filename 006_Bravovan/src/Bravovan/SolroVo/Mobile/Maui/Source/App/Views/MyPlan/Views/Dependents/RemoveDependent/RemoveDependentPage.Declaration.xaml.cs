using Microsoft.Maui.Controls;

using Mopups.Pages;
using Mopups.Services;

using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.RemoveDependent;

public partial class RemoveDependentPage
{
}
