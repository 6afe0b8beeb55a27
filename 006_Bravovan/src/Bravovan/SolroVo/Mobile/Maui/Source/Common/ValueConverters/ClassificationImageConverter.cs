/*
 * Lower-cases the incoming classification and returns the image of the first keyword group, in
 * table order, that has a word occurring anywhere in it, falling back to the medical visits icon
 * when no group matches.
 */
using System.Globalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// Gives the icon of a health timeline event from its classification (emergency room, hospital
/// admission, laboratory, radiology...), the same icons as the health sections; medical visit otherwise.
/// </summary>
public class ClassificationImageConverter : IValueConverter
{
    /// <summary>
    /// Order decides ties: "emergency admission" matches the first group and gets the emergency
    /// room icon, never the hospital one. Matching is by substring, so a short word such as "lab"
    /// or "rx" also counts inside a longer word.
    /// </summary>
    private static readonly (string[] Words, string Image)[] Images =
    {
        (new[] { "emergenc" }, "health_emergency_room.png"),
        (new[] { "hospital", "admission", "inpatient" }, "health_hospital_admission.png"),
        (new[] { "lab" }, "health_laboratory_results.png"),
        (new[] { "radiolog", "imaging", "x-ray" }, "health_radiology.png"),
        (new[] { "medication", "pharmac", "drug", "rx" }, "health_medication.png"),
        (new[] { "equipment" }, "health_durable_medical_equipment.png"),
        (new[] { "consult", "referral" }, "health_consultation_referrals.png"),
        (new[] { "preauthori", "authorization" }, "health_preauthorizations.png"),
        (new[] { "ambulatory", "procedure", "surgery", "outpatient" }, "health_ambulatory.png"),
    };

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null or non-string value becomes empty text, which contains none of the words and so
        // gets the default icon. Lower-casing is needed because the table words are lowercase and
        // string.Contains compares ordinally, case-sensitively.
        var classification = (value as string ?? string.Empty).ToLowerInvariant();

        foreach (var (words, image) in Images)
        {
            if (words.Any(classification.Contains))
            {
                return image;
            }
        }

        return "health_medical_visits.png";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // One-way only: a binding that writes back through this converter throws.
        throw new NotSupportedException();
    }
}
