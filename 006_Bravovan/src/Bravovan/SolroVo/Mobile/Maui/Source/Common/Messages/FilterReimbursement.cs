using CommunityToolkit.Mvvm.Messaging.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

/// <summary>
/// Sent by the reimbursements filter with the filter to apply (null clears it).
/// </summary>
public class FilterReimbursement(GetReimbursementsRequest value) : ValueChangedMessage<GetReimbursementsRequest>(value);
