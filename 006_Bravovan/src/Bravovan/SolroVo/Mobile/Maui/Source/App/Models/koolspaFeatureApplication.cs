namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// Feature application ids that HealthService sends with its requests (the My Health main application ids).
/// </summary>
public enum koolspaFeatureApplication
{
    KoolDocsItemCareSummary = 15,
    ConsultationReferralRequest = 16,
    KoolDocsItemHealthEmergencyroomVisit = 17,
    KoolDocsItemHealthMedication = 19,
    KoolDocsItemHealthMedicalVisits = 20,
    KoolDocsItemHealthMedicalEquipment = 21,
    OtherAmbulatoryProceduresRequest = 24
}
