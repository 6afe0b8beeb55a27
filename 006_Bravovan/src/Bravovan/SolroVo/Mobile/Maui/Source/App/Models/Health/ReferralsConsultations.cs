/*
 * Holds one consultation or referral row, with a localized status text and a combined date label.
 */
using System.Reflection;
using Bravovan.SolroVo.Mobile.Maui.Common.Attibutes;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A consultation or referral as listed on its page.
/// </summary>
public class ReferralsConsultations
{
    public long Id { get; set; }

    public string DateType { get; set; }

    public string Date { get; set; }

    /// <summary>
    /// Joins with one space, so a null DateType gives a label that starts with a space.
    /// </summary>
    public string FullDate => $"{DateType} {Date}";

    public AppEnums.ConsultationAndReferralStatus Status { get; set; }

    /// <summary>
    /// The enum field's TranslateEnum ResourceKey names the resource; without it, the enum text is
    /// the key. A missing resource yields null.
    /// </summary>
    public string StatusAccessor => AppResources.ResourceManager.GetString(
        typeof(AppEnums.ConsultationAndReferralStatus).GetField(Status.ToString())?.GetCustomAttribute<TranslateEnum>()?.ResourceKey ?? Status.ToString(),
        AppResources.Culture);

    public string RequestingProvider { get; set; }

    public string RequestingProviderSpecialty { get; set; }

    public string RespondBy { get; set; }

    public string RespondByProviderSpecialty { get; set; }

    public string Specialty { get; set; }

    public bool HasSeparator { get; set; } = true;
}
