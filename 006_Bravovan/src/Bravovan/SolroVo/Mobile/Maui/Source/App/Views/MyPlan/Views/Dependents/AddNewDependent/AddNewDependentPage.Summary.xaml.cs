namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent;

using Akavache;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Compatibility;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// Represents the page for adding a new dependent.
/// </summary>
public partial class AddNewDependentPage
{
}
