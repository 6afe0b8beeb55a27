/*
 * Declares a XAML-backed view exposing a nullable selected date that binds two-way by default; the
 * constructor makes the view its own BindingContext, so bindings in its XAML resolve against the
 * view's own properties.
 */
using System;
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class FilterDatePickerControl : ContentView
{
	public static readonly BindableProperty DateSelectedProperty =
		BindableProperty.Create(nameof(DateSelected), typeof(DateTime?), typeof(FilterDatePickerControl),
								defaultValue: null, propertyChanged: null, defaultBindingMode: BindingMode.TwoWay);

	public DateTime? DateSelected
	{
		get => (DateTime?)GetValue(DateSelectedProperty);
		set => SetValue(DateSelectedProperty, value);
	}

	public FilterDatePickerControl()
	{
		InitializeComponent();
		BindingContext = this;
	}
}
