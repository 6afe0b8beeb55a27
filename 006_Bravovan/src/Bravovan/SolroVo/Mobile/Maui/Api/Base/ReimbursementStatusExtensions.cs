using System.ComponentModel;

namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

public static class ReimbursementStatusExtensions
{
    /// <summary>
    /// The enum value's [Description], or its name when it has none.
    /// </summary>
    public static string GetDescriptionFromEnumValue(this Enum value) =>
        value.GetType().GetField(value.ToString())?
            .GetCustomAttributes(typeof(DescriptionAttribute), false)
            .OfType<DescriptionAttribute>().FirstOrDefault()?.Description ?? value.ToString();

    /// <summary>
    /// The status icon's file name, e.g. "reimbursement_status_approved.png".
    /// </summary>
    public static string GetImage(this ReimbursementStatus status) =>
        $"reimbursement_status_{status.ToString().ToLowerInvariant()}.png";
}
