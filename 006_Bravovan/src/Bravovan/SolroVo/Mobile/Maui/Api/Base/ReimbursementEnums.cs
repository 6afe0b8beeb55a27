/*
 * Members are numbered from zero in declaration order, so EnumNameOrNumberConverter reads JSON 1
 * as Paid and 2 as Vision.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

// States and kinds of a reimbursement request.

public enum ReimbursementStatus
{
    Load,
    LoadState,
    InProcess,
    VerificationPending,
    Approved,
    Finished,
    Declined,
    SentToKantar
}

public enum ReimbursementAnalysisStatus
{
    NotPaid,
    Paid
}

public enum ReimbursementPractitionersType
{
    Medical,
    Dental,
    Vision,
    Hearing,
    Assistance
}
