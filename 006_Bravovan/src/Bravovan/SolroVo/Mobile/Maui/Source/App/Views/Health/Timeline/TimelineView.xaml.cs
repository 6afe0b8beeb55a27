/*
 * Reloads the timeline whenever the bound DependentSelected value changes, by passing that
 * dependent's MemberId to the TimelineViewModel in BindingContext, and can also ask that view
 * model to clear itself.
 */
using CommunityToolkit.Maui.Layouts;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.Timeline;

public partial class TimelineView : ContentView
{
	public TimelineView()
	{
		InitializeComponent();
	}
	public DependentSelected DependentSelected
	{
		get => (DependentSelected)GetValue(DependentSelectedProperty);
		set => SetValue(DependentSelectedProperty, value);
	}

	public static readonly BindableProperty DependentSelectedProperty =
		BindableProperty.Create(nameof(DependentSelected), typeof(DependentSelected), typeof(TimelineView), null,
			BindingMode.TwoWay, propertyChanged: OnPropertyChanged);

	/// <summary>
	/// Requires BindingContext to already be a TimelineViewModel.
	/// </summary>
	public void OnLoadView(string memberId)
	{
		((TimelineViewModel)BindingContext).OnLoadTimeline(memberId);
	}

	private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var view = bindable as TimelineView;
		var dependentSelected = (DependentSelected)newValue;
		// A null selection skips the reload, so the last loaded timeline stays shown.
		if (view is null || dependentSelected is null)
			return;

		view.OnLoadView(dependentSelected.MemberId);
	}

	public void ClearView()
	{
		// Clearing is skipped while the view has no platform handler, for example before it is
		// attached.
		if (Handler is null)
		{
			return;
		}

		if (BindingContext is TimelineViewModel viewModel)
		{
			viewModel.ClearView();
		}
	}
}
