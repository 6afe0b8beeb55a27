using System.Windows.Input;
using Microsoft.Maui.Controls.Shapes;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common;

/// <summary>
/// A form field: <see cref="LabelText"/> above a bordered box of <see cref="FieldHeight"/> that holds either
/// <see cref="FieldText"/> or the given <see cref="FieldContent"/>; a clear button (<see cref="ClearFieldCommand"/>)
/// when <see cref="ClearFieldIsActive"/>, a check mark when <see cref="IsSuccessVisible"/>, and
/// <see cref="ErrorMessage"/> under a red border when <see cref="IsErrorVisible"/>.
/// </summary>
[ContentProperty(nameof(FieldContent))]
public class LabeledBorderView : ContentView
{
    private static readonly Color ErrorColor = Color.FromArgb("#D32F2F");
    private static readonly Color BorderColor = Color.FromArgb("#B0B8C4");

    public static readonly BindableProperty LabelTextProperty =
        BindableProperty.Create(nameof(LabelText), typeof(string), typeof(LabeledBorderView), string.Empty);

    public static readonly BindableProperty FieldTextProperty =
        BindableProperty.Create(nameof(FieldText), typeof(string), typeof(LabeledBorderView), string.Empty);

    public static readonly BindableProperty FieldHeightProperty =
        BindableProperty.Create(nameof(FieldHeight), typeof(double), typeof(LabeledBorderView), -1d);

    public static readonly BindableProperty FieldContentProperty =
        BindableProperty.Create(nameof(FieldContent), typeof(View), typeof(LabeledBorderView), null,
            propertyChanged: (bindable, _, _) => ((LabeledBorderView)bindable).UpdateField());

    public static readonly BindableProperty ErrorMessageProperty =
        BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(LabeledBorderView), string.Empty);

    public static readonly BindableProperty IsErrorVisibleProperty =
        BindableProperty.Create(nameof(IsErrorVisible), typeof(bool), typeof(LabeledBorderView), false,
            propertyChanged: (bindable, _, _) => ((LabeledBorderView)bindable).UpdateBorder());

    public static readonly BindableProperty IsSuccessVisibleProperty =
        BindableProperty.Create(nameof(IsSuccessVisible), typeof(bool), typeof(LabeledBorderView), false);

    public static readonly BindableProperty ClearFieldIsActiveProperty =
        BindableProperty.Create(nameof(ClearFieldIsActive), typeof(bool), typeof(LabeledBorderView), false);

    public static readonly BindableProperty ClearFieldCommandProperty =
        BindableProperty.Create(nameof(ClearFieldCommand), typeof(ICommand), typeof(LabeledBorderView), null);

    private readonly Border _border;
    private readonly Label _fieldLabel;
    private readonly ContentView _fieldHolder = new() { VerticalOptions = LayoutOptions.Center };

    public LabeledBorderView()
    {
        var label = new Label();
        label.SetBinding(Label.TextProperty, new Binding(nameof(LabelText), source: this));

        _fieldLabel = new Label { VerticalOptions = LayoutOptions.Center };
        _fieldLabel.SetBinding(Label.TextProperty, new Binding(nameof(FieldText), source: this));

        var clearButton = new Button { Text = "✕", BackgroundColor = Colors.Transparent, Padding = 0, WidthRequest = 32 };
        clearButton.SetBinding(IsVisibleProperty, new Binding(nameof(ClearFieldIsActive), source: this));
        clearButton.SetBinding(Button.CommandProperty, new Binding(nameof(ClearFieldCommand), source: this));

        var successMark = new Label { Text = "✓", TextColor = Colors.Green, VerticalOptions = LayoutOptions.Center };
        successMark.SetBinding(IsVisibleProperty, new Binding(nameof(IsSuccessVisible), source: this));

        var fieldRow = new Grid
        {
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Auto) },
            Padding = new Thickness(12, 0),
        };
        fieldRow.Add(_fieldHolder, 0, 0);
        fieldRow.Add(successMark, 1, 0);
        fieldRow.Add(clearButton, 2, 0);

        _border = new Border
        {
            StrokeShape = new RoundRectangle { CornerRadius = 8 },
            StrokeThickness = 1,
            Content = fieldRow,
        };
        _border.SetBinding(HeightRequestProperty, new Binding(nameof(FieldHeight), source: this));

        var errorLabel = new Label { TextColor = ErrorColor, FontSize = 12 };
        errorLabel.SetBinding(Label.TextProperty, new Binding(nameof(ErrorMessage), source: this));
        errorLabel.SetBinding(IsVisibleProperty, new Binding(nameof(IsErrorVisible), source: this));

        Content = new VerticalStackLayout { Spacing = 4, Children = { label, _border, errorLabel } };
        UpdateField();
        UpdateBorder();
    }

    public string LabelText
    {
        get => (string)GetValue(LabelTextProperty);
        set => SetValue(LabelTextProperty, value);
    }

    public string FieldText
    {
        get => (string)GetValue(FieldTextProperty);
        set => SetValue(FieldTextProperty, value);
    }

    public double FieldHeight
    {
        get => (double)GetValue(FieldHeightProperty);
        set => SetValue(FieldHeightProperty, value);
    }

    /// <summary>A view shown in the box instead of <see cref="FieldText"/>.</summary>
    public View FieldContent
    {
        get => (View)GetValue(FieldContentProperty);
        set => SetValue(FieldContentProperty, value);
    }

    public string ErrorMessage
    {
        get => (string)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public bool IsErrorVisible
    {
        get => (bool)GetValue(IsErrorVisibleProperty);
        set => SetValue(IsErrorVisibleProperty, value);
    }

    public bool IsSuccessVisible
    {
        get => (bool)GetValue(IsSuccessVisibleProperty);
        set => SetValue(IsSuccessVisibleProperty, value);
    }

    public bool ClearFieldIsActive
    {
        get => (bool)GetValue(ClearFieldIsActiveProperty);
        set => SetValue(ClearFieldIsActiveProperty, value);
    }

    public ICommand ClearFieldCommand
    {
        get => (ICommand)GetValue(ClearFieldCommandProperty);
        set => SetValue(ClearFieldCommandProperty, value);
    }

    private void UpdateField()
    {
        if (_fieldHolder is null)
        {
            return;
        }

        _fieldHolder.Content = FieldContent ?? _fieldLabel;
    }

    private void UpdateBorder()
    {
        if (_border is null)
        {
            return;
        }

        _border.Stroke = IsErrorVisible ? ErrorColor : BorderColor;
    }
}
