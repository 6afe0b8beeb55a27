/*
 * Extends the date picker so a filter date can be empty: a nullable date decides the display
 * format, showing a placeholder chosen by culture when empty and a date format once set. Writes to
 * the shadowing Date pass through coercion and its change callback into NullableDate, whose
 * callback copies the value into the base picker's date and recomputes Format.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls
{
	public class CustomFilterDatePicker : DatePicker
	{
		public static readonly BindableProperty NullableDateProperty =
			BindableProperty.Create(nameof(NullableDate), typeof(DateTime?), typeof(CustomFilterDatePicker),
									defaultValue: (DateTime?)null, propertyChanged: NullableDatePropertyChanged, defaultBindingMode: BindingMode.OneWay);

		/// <summary>
		/// Placeholder used for non-English cultures; the single quotes make .NET treat the whole
		/// text as a literal, so no date digits appear.
		/// </summary>
		public static readonly BindableProperty NullDateFormatPropertyES =
			BindableProperty.Create(nameof(NullDateFormatES), typeof(string), typeof(CustomFilterDatePicker),
									defaultValue: @"'mm/dd/aaaa'", propertyChanged: null, defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty NullDateFormatPropertyEN =
			BindableProperty.Create(nameof(NullDateFormatEN), typeof(string), typeof(CustomFilterDatePicker),
									defaultValue: @"'mm/dd/yyyy'", propertyChanged: null, defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty NotNullDateFormatProperty =
			BindableProperty.Create(nameof(NotNullDateFormat), typeof(string), typeof(CustomFilterDatePicker),
									defaultValue: @"MM/dd/yyyy", propertyChanged: null, defaultBindingMode: BindingMode.OneWay);

		/// <summary>
		/// Hides the base Date property. The creator makes the initial value today plus ten years,
		/// which takes precedence over the MinValue default and is the untouched state the focus
		/// handler compares against.
		/// </summary>
		public static readonly BindableProperty DateProperty =
			BindableProperty.Create(nameof(Date), typeof(DateTime), typeof(CustomFilterDatePicker),
									defaultValue: DateTime.MinValue, propertyChanged: DatePropertyChanged, defaultBindingMode: BindingMode.TwoWay,
									coerceValue: CoerceDate, defaultValueCreator: _ => DateTime.Today.AddYears(10));

		public DateTime? NullableDate
		{
			get => (DateTime?)GetValue(NullableDateProperty);
			set
			{
				SetValue(NullableDateProperty, value);
				UpdateDate();
			}
		}

		public string NullDateFormatES
		{
			get => (string)GetValue(NullDateFormatPropertyES);
			set
			{
				SetValue(NullDateFormatPropertyES, value);
				UpdateDate();
			}
		}

		public string NullDateFormatEN
		{
			get => (string)GetValue(NullDateFormatPropertyEN);
			set
			{
				SetValue(NullDateFormatPropertyEN, value);
				UpdateDate();
			}
		}

		public string NotNullDateFormat
		{
			get => (string)GetValue(NotNullDateFormatProperty);
			set
			{
				SetValue(NotNullDateFormatProperty, value);
				UpdateDate();
			}
		}

		public new DateTime Date
		{
			get => (DateTime)GetValue(DateProperty);
			set => SetValue(DateProperty, value);
		}

		/// <summary>
		/// Drops the time part, then clamps to MaximumDate and MinimumDate, where a null bound
		/// leaves the date as is; an input at 14:30 returns midnight of the same day.
		/// </summary>
		private static object CoerceDate(BindableObject bindable, object value)
		{
			var picker = (CustomFilterDatePicker)bindable;
			var date = ((DateTime)value).Date;
			if (date > picker.MaximumDate)
			{
				date = picker.MaximumDate ?? date;
			}

			if (date < picker.MinimumDate)
			{
				date = picker.MinimumDate ?? date;
			}

			return date;
		}

		private static void DatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var picker = (CustomFilterDatePicker)bindable;
			picker.NullableDate = (DateTime?)newValue;
		}

		private static void NullableDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var picker = (CustomFilterDatePicker)bindable;
			if (newValue is DateTime date)
			{
				picker.SetValue(DatePicker.DateProperty, date);
			}

			picker.UpdateDate();
		}

		/// <summary>
		/// Uses the English placeholder when the culture's two-letter language matches the English
		/// constant ignoring case, the other placeholder otherwise, and NotNullDateFormat whenever
		/// NullableDate holds a value.
		/// </summary>
		private void UpdateDate()
		{
			var defaultFormat = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase)
								? NullDateFormatEN
								: NullDateFormatES;

			Format = NullableDate.HasValue ? NotNullDateFormat : defaultFormat;
		}

		public CustomFilterDatePicker()
		{
			Focused += CustomDatePicker_Focused;
			Unfocused += CustomDatePicker_Focused;
		}

		/// <summary>
		/// Handles both Focused and Unfocused but acts only once focus is gone. With no date chosen
		/// it sets Date to the base date if Date still equals the ten-year default, otherwise to
		/// today; with a date chosen it resyncs Date from the base date, falling back to today.
		/// </summary>
		private void CustomDatePicker_Focused(object sender, FocusEventArgs e)
		{
			if (!IsFocused)
			{
				if (!NullableDate.HasValue)
				{
					Date = Date == DateTime.Today.AddYears(10) ? base.Date ?? DateTime.Today : DateTime.Today;
					return;
				}
			}

			if (!IsFocused)
			{
				if (NullableDate.HasValue)
				{
					Date = base.Date ?? DateTime.Today;
				}
			}
		}

		/// <summary>
		/// Values set through bindings bypass the CLR setters and their UpdateDate calls, so the
		/// format is recomputed when the context changes.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			UpdateDate();
		}
	}
}
