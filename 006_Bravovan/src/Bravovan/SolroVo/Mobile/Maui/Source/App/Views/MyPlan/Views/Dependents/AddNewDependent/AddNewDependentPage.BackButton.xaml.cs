/*
 * Replaces the back button's behavior on the add dependent page with the view model's
 * CustomBackCommand.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Runtime.CompilerServices;
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent;

public partial class AddNewDependentPage
{
    protected override bool OnBackButtonPressed()
    {
        ((AddNewDependentPageViewModel)this.BindingContext).CustomBackCommand.Execute((object)null);
        // Returning true marks the back press as handled, so the default navigation does not
        // happen.
        return true;
    }
}
