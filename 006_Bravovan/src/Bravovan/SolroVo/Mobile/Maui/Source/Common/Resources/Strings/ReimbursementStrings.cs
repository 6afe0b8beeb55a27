/*
 * English constant labels for reimbursement kinds and statuses. Consumers compile the values in,
 * so changing a label means rebuilding the code that reads it.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Resources.Strings;

/// <summary>
/// Labels of reimbursement kinds and statuses.
/// </summary>
public static class ReimbursementStrings
{
    /// <summary>
    /// The first five constants name the kinds of reimbursement; the constants from In process down
    /// name statuses.
    /// </summary>
    public const string Common_MedicalType_Label = "Medical";

    public const string Common_DentalType_Label = "Dental";

    public const string Common_VisionType_Label = "Vision";

    public const string Common_HearingType_Label = "Hearing";

    public const string Common_AssistanceType_Label = "Assistance";

    public const string Common_InProcess_Label = "In process";

    public const string Common_VerificationPending_Label = "Verification pending";

    public const string Common_Approved_Label = "Approved";

    public const string Common_Finished_Label = "Finished";

    public const string Common_Declined_Label = "Declined";

    public const string Common_SentToKantar_Label = "Sent to Kantar";

    /// <summary>
    /// Ready and Issue carry Status in their names, but they are plain strings like the rest.
    /// </summary>
    public const string Common_Status_Ready_Label = "Ready";

    public const string Common_Status_Issue_Label = "Issue";
}
