namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Behaviors;

/// <summary>
/// Formats an entry's text with <see cref="Mask"/> as it is typed: each 'X' of the mask takes the next typed
/// character and the other mask characters are put in between ("(XXX) XXX-XXXX" turns 7875551234 into
/// "(787) 555-1234"). Text longer than the mask is cut. With <see cref="OnlyNumbers"/> only digits are kept.
/// </summary>
public class MaskedBehavior : Behavior<Entry>
{
    private const char Placeholder = 'X';

    public string Mask { get; set; }

    public bool OnlyNumbers { get; set; }

    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        entry.TextChanged += OnEntryTextChanged;
        if (!string.IsNullOrEmpty(Mask))
        {
            entry.MaxLength = Mask.Length;
        }
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= OnEntryTextChanged;
        base.OnDetachingFrom(entry);
    }

    private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        var entry = (Entry)sender;
        var masked = ApplyMask(e.NewTextValue);
        if (entry.Text != masked)
        {
            entry.Text = masked;
        }
    }

    /// <summary>The typed characters placed into the mask; the mask's own characters are dropped from the input.</summary>
    public string ApplyMask(string text)
    {
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(Mask))
        {
            return text;
        }

        var literals = Mask.Where(c => c != Placeholder).ToHashSet();
        var input = text.Where(c => OnlyNumbers ? char.IsDigit(c) : !literals.Contains(c) || char.IsLetterOrDigit(c)).ToList();

        var result = new System.Text.StringBuilder();
        var next = 0;
        foreach (var maskChar in Mask)
        {
            if (next >= input.Count)
            {
                break;
            }

            if (maskChar == Placeholder)
            {
                result.Append(input[next++]);
            }
            else
            {
                result.Append(maskChar);
            }
        }

        return result.ToString();
    }
}
