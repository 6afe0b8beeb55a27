using System.Globalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Behaviors;

/// <summary>
/// Formats an entry as a dollar amount as it is typed: the digits are the amount in cents, so typing
/// 1, 2, 5 reads "$0.01", "$0.12", "$1.25"; a zero amount empties the entry.
/// </summary>
public class CurrencyBehavior : Behavior<Entry>
{
    private static readonly CultureInfo UsCulture = new("en-US");

    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        entry.TextChanged += OnEntryTextChanged;
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= OnEntryTextChanged;
        base.OnDetachingFrom(entry);
    }

    private static void OnEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        var entry = (Entry)sender;
        var formatted = Format(e.NewTextValue);
        if (entry.Text != formatted)
        {
            entry.Text = formatted;
        }
    }

    public static string Format(string text)
    {
        var digits = new string((text ?? string.Empty).Where(char.IsDigit).ToArray()).TrimStart('0');
        if (digits.Length == 0)
        {
            return string.Empty;
        }

        // Keep the amount within decimal's range.
        if (digits.Length > 26)
        {
            digits = digits[..26];
        }

        var amount = decimal.Parse(digits, CultureInfo.InvariantCulture) / 100m;
        return amount.ToString("C2", UsCulture);
    }
}
