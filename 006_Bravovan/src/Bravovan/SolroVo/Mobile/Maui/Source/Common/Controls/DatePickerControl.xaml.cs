/*
 * Builds a date picker from separate day, month and year pickers and writes each choice back
 * through two-way bindable properties. Each selection change parses the picked string into the
 * matching Selected value and then recomputes IsValidDate. The day list spans MinimumSelectableDay
 * to MaximumSelectableDay, the year list spans MinimumSelectableYear to the current year, and the
 * month list comes from the current culture's month names. Changing a day or year bound refills
 * that list, and changing a visibility flag rebuilds the grid columns. The constructor calls
 * InitializeComponent first because column layout and list filling both use named XAML elements.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class DatePickerControl
{
    /// <summary>
    /// Starts false and is only written by the selection handlers, which set it from
    /// ValidateFullDate.
    /// </summary>
    public static readonly BindableProperty IsValidDateProperty =
        BindableProperty.Create(nameof(IsValidDate), typeof(bool), typeof(DatePickerControl), defaultValue: false,
            BindingMode.TwoWay);

    public static readonly BindableProperty SelectedMonthProperty =
        BindableProperty.Create(nameof(SelectedMonth), typeof(int), typeof(DatePickerControl), defaultValue: null,
            BindingMode.TwoWay);

    public static readonly BindableProperty SelectedDayProperty =
        BindableProperty.Create(nameof(SelectedDay), typeof(int), typeof(DatePickerControl), defaultValue: null,
            BindingMode.TwoWay);

    public static readonly BindableProperty SelectedYearProperty =
        BindableProperty.Create(nameof(SelectedYear), typeof(int), typeof(DatePickerControl), defaultValue: null,
            BindingMode.TwoWay);

    /// <summary>
    /// The default comes from the configuration settings, and any change rebuilds the year list
    /// through FillYears.
    /// </summary>
    public static readonly BindableProperty MinimumSelectableYearProperty =
        BindableProperty.Create(nameof(MinimumSelectableYear), typeof(int), typeof(DatePickerControl),
            ConfigurationManager.Settings.ControlDatePickerMinimumYear,
            BindingMode.OneWay, propertyChanged: YearRangePropertyChanged);

    /// <summary>
    /// A change to either day bound rebuilds the day list, so the bounds must keep Maximum at or
    /// above Minimum - 1 or Enumerable.Range throws.
    /// </summary>
    public static readonly BindableProperty MinimumSelectableDayProperty =
        BindableProperty.Create(nameof(MinimumSelectableDay), typeof(int), typeof(DatePickerControl),
            ConfigurationManager.Settings.ControlDatePickerMinimumDay,
            BindingMode.OneWay, propertyChanged: DayRangePropertyChanged);

    public static readonly BindableProperty MaximumSelectableDayProperty =
        BindableProperty.Create(nameof(MaximumSelectableDay), typeof(int), typeof(DatePickerControl),
            ConfigurationManager.Settings.ControlDatePickerMaximumDay,
            BindingMode.OneWay, propertyChanged: DayRangePropertyChanged);

    /// <summary>
    /// Each of the three visibility flags re-runs InitialAdjustGridColumns when it changes, but
    /// none of them refills the picker lists.
    /// </summary>
    public static readonly BindableProperty IsVisibleDayPickerProperty =
        BindableProperty.Create(nameof(IsVisibleDayPicker), typeof(bool), typeof(DatePickerControl), defaultValue: true,
            BindingMode.TwoWay, propertyChanged: IsVisiblePropertyChanged);

    public static readonly BindableProperty IsVisibleMonthPickerProperty =
        BindableProperty.Create(nameof(IsVisibleMonthPicker), typeof(bool), typeof(DatePickerControl), defaultValue: true,
            BindingMode.TwoWay, propertyChanged: IsVisiblePropertyChanged);

    public static readonly BindableProperty IsVisibleYearPickerProperty =
        BindableProperty.Create(nameof(IsVisibleYearPicker), typeof(bool), typeof(DatePickerControl), defaultValue: true,
            BindingMode.TwoWay, propertyChanged: IsVisiblePropertyChanged);

    public bool IsValidDate
    {
        get => (bool)GetValue(IsValidDateProperty);
        set => SetValue(IsValidDateProperty, value);
    }
    public int SelectedMonth
    {
        get => (int)GetValue(SelectedMonthProperty);
        set => SetValue(SelectedMonthProperty, value);
    }

    public int SelectedDay
    {
        get => (int)GetValue(SelectedDayProperty);
        set => SetValue(SelectedDayProperty, value);
    }

    public int SelectedYear
    {
        get => (int)GetValue(SelectedYearProperty);
        set => SetValue(SelectedYearProperty, value);
    }

    public int MinimumSelectableYear
    {
        get => (int)GetValue(MinimumSelectableYearProperty);
        set => SetValue(MinimumSelectableYearProperty, value);
    }

    public int MinimumSelectableDay
    {
        get => (int)GetValue(MinimumSelectableDayProperty);
        set => SetValue(MinimumSelectableDayProperty, value);
    }

    public int MaximumSelectableDay
    {
        get => (int)GetValue(MaximumSelectableDayProperty);
        set => SetValue(MaximumSelectableDayProperty, value);
    }

    private static void IsVisiblePropertyChanged(BindableObject bindable, object oldvalue, object newvalue) =>
        ((DatePickerControl)bindable).InitialAdjustGridColumns();

    private static void DayRangePropertyChanged(BindableObject bindable, object oldvalue, object newvalue) =>
        ((DatePickerControl)bindable).FillDays();

    private static void YearRangePropertyChanged(BindableObject bindable, object oldvalue, object newvalue) =>
        ((DatePickerControl)bindable).FillYears();

    public bool IsVisibleDayPicker
    {
        get => (bool)GetValue(IsVisibleDayPickerProperty);
        set => SetValue(IsVisibleDayPickerProperty, value);
    }

    public bool IsVisibleMonthPicker
    {
        get => (bool)GetValue(IsVisibleMonthPickerProperty);
        set => SetValue(IsVisibleMonthPickerProperty, value);
    }

    public bool IsVisibleYearPicker
    {
        get => (bool)GetValue(IsVisibleYearPickerProperty);
        set => SetValue(IsVisibleYearPickerProperty, value);
    }

    public DatePickerControl()
    {
        InitializeComponent();
        InitialAdjustGridColumns();
        FillPickersItems();
    }

    private void DayPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (sender is CustomPicker customPicker)
        {
            // Day items are the decimal strings made in FillDays, so "7" parses back to 7.
            SelectedDay = int.Parse(customPicker.SelectedItem.ToString());

            IsValidDate = ValidateFullDate();
        }
    }

    private void MonthPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (sender is CustomPicker customPicker)
        {
            var selectedItem = customPicker.SelectedItem.ToString();
            // The name is parsed with the same current culture that FillMonths used to build it,
            // so in an English culture "March" yields 3.
            SelectedMonth = DateTime.ParseExact(selectedItem, "MMMM", CultureInfo.CurrentCulture).Month;

            IsValidDate = ValidateFullDate();
        }
    }

    private void YearPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (sender is CustomPicker customPicker)
        {
            SelectedYear = int.Parse(customPicker.SelectedItem.ToString());

            IsValidDate = ValidateFullDate();
        }
    }

    private void FillPickersItems()
    {
        // Lists are filled only for the pickers that are visible when the constructor runs.
        if (IsVisibleDayPicker)
        {
            FillDays();
        }

        if (IsVisibleMonthPicker)
        {
            FillMonths();
        }

        if (IsVisibleYearPicker)
        {
            FillYears();
        }
    }

    private void FillMonths()
    {
        var months = new ObservableCollection<string>();

        // In the .NET Gregorian format data, MonthNames holds 13 entries and the last one is
        // empty, so the empty check leaves 12 names.
        foreach (var name in DateTimeFormatInfo.CurrentInfo.MonthNames)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // Lowering the name before ToTitleCase gives one capital letter, so "january" and
                // "JANUARY" both become "January".
                string value = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(name.ToLower());
                months.Add(value);
            }
        }

        MonthPicker.ItemsSource = months;
    }

    private void FillDays()
    {
        // The count includes both ends, so bounds of 1 and 31 give 31 items, "1" through "31".
        var items = new ObservableCollection<string>(Enumerable.Range(MinimumSelectableDay, MaximumSelectableDay - MinimumSelectableDay + 1).Select(n => n.ToString()));

        DayPicker.ItemsSource = items;
    }

    private void FillYears()
    {
        // With a minimum of 2000 and a current year of 2003, the count is 4, giving "2003",
        // "2002", "2001", "2000". The sort compares strings, which matches numeric order only
        // while all years have the same number of digits.
        var items = new ObservableCollection<string>(
            Enumerable.Range(
                    MinimumSelectableYear,
                    DateTime.Now.Year - MinimumSelectableYear + 1
                )
                .Select(n => n.ToString())
                .OrderByDescending(y => y)
        );

        YearPicker.ItemsSource = items;
    }

    /// <summary>
    /// Gives each visible border one equal star column in list order. If Border2 is hidden, Border1
    /// takes column 0 and Border3 takes column 1, each at half the width.
    /// </summary>
    private void InitialAdjustGridColumns()
    {
        var materialBorders = new List<Border>()
        {
            Border1,
            Border2,
            Border3
        }.Where(b => b.IsVisible).ToList();

        // Clearing first means repeated calls from the visibility callbacks replace the columns
        // instead of adding more.
        MainGrid.ColumnDefinitions.Clear();

        for (var i = 0; i < materialBorders.Count; i++)
        {
            MainGrid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(1, GridUnitType.Star)
            });

            MainGrid.SetColumn(materialBorders[i], i);
        }
    }

    /// <summary>
    /// Checks only the parts that are visible. When one or no picker is visible, the result is
    /// false.
    /// </summary>
    private bool ValidateFullDate()
    {
        if (IsVisibleDayPicker && IsVisibleMonthPicker && IsVisibleYearPicker)
        {
            // ValidateMonth and ValidateYear run before DaysInMonth, so a month of 0 or a year out
            // of range short-circuits to false instead of throwing. The final check rejects days
            // that do not exist in that month, for example 29 in February 2023, which has 28 days.
            return ValidateDay() && ValidateMonth() && ValidateYear()
                   && SelectedDay <= DateTime.DaysInMonth(SelectedYear, SelectedMonth);
        }
        if (IsVisibleDayPicker && IsVisibleMonthPicker)
        {
            // With no year to check leap years, February accepts up to 29. Other months take their
            // length from the current year, which does not change it, so 31 April fails against
            // 30.
            return ValidateDay() && ValidateMonth()
                   && SelectedDay <= (SelectedMonth == 2 ? 29 : DateTime.DaysInMonth(DateTime.Now.Year, SelectedMonth));
        }
        if (IsVisibleDayPicker && IsVisibleYearPicker)
        {
            // No day-in-month check is possible here because the month is not shown.
            return ValidateDay() && ValidateYear();
        }
        if (IsVisibleMonthPicker && IsVisibleYearPicker)
        {
            return ValidateMonth() && ValidateYear();
        }

        return false;
    }

    private bool ValidateDay()
    {
        // Checks only the configured bounds. Whether the day fits the month is tested in
        // ValidateFullDate.
        if (SelectedDay < MinimumSelectableDay || SelectedDay > MaximumSelectableDay)
        {
            return false;
        }

        return true;
    }

    private bool ValidateMonth()
    {
        if (SelectedMonth < 1 || SelectedMonth > 12)
        {
            return false;
        }

        return true;
    }

    private bool ValidateYear()
    {
        // Years after the current year are rejected, which matches the upper end of the list that
        // FillYears builds.
        if (SelectedYear < MinimumSelectableYear || SelectedYear > DateTime.Now.Year)
        {
            return false;
        }

        return true;
    }
}
