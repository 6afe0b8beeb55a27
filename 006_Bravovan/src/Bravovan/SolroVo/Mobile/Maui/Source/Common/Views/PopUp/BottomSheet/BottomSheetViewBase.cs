/*
 * Base for bottom sheet content: each subclass reports the height it wants, and Close resolves the
 * bottom sheet manager on every call and asks it to dismiss the top sheet.
 */
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp.BottomSheet;

public abstract class BottomSheetViewBase : ContentView, IBottomSheetView
{
    public abstract double GetRequestedHeight();
    protected async Task Close()
    {
        var bottomSheetManager = MauiProgram.GetService<IBottomSheetManager>();
        await bottomSheetManager.DismissTopAsync();
    }
}
