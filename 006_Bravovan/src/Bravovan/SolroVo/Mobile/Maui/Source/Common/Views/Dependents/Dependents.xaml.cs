/*
 * A reusable MAUI view for a list of dependents, exposing bindable properties for colours, the
 * list, its visibility, a selection command and a validation flag. The [RelayCommand] attribute
 * has the CommunityToolkit source generator expose SelectedDependentInternal as a command. That
 * method either passes the chosen dependent straight to the bound SelectedDependentCommand, or
 * first marks it as the only selected entry. All properties bind two-way by default.
 */
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Dependents;

public partial class Dependents : ContentView
{
    public static readonly BindableProperty FemaleBackgroundColorProperty = BindableProperty.Create(nameof(FemaleBackgroundColor), typeof(Color), typeof(Dependent), Colors.White, BindingMode.TwoWay, null);
    public static readonly BindableProperty MaleBackgroundColorProperty = BindableProperty.Create(nameof(MaleBackgroundColor), typeof(Color), typeof(Dependent), Colors.White, BindingMode.TwoWay, null);
    /// <summary>
    /// Nullable and null by default, yet SelectedDependentInternal loops over it whenever
    /// NeedPrevValidation is false, so it must be bound before such a selection arrives.
    /// </summary>
    public static readonly BindableProperty DependentsListProperty = BindableProperty.Create(nameof(DependentsList), typeof(ObservableCollection<Dependent>), typeof(Dependents), null, BindingMode.TwoWay, null);
    public static readonly BindableProperty DependentListIsVisibleProperty = BindableProperty.Create(nameof(DependentListIsVisible), typeof(bool), typeof(Dependents), true, BindingMode.TwoWay);
    /// <summary>
    /// Both branches of SelectedDependentInternal invoke this with the chosen dependent, and the
    /// null-conditional call skips it when nothing is bound.
    /// </summary>
    public static readonly BindableProperty SelectedDependentCommandProperty = BindableProperty.Create(nameof(SelectedDependentCommand), typeof(IRelayCommand<Dependent>), typeof(Dependents), null, BindingMode.TwoWay, null);
    public static readonly BindableProperty NeedPrevValidationProperty = BindableProperty.Create(nameof(NeedPrevValidation), typeof(bool), typeof(Dependents), null, BindingMode.TwoWay, null);

    public Color FemaleBackgroundColor
    {
        get => (Color)GetValue(FemaleBackgroundColorProperty);
        set => SetValue(FemaleBackgroundColorProperty, value);
    }

    public Color MaleBackgroundColor
    {
        get => (Color)GetValue(MaleBackgroundColorProperty);
        set => SetValue(MaleBackgroundColorProperty, value);
    }

    public ObservableCollection<Dependent>? DependentsList
    {
        get => (ObservableCollection<Dependent>?)GetValue(DependentsListProperty);
        set => SetValue(DependentsListProperty, value);
    }

    public bool DependentListIsVisible
    {
        get => (bool)GetValue(DependentListIsVisibleProperty);
        set => SetValue(DependentListIsVisibleProperty, value);
    }

    public IRelayCommand<Dependent> SelectedDependentCommand
    {
        get => (IRelayCommand<Dependent>)GetValue(SelectedDependentCommandProperty);
        set => SetValue(SelectedDependentCommandProperty, value);
    }

    public bool NeedPrevValidation
    {
        get => (bool)GetValue(NeedPrevValidationProperty);
        set => SetValue(NeedPrevValidationProperty, value);
    }

    public Dependents()
    {
        InitializeComponent();
    }

    [RelayCommand]
    public void SelectedDependentInternal(Dependent dependentSelected)
    {
        // With validation requested, the IsSelected flags are left as they are, and any change to
        // them is up to the bound command's handler.
        if (NeedPrevValidation)
        {
            SelectedDependentCommand?.Execute(dependentSelected);
            return;
        }

        // Matching is by MemberId, so with ids 1, 2 and 3 and a pick of 2, only member 2 ends with
        // IsSelected true.
        foreach (var member in DependentsList)
            member.IsSelected = member.MemberId == dependentSelected.MemberId;

        // Runs after the flags are updated, so the handler sees the new selection.
        SelectedDependentCommand?.Execute(dependentSelected);
    }
}
