/*
 * Formats phone numbers against a mask that is read once from configuration, where each 'X' takes
 * one digit and every other character is copied as written. Convert turns non-strings into empty
 * text and leaves input that already fits the mask alone; otherwise it fills the mask from the
 * digits. ConvertBack keeps only digits, and null becomes empty text.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;

public class PhoneMaskConverter : IValueConverter
{
    private static readonly string _phoneMaskFormat = ConfigurationManager.Settings.PhoneMaskFormat;

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is not string rawPhone)
            return string.Empty;

        if (IsAlreadyFormatted(rawPhone, _phoneMaskFormat))
            return rawPhone;

        string digitsOnly = new string(rawPhone.Where(char.IsDigit).ToArray());
        return ApplyMask(_phoneMaskFormat, digitsOnly, rawPhone);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        char[] rawText = value?.ToString()?
                         .Where(char.IsDigit)
                         .ToArray() ?? [];
        return new string(rawText);
    }

    private static string ApplyMask(string mask, string digits, string original)
    {
        // If there are too few digits to fill every X, the input comes back as typed, and digits
        // past the last X are dropped. Example: mask "(XX) XX" with "1234" gives "(12) 34".
        int maskDigitsCount = mask.Count(c => c == 'X');

        if (digits.Length < maskDigitsCount)
            return original;

        int digitIndex = 0;
        string result = "";

        foreach (char maskChar in mask)
        {
            if (maskChar == 'X')
            {
                result += digits[digitIndex];
                digitIndex++;
            }
            else
            {
                result += maskChar;
            }
        }

        return result;
    }

    private static bool IsAlreadyFormatted(string phone, string mask)
    {
        // Input fits when its non-alphanumeric characters appear in the same order as the mask's
        // and its digit count equals the X count.
        var maskFilter = mask.Where(c => !char.IsLetterOrDigit(c)).ToArray();
        var phoneFilter = phone.Where(c => !char.IsLetterOrDigit(c)).ToArray();

        var phoneDigitCount = phone.Count(char.IsDigit);
        var phoneMaskCount = mask.Count(c => c == 'X');

        return phoneFilter.SequenceEqual(maskFilter) && phoneDigitCount == phoneMaskCount;
    }
}
