/*
 * Declares health-record queries, each taking one request object and returning a typed response:
 * consultations and referrals, pending alerts, medications, medical equipment, other ambulatory
 * procedures, emergency room visits and medical visits. The PDF results for consultations and
 * referrals and for the care summary share GetPDFResponse.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;

public interface IHealthService
{
	Task<GetConsultationsAndReferralsResponse> GetConsultationsAndReferrals(GetReferralsConsultationsRequest filter);

	Task<GetPDFResponse> GetConsultationsAndReferralsPDF(GetReferralsConsultationsPDFRequest filter);

	Task<AlertsResponse> GetPendingAlerts(GetPendingAlertsRequest request);

	/// <summary>
	/// Reports as a bool the outcome of marking an alert as read.
	/// </summary>
	Task<bool> SaveReadAlert(SaveReadAlertRequest request);

	Task<MedicationResponse> GetMedications(GetMedicationsRequest request);

	Task<MedicalEquipmentResponse> GetMedicalEquipment(GetMedicalEquipmentRequest request);

	Task<GetPDFResponse> GetCareSummary(GetCareSummaryPDFRequest request);

	Task<GetOtherAmbulatoryProceduresResponse> GetOtherAmbulatoryProcedures(GetOtherAmbulatoryProceduresRequest filters);

	Task<EmergencyRoomVisitsResponse> GetEmergencyRoomVisits(GetEmergencyRoomVisitsRequest request);

	Task<MedicalVisitsResponse> GetMedicalVisits(GetMedicalVisitsRequest request);
}
