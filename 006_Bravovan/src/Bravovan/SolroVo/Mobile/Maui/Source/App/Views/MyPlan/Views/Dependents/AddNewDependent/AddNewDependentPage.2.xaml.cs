namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent;

using Akavache;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Compatibility;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Dependents;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent.CameraPage;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.Popups;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ResourceApp;

/// <summary>
/// Represents the page for adding a new dependent.
/// </summary>
public partial class AddNewDependentPage
{
}
