/*
 * Supplies the app's main navigation entries from fixed in-memory lists rather than from a network
 * source. For members, it picks one of six lists by the stored user's Lob (MA, Vital or
 * Commercial) and the current UI culture; for guests, it picks one of two lists by culture alone.
 * GetMainApplicationsByLobAndLanguage reads the current user from the shared storage manager,
 * reduces the culture to one of two language codes, builds the matching list and passes it to
 * FilterMainApplications. The filter rewrites the cost-estimator entry for Commercial users and
 * removes the Lisa entry for impersonated users. IsAbarcaMember is instance state the filter
 * reads, so it must be set before the member call.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Implementations;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

/// <summary>
/// Implements IMainApplicationsService with no constructor dependencies. Its only instance state is
/// IsAbarcaMember, and storage access goes through a static field that every instance shares. Each
/// entry pairs a MainApplicationId with an AccessTypeId, and some lists use the same id under two
/// AccessTypeId values: 11 appears under 2 and 3, and 12 appears under 5 and 6. Code that searches
/// or removes entries by id alone can therefore match more than one item; RemoveAll here is only
/// used on ids 3 and 26, which each occur at most once per list.
/// </summary>
public class MainApplicationsServiceMock : IMainApplicationsService
{
    #region Private Fields
    /// <summary>
    /// Resolved once from the app's service container when this type is initialized, then shared by
    /// all instances. The container must be able to supply an IStorageManager before anything
    /// touches this class, or type initialization fails. Only GetMainApplicationsByLobAndLanguage
    /// reads it, to load the current user; the guest path never touches storage.
    /// </summary>
    private static readonly IStorageManager _storageManager = MauiProgram.GetService<IStorageManager>();
    #endregion

    #region Public Fields
    /// <summary>
    /// Defaults to false and is not assigned anywhere in this class. FilterMainApplications ORs it
    /// with the stored user's IsCareMarkMember flag, so setting it to true makes a Commercial user
    /// take the member branches even when the stored flag is false. It only affects a call if it is
    /// assigned on this instance before GetMainApplicationsByLobAndLanguage is awaited.
    /// </summary>
    public bool IsAbarcaMember { get; set; }
    #endregion

    #region Public methods

    /// <summary>
    /// Builds the English list for Lob MA, grouped by AccessTypeId. Group 1 holds the five entries
    /// that carry a TypePageNamespace and bottomnav icons. Groups 2 and 3 hold further pages. Group
    /// 4 holds only the inbox and group 5 only the digital ID card. Group 6 holds four entries,
    /// each with an OptionalMessage. OrderIndex restarts at 1 inside each group, so it only ranks
    /// entries that share an AccessTypeId.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsMaEn()
    {
        // A new list is allocated on every call, so the filter's RemoveAll and Add calls change
        // only this response and never what the next call returns.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // The initializer order is the list order; OrderIndex is a separate value. In
                // group 1 the OrderIndex values run 1 to 5, with "More" (id 6) at 5 and Lisa (id
                // 3) at 3. Lisa has a null IconName and is the entry FilterMainApplications
                // removes for impersonated users, which leaves group 1 with OrderIndex values 1,
                // 2, 4 and 5.
                MainApplicationId = 1,
                Title = "Home",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 2,
                Title = "My plan",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_myplan.png",
                NavigationRoute = "MyPlan",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.MyPlanPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 3,
                Title = "Lisa",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = null,
                NavigationRoute = "Lisa",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant.AssistantPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 4,
                Title = "Health",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_health.png",
                NavigationRoute = "HealthPage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.HealthPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "More",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 10,
                Title = "Services",
                OrderIndex = 1,
                QuickAccessOrderIndex = 3,
                IconName = "healthservices.png",
                NavigationRoute = "ServicePage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 5,
                Title = "Provider directory",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "provider_directory.png",
                NavigationRoute = "ProviderDirectory",
                ExternalNavigationRoute =
                    "https://providerportal-dev.example/ProviderDirectory/Provider/Index",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preauthorizations",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Purchase a plan",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "purchase_plan.png",
                NavigationRoute = null,
                ExternalNavigationRoute = "https://plans.example/en/health-insurance-plans/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contact us",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 25,
                Title = "Rx Payment Plan",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "rx_payment.png",
                NavigationRoute = "RxPayment",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 15,
                Title = "Care summary",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "health_care_summary.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preauthorizations",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "health_preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 16,
                Title = "Consultations and referrals",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "health_consultation_referrals.png",
                NavigationRoute = "ConsultationsAndReferralsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 17,
                Title = "Emergency room visits",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "health_emergency_room.png",
                NavigationRoute = "EmergencyRoomPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 18,
                Title = "Hospital admissions",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "health_hospital_admission.png",
                NavigationRoute = "HospitalAdmissionsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 19,
                Title = "Medications list",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "health_medication.png",
                NavigationRoute = "MedicationListPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 20,
                Title = "Medical visits",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "health_medical_visits.png",
                NavigationRoute = "MedicalVisitsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 21,
                Title = "Durable medical equipment",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "health_durable_medical_equipment.png",
                NavigationRoute = "MedicalEquipmentPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 22,
                Title = "Radiology and imaging",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "health_radiology.png",
                NavigationRoute = "RadiologyImagingsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 23,
                Title = "Laboratory results",
                OrderIndex = 10,
                QuickAccessOrderIndex = null,
                IconName = "health_laboratory_results.png",
                NavigationRoute = "LaboratoryResultsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 24,
                Title = "Other ambulatory procedures",
                OrderIndex = 11,
                QuickAccessOrderIndex = null,
                IconName = "health_ambulatory.png",
                NavigationRoute = "AmbulatoryProceduresPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 9,
                Title = "My inbox",
                OrderIndex = null,
                QuickAccessOrderIndex = 1,
                IconName = "my_inbox.png",
                NavigationRoute = "MyInboxPage",
                AccessTypeId = 4,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Digital ID card",
                OrderIndex = 4,
                QuickAccessOrderIndex = 2,
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",
                AccessTypeId = 5,
                ApplicationTypeId = 1,
                IsEnabled = true
            },

            new MainApplicationItem
            {
                MainApplicationId = 27,
                Title = "My coverage",
                OrderIndex = 1,
                IconName = "my_coverage.png",
                NavigationRoute = "PlanDetailsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Review your plan's benefit information."
            },
            new MainApplicationItem
            {
                MainApplicationId = 28,
                Title = "Coordination of benefits",
                OrderIndex = 2,
                IconName = "coordination_of_benefits.png",
                NavigationRoute = "CoordinationOfBenefitsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "View your plan eligibility."
            },
            new MainApplicationItem
            {
                MainApplicationId = 29,
                Title = "Proof of coverage",
                OrderIndex = 3,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Share or download document."
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Digital ID card",
                OrderIndex = 5, 
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",    
                AccessTypeId = 6, 
                ApplicationTypeId = 1,            
                IsEnabled = true, 
                OptionalMessage = "Manage card options."
            }
        };

        // Returns 28 entries: 5 in group 1, 6 in group 2, 11 in group 3, 1 each in groups 4 and 5,
        // and 4 in group 6. The only OptionalValue here is "365" on the group 3 preauthorizations
        // entry.
        return items;
    }

    /// <summary>
    /// Builds the Spanish list for Lob MA. It has the same 28 entries as the English MA list, with
    /// the same ids, AccessTypeId, OrderIndex, QuickAccessOrderIndex, routes, icons and
    /// OptionalValue; only Title and OptionalMessage differ. Editing one of the two without the
    /// other makes the menu's shape depend on the device language.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsMaEs()
    {
        // Allocated per call, like every list here, so the caller owns it outright and may mutate
        // it.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // Quick-access positions come from QuickAccessOrderIndex, which is set on three
                // entries only: the inbox (id 9) at 1, the group 5 digital ID card (id 12) at 2,
                // and services (id 10) at 3. The inbox is the only entry with a null OrderIndex,
                // so it has a position only on the quick-access axis.
                MainApplicationId = 1,
                Title = "Inicio",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 2,
                Title = "Mi plan",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_myplan.png",
                NavigationRoute = "MyPlan",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.MyPlanPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 3,
                Title = "Lisa",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = null,
                NavigationRoute = "Lisa",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant.AssistantPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 4,
                Title = "Salud",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_health.png",
                NavigationRoute = "HealthPage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.HealthPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "Más",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 10,
                Title = "Servicios",
                OrderIndex = 1,
                QuickAccessOrderIndex = 3,
                IconName = "healthservices.png",
                NavigationRoute = "ServicePage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 5,
                Title = "Dir. de proveedores",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "provider_directory.png",
                NavigationRoute = "ProviderDirectory",
                ExternalNavigationRoute =
                    "https://providerportal-dev.example/ProviderDirectory/Provider/Index",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preautorizaciones",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Adquirir un plan",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "purchase_plan.png",
                NavigationRoute = null,
                ExternalNavigationRoute = "https://plans.example/en/health-insurance-plans/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contáctanos",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 25,
                Title = "Plan de Pago RX",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "rx_payment.png",
                NavigationRoute = "RxPayment",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 15,
                Title = "Resumen medico",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "health_care_summary.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preautorizaciones",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "health_preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 16,
                Title = "Consultas y referidos",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "health_consultation_referrals.png",
                NavigationRoute = "ConsultationsAndReferralsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 17,
                Title = "Visitas a emergencias",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "health_emergency_room.png",
                NavigationRoute = "EmergencyRoomPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 18,
                Title = "Admisiones de hospital",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "health_hospital_admission.png",
                NavigationRoute = "HospitalAdmissionsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 19,
                Title = "Lista de medicamentos",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "health_medication.png",
                NavigationRoute = "MedicationListPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 20,
                Title = "Visitas médicas",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "health_medical_visits.png",
                NavigationRoute = "MedicalVisitsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 21,
                Title = "Equipo médico duradero",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "health_durable_medical_equipment.png",
                NavigationRoute = "MedicalEquipmentPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 22,
                Title = "Radiología e imágenes",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "health_radiology.png",
                NavigationRoute = "RadiologyImagingsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 23,
                Title = "Resultados de laboratorio",
                OrderIndex = 10,
                QuickAccessOrderIndex = null,
                IconName = "health_laboratory_results.png",
                NavigationRoute = "LaboratoryResultsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 24,
                Title = "Otros procedimientos ambulatorios",
                OrderIndex = 11,
                QuickAccessOrderIndex = null,
                IconName = "health_ambulatory.png",
                NavigationRoute = "AmbulatoryProceduresPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 9,
                Title = "Mi buzón",
                OrderIndex = null,
                QuickAccessOrderIndex = 1,
                IconName = "my_inbox.png",
                NavigationRoute = "MyInboxPage",
                AccessTypeId = 4,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Tarjeta digital",
                OrderIndex = 4,
                QuickAccessOrderIndex = 2,
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",
                AccessTypeId = 5,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 27,
                Title = "Mi cubierta",
                OrderIndex = 1,
                IconName = "my_coverage.png",
                NavigationRoute = "PlanDetailsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Revisa los beneficios de tu plan"
            },
            new MainApplicationItem
            {
                MainApplicationId = 28,
                Title = "Coordinación de beneficios",
                OrderIndex = 2,
                IconName = "coordination_of_benefits.png",
                NavigationRoute = "CoordinationOfBenefitsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Ver la elegibilidad de su plan"
            },
            new MainApplicationItem
            {
                MainApplicationId = 29,
                Title = "Certificación de cubierta",
                OrderIndex = 3,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Comparte o descarga documento."
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Tarjeta digital",
                OrderIndex = 5,
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",    
                AccessTypeId = 6,
                ApplicationTypeId = 1,            
                IsEnabled = true,
                OptionalMessage = "Manejar opciones de tarjeta."
            }
        };

        // Returns 28 entries laid out exactly like the English MA list.
        return items;
    }

    /// <summary>
    /// Builds the Spanish list for Lob Vital, which is smaller than the MA lists. There is no "Mi
    /// plan" (id 2) entry. The provider directory (id 5) takes OrderIndex 2 in group 1 with
    /// ApplicationTypeId 2, an ExternalNavigationRoute and the HomePage TypePageNamespace. Group 2
    /// keeps only four entries, and there are no group 5 or group 6 entries, so Vital users get no
    /// digital ID card or coverage items.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsVitalEs()
    {
        // Fresh per call, as with the other builders.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // Unlike MA, every group 3 entry here carries an OptionalValue of "365", "120" or
                // "180". Entries 17, 18 and 19 use "120", entries 20 and 24 use "180", and the
                // rest use "365". Group 2 gives both preauthorizations (id 11) and services (id
                // 10) a QuickAccessOrderIndex of 2, with the inbox at 1, so no quick-access entry
                // sits at 3.
                MainApplicationId = 1,
                Title = "Inicio",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem()
            {
                MainApplicationId = 5,
                Title = "Dir. de proveedores",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_provider.png",
                NavigationRoute = "ProviderDirectory",
                ExternalNavigationRoute = "https://providers-medicaid.example/provider/search/",
                AccessTypeId = 1,
                ApplicationTypeId = 2,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 3,
                Title = "Lisa",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = null,
                NavigationRoute = "Lisa",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant.AssistantPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 4,
                Title = "Salud",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_health.png",
                NavigationRoute = "HealthPage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.HealthPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "Más",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preautorizaciones",
                OrderIndex = 1,
                QuickAccessOrderIndex = 2,
                IconName = "preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 10,
                Title = "Servicios",
                OrderIndex = 2,
                QuickAccessOrderIndex = 2,
                IconName = "healthservices.png",
                NavigationRoute = "ServicePage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },

            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Adquirir un plan",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "purchase_plan.png",
                NavigationRoute = null,
                ExternalNavigationRoute = "https://plans.example/planes-medicos/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contáctanos",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 15,
                Title = "Resumen médico",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "health_care_summary.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preautorizaciones",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "health_preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 16,
                Title = "Consultas y referidos",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "health_consultation_referrals.png",
                NavigationRoute = "ConsultationsAndReferralsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 17,
                Title = "Visitas a emergencia",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "health_emergency_room.png",
                NavigationRoute = "EmergencyRoomPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 18,
                Title = "Admisiones de hospital",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "health_hospital_admission.png",
                NavigationRoute = "HospitalAdmissionsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 19,
                Title = "Lista de medicamentos",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "health_medication.png",
                NavigationRoute = "MedicationListPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 20,
                Title = "Visitas médicas",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "health_medical_visits.png",
                NavigationRoute = "MedicalVisitsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 21,
                Title = "Equipo médico duradero",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "health_durable_medical_equipment.png",
                NavigationRoute = "MedicalEquipmentPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 22,
                Title = "Radiología e imágenes",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "health_radiology.png",
                NavigationRoute = "RadiologyImagingsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 23,
                Title = "Resultados de laboratorio",
                OrderIndex = 10,
                QuickAccessOrderIndex = null,
                IconName = "health_laboratory_results.png",
                NavigationRoute = "LaboratoryResultsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 24,
                Title = "Otros procedimientos ambulatorios",
                OrderIndex = 11,
                QuickAccessOrderIndex = null,
                IconName = "health_ambulatory.png",
                NavigationRoute = "AmbulatoryProceduresPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 9,
                Title = "Mi buzón",
                OrderIndex = null,
                QuickAccessOrderIndex = 1,
                IconName = "my_inbox.png",
                NavigationRoute = "MyInboxPage",
                AccessTypeId = 4,
                ApplicationTypeId = 1,
                IsEnabled = true
            }
        };

        // Returns 21 entries: 5 in group 1, 4 in group 2, 11 in group 3 and 1 in group 4.
        return items;
    }

    /// <summary>
    /// Builds the English list for Lob Vital. It matches the Spanish Vital list entry for entry in
    /// id, grouping, ordering, routes and OptionalValue, and differs only in Title.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsVitalEn()
    {
        // Fresh per call, so filtering one response leaves the next untouched.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // As in the Spanish Vital list, the group 1 provider directory is an
                // ApplicationTypeId 2 entry with both a NavigationRoute and an
                // ExternalNavigationRoute. Every entry in this list with ApplicationTypeId 2 also
                // sets ExternalNavigationRoute.
                MainApplicationId = 1,
                Title = "Home",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem()
            {
                MainApplicationId = 5,
                Title = "Provider directory",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_provider.png",
                NavigationRoute = "ProviderDirectory",
                ExternalNavigationRoute = "https://providers-medicaid.example/provider/search/",
                AccessTypeId = 1,
                ApplicationTypeId = 2,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 3,
                Title = "Lisa",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = null,
                NavigationRoute = "Lisa",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant.AssistantPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 4,
                Title = "Health",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_health.png",
                NavigationRoute = "HealthPage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.HealthPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "More",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preauthorizations",
                OrderIndex = 1,
                QuickAccessOrderIndex = 2,
                IconName = "preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 10,
                Title = "Services",
                OrderIndex = 2,
                QuickAccessOrderIndex = 2,
                IconName = "healthservices.png",
                NavigationRoute = "ServicePage",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },

            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Puurchase a plan",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "purchase_plan.png",
                NavigationRoute = null,
                ExternalNavigationRoute = "https://plans.example/planes-medicos/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contact us",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 15,
                Title = "Care summary",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "health_care_summary.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preauthorizations",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "health_preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 16,
                Title = "Consultations and referrals",
                OrderIndex = 3,
                QuickAccessOrderIndex =null,
                IconName = "health_consultation_referrals.png",
                NavigationRoute = "ConsultationsAndReferralsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 17,
                Title = "Emergency room visits",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "health_emergency_room.png",
                NavigationRoute = "EmergencyRoomPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "120"

            },
            new MainApplicationItem
            {
                MainApplicationId = 18,
                Title = "Hospital admissions",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "health_hospital_admission.png",
                NavigationRoute = "HospitalAdmissionsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 19,
                Title = "Medication list",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "health_medication.png",
                NavigationRoute = "MedicationListPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 20,
                Title = "Medical visits",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "health_medical_visits.png",
                NavigationRoute = "MedicalVisitsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 21,
                Title = "Durable medical equipment",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "health_durable_medical_equipment.png",
                NavigationRoute = "MedicalEquipmentPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 22,
                Title = "Radiology and imaging",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "health_radiology.png",
                NavigationRoute = "RadiologyImagingsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 23,
                Title = "Laboratory results",
                OrderIndex = 10,
                QuickAccessOrderIndex = null,
                IconName = "health_laboratory_results.png",
                NavigationRoute = "LaboratoryResultsPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 24,
                Title = "Other ambulatory procedures",
                OrderIndex = 11,
                QuickAccessOrderIndex = null,
                IconName = "health_ambulatory.png",
                NavigationRoute = "AmbulatoryProceduresPage",
                AccessTypeId = 3,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 9,
                Title = "My inbox",
                OrderIndex = null,
                QuickAccessOrderIndex = 1,
                IconName = "my_inbox.png",
                NavigationRoute = "MyInboxPage",
                AccessTypeId = 4,
                ApplicationTypeId = 1,
                IsEnabled = true
            }
        };

        // Returns 21 entries with the same layout as the Spanish Vital list.
        return items;
    }

    /// <summary>
    /// Builds the Spanish list for Lob Commercial, the largest member layout. Compared with MA,
    /// group 2 adds reimbursement (id 14) and payments (id 13) and moves Rx payment (id 25) to
    /// OrderIndex 9. Group 6 adds ids 30 and 31. Group 3 carries the same per-entry OptionalValue
    /// pattern as Vital. The list has no id 26 entry, which is why the filter's Spanish branches
    /// add the cost estimator without removing anything first.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsCommEs()
    {
        // Allocated per call, so the cost-estimator entry the filter appends never accumulates
        // across calls.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // Four entries here share the PDFDocumentViewer route: care summary (id 15) in
                // group 3, and proof of coverage (id 29), student certification (id 30) and health
                // certification (id 31) in group 6. Their MainApplicationId values are what tell
                // them apart. The Lisa entry sets no IconName at all.
                MainApplicationId = 1,
                Title = "Inicio",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 2,
                Title = "Mi plan",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_myplan.png",
                NavigationRoute = "MyPlan",
                ApplicationTypeId = 1,
                AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.MyPlanPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 3,
                Title = "Lisa",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                ApplicationTypeId = 1,
                NavigationRoute = "Lisa",
                AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant.AssistantPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 4,
                Title = "Salud",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_health.png",
                NavigationRoute = "HealthPage",
                ApplicationTypeId = 1,
                AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.HealthPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "Más",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                ApplicationTypeId = 1,
                AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 10,
                Title = "Servicios",
                OrderIndex = 1,
                QuickAccessOrderIndex = 3,
                IconName = "healthservices.png",
                NavigationRoute = "ServicePage",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 5,
                Title = "Dir. de proveedores",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "provider_directory.png",
                NavigationRoute = "ProviderDirectory",
                ExternalNavigationRoute = "https://providers.example/salud/provider/search/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 14,
                Title = "Reembolso",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "reimbursement.png",
                NavigationRoute = "ReimbursementsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preautorizaciones",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Adquirir un plan",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "purchase_plan.png",
                NavigationRoute = null,
                ExternalNavigationRoute = "https://plans.example/planes-medicos/",
                ApplicationTypeId = 2,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 13,
                Title = "Pagos",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "payments.png",
                NavigationRoute = "PaymentsSummaryPage",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contáctanos",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 15,
                Title = "Resumen médico",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "health_care_summary.png",
                NavigationRoute = "PDFDocumentViewer",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preautorizaciones",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "health_preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 16,
                Title = "Consultas",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "health_consultation_referrals.png",
                NavigationRoute = "ConsultationsAndReferralsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 17,
                Title = "Visitas a emergencia",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "health_emergency_room.png",
                NavigationRoute = "EmergencyRoomPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 18,
                Title = "Admisiones de hospital",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "health_hospital_admission.png",
                NavigationRoute = "HospitalAdmissionsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 19,
                Title = "Lista de medicamentos",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "health_medication.png",
                NavigationRoute = "MedicationListPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 20,
                Title = "Visitas médicas",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "health_medical_visits.png",
                NavigationRoute = "MedicalVisitsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 21,
                Title = "Equipo médico duradero",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "health_durable_medical_equipment.png",
                NavigationRoute = "MedicalEquipmentPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 22,
                Title = "Radiología e imágenes",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "health_radiology.png",
                NavigationRoute = "RadiologyImagingsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 23,
                Title = "Resultados de laboratorio",
                OrderIndex = 10,
                QuickAccessOrderIndex = null,
                IconName = "health_laboratory_results.png",
                NavigationRoute = "LaboratoryResultsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 24,
                Title = "Otros procedimientos ambulatorios",
                OrderIndex = 11,
                QuickAccessOrderIndex = null,
                IconName = "health_ambulatory.png",
                NavigationRoute = "AmbulatoryProceduresPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 9,
                Title = "Mi buzón",
                OrderIndex = null,
                QuickAccessOrderIndex = 1,
                IconName = "my_inbox.png",
                NavigationRoute = "MyInboxPage",
                ApplicationTypeId = 1,
                AccessTypeId = 4,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Tarjeta digital",
                OrderIndex = 5,
                QuickAccessOrderIndex = 2,
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",
                ApplicationTypeId = 1,
                AccessTypeId = 5,
                IsEnabled = true
            },

            new MainApplicationItem
            {
                MainApplicationId = 25,
                Title = "Plan de pago RX",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "rx_payment.png",
                NavigationRoute = "RxPayment",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 27,
                Title = "Mi cubierta",
                OrderIndex = 1,
                IconName = "my_coverage.png",
                NavigationRoute = "PlanDetailsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Revisa los beneficios de tu plan"
            },
            new MainApplicationItem
            {
                MainApplicationId = 28,
                Title = "Coordinación de beneficios",
                OrderIndex = 2,
                IconName = "coordination_of_benefits.png",
                NavigationRoute = "CoordinationOfBenefitsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Ver la elegibilidad de su plan"
            },
            new MainApplicationItem
            {
                MainApplicationId = 29,
                Title = "Certificación de cubierta",
                OrderIndex = 3,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Comparte o descarga documento."
            },
            new MainApplicationItem
            {
                MainApplicationId = 30,
                Title = "Certificación de estudiante",
                OrderIndex = 4,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Comparte o descarga documento."
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Tarjeta digital",
                OrderIndex = 5,
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",    
                AccessTypeId = 6,
                ApplicationTypeId = 1,            
                IsEnabled = true,
                OptionalMessage = "Manejar opciones de tarjeta."
            },
            new MainApplicationItem
            {
                MainApplicationId = 31,
                Title = "Certificación de seguro médico",
                OrderIndex = 6,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Descarga o comparte tu certificado de salud"
            }
        };

        // Returns 32 entries: 5 in group 1, 8 in group 2, 11 in group 3, 1 each in groups 4 and 5,
        // and 6 in group 6.
        return items;
    }

    /// <summary>
    /// Builds the English list for Lob Commercial. It mirrors the Spanish Commercial list in ids
    /// and routes, but group 2 also holds a cost estimator (id 26) routed to MedicalServicesPage at
    /// OrderIndex 9. Rx payment (id 25) also sits at OrderIndex 9 in that group. The filter's
    /// English branches depend on this entry's presence, since they call RemoveAll on id 26 before
    /// appending their own version.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsCommEn()
    {
        // Allocated per call; the filter may remove the id 26 entry from it in place.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // Group 1 here mirrors the MA English group 1, with "Lisa" at OrderIndex 3 and no
                // IconName set. The five group 1 entries are the only ones given a
                // TypePageNamespace.
                MainApplicationId = 1,
                Title = "Home",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                ApplicationTypeId = 1,
                AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 2,
                Title = "My plan",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_myplan.png",
                NavigationRoute = "MyPlan",
                ApplicationTypeId = 1,AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.MyPlanPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 3,
                Title = "Lisa",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                ApplicationTypeId = 1,
                NavigationRoute = "Lisa",
                AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant.AssistantPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 4,
                Title = "Health",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_health.png",
                NavigationRoute = "HealthPage",
                ApplicationTypeId = 1,AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.HealthPage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "More",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                ApplicationTypeId = 1,AccessTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 10,
                Title = "Services",
                OrderIndex = 1,
                QuickAccessOrderIndex = 3,
                IconName = "healthservices.png",
                NavigationRoute = "ServicePage",
                ApplicationTypeId = 1,AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 5,
                Title = "Provider directory",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "provider_directory.png",
                NavigationRoute = "ProviderDirectory",
                ExternalNavigationRoute = "https://providers.example/salud/provider/search/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 14,
                Title = "Reimbursement",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "reimbursement.png",
                NavigationRoute = "ReimbursementsPage",
                ApplicationTypeId = 1,AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preathorizations",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                ApplicationTypeId = 1,AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Purchase a plan",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "purchase_plan.png",
                NavigationRoute = null,
                ExternalNavigationRoute = "https://plans.example/planes-medicos/",
                ApplicationTypeId = 2,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 13,
                Title = "Payments",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "payments.png",
                NavigationRoute = "PaymentsSummaryPage",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contact us",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                ApplicationTypeId = 1,AccessTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 26,
                Title = "Cost estimator",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "cost_estimator.png",
                NavigationRoute = "MedicalServicesPage",
                ApplicationTypeId = 1,
                AccessTypeId = 2,
                IsEnabled = true,
                OptionalValue = ""
            },
            new MainApplicationItem
            {
                MainApplicationId = 15,
                Title = "Care summary",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "health_care_summary.png",
                NavigationRoute = "PDFDocumentViewer",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 11,
                Title = "Preathorizations",
                OrderIndex = 2,
                QuickAccessOrderIndex = null,
                IconName = "health_preauthorizations.png",
                NavigationRoute = "PreAuthorizationsPage",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 16,
                Title = "Consultations",
                OrderIndex = 3,
                QuickAccessOrderIndex = null,
                IconName = "health_consultation_referrals.png",
                NavigationRoute = "ConsultationsAndReferralsPage",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 17,
                Title = "Emergency room visits",
                OrderIndex = 4,
                QuickAccessOrderIndex = null,
                IconName = "health_emergency_room.png",
                NavigationRoute = "EmergencyRoomPage",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 18,
                Title = "Hospital  Admissions",
                OrderIndex = 5,
                QuickAccessOrderIndex = null,
                IconName = "health_hospital_admission.png",
                NavigationRoute = "HospitalAdmissionsPage",
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "120",
                ApplicationTypeId = 1
            },
            new MainApplicationItem
            {
                MainApplicationId = 19,
                Title = "Medication List",
                OrderIndex = 6,
                QuickAccessOrderIndex = null,
                IconName = "health_medication.png",
                NavigationRoute = "MedicationListPage",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "120"
            },
            new MainApplicationItem
            {
                MainApplicationId = 20,
                Title = "Medical visits",
                OrderIndex = 7,
                QuickAccessOrderIndex = null,
                IconName = "health_medical_visits.png",
                NavigationRoute = "MedicalVisitsPage",
                ApplicationTypeId = 1,
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "180"
            },
            new MainApplicationItem
            {
                MainApplicationId = 21,
                Title = "Durable medical equipment",
                OrderIndex = 8,
                QuickAccessOrderIndex = null,
                IconName = "health_durable_medical_equipment.png",
                NavigationRoute = "MedicalEquipmentPage",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 22,
                Title = "Radiology and imaging",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "health_radiology.png",
                NavigationRoute = "RadiologyImagingsPage",
                ApplicationTypeId = 1,AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 23,
                Title = "Laboratory results",
                OrderIndex = 10,
                QuickAccessOrderIndex = null,
                IconName = "health_laboratory_results.png",
                ApplicationTypeId = 1,NavigationRoute = "LaboratoryResultsPage",
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "365"
            },
            new MainApplicationItem
            {
                MainApplicationId = 24,
                Title = "Other ambulatore procedures",
                OrderIndex = 11,
                QuickAccessOrderIndex = null,
                IconName = "health_ambulatory.png",
                NavigationRoute = "AmbulatoryProceduresPage",
                AccessTypeId = 3,
                IsEnabled = true,
                OptionalValue = "180",
                ApplicationTypeId = 1
            },
            new MainApplicationItem
            {
                MainApplicationId = 9,
                Title = "My inbox",
                OrderIndex = null,
                QuickAccessOrderIndex = 1,
                IconName = "my_inbox.png",
                ApplicationTypeId = 1,NavigationRoute = "MyInboxPage",
                AccessTypeId = 4,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Digital id card",
                OrderIndex = 5,
                QuickAccessOrderIndex = 2,
                IconName = "digital_id_card.png",
                ApplicationTypeId = 1,NavigationRoute = "MyCardPage",
                AccessTypeId = 5,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 25,
                Title = "Rx payment plan",
                OrderIndex = 9,
                QuickAccessOrderIndex = null,
                IconName = "rx_payment.png",
                NavigationRoute = "RxPayment",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 27,
                Title = "My coverage",
                OrderIndex = 1,
                IconName = "my_coverage.png",
                NavigationRoute = "PlanDetailsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Review your plan's benefit information."
            },
            new MainApplicationItem
            {
                MainApplicationId = 28,
                Title = "Coordination of benefits",
                OrderIndex = 2,
                IconName = "coordination_of_benefits.png",
                NavigationRoute = "CoordinationOfBenefitsPage",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "View your plan eligibility."
            },
            new MainApplicationItem
            {
                MainApplicationId = 29,
                Title = "Proof of coverage",
                OrderIndex = 3,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Share or download document."
            },
            new MainApplicationItem
            {
                MainApplicationId = 30,
                Title = "Student certification",
                OrderIndex = 4,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Share or download document."
            },
            new MainApplicationItem
            {
                MainApplicationId = 12,
                Title = "Digital ID card",
                OrderIndex = 5,
                IconName = "digital_id_card.png",
                NavigationRoute = "MyCardPage",    
                AccessTypeId = 6, 
                ApplicationTypeId = 1,            
                IsEnabled = true, 
                OptionalMessage = "Manage card options."
            },
            new MainApplicationItem
            {
                MainApplicationId = 31,
                Title = "Health insurance certification",
                OrderIndex = 6,
                IconName = "proof_of_coverage.png",
                NavigationRoute = "PDFDocumentViewer",
                AccessTypeId = 6,
                ApplicationTypeId = 1,
                IsEnabled = true,
                OptionalMessage = "Share or download your health certificate"
            }
        };

        // Returns 33 entries, one more than the Spanish Commercial list because of the id 26
        // entry. After filtering, both Commercial languages normally end with exactly one id 26
        // entry, apart from the impersonated non-member case.
        return items;
    }

    /// <summary>
    /// Builds the Spanish list shown when no member is involved. It has five entries: home and
    /// "Más" in group 1, and provider directory, purchase a plan and contact in group 2. Here the
    /// provider directory has ApplicationTypeId 1 and no ExternalNavigationRoute, and "Más" takes
    /// OrderIndex 2. There is no Lisa, inbox or quick-access entry.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsRoleGuestEs()
    {
        // Fresh per call; GetRoleGuestMainApplications returns it without any filtering.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // Only the first entry sets QuickAccessOrderIndex, and it sets it to null. The
                // others leave it unset, so every guest entry lacks a quick-access position as far
                // as this code assigns one.
                MainApplicationId = 1,
                Title = "Inicio",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "Más",
                OrderIndex = 2,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 5,
                Title = "Dir. de proveedores",
                OrderIndex = 1,
                IconName = "provider_directory.png",
                NavigationRoute = "ProviderDirectory",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Adquirir un plan",
                OrderIndex = 2,
                IconName = "purchase_plan.png",
                ExternalNavigationRoute = "https://plans.example/planes-medicos/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contáctanos",
                OrderIndex = 3,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            }
        };

        // Returns 5 entries.
        return items;
    }

    /// <summary>
    /// Builds the English guest list, identical to the Spanish guest list in ids, groups,
    /// OrderIndex values and routes, with English titles.
    /// </summary>
    private List<MainApplicationItem> GetMainApplicationsRoleGuestEn()
    {
        // Allocated per call, as with the Spanish guest list.
        var items = new List<MainApplicationItem>
        {
            new MainApplicationItem
            {
                // The purchase-a-plan entry (id 7) below sets no NavigationRoute, so its
                // ExternalNavigationRoute is the only target it carries.
                MainApplicationId = 1,
                Title = "Home",
                OrderIndex = 1,
                QuickAccessOrderIndex = null,
                IconName = "bottomnav_logotsa.png",
                NavigationRoute = "HomePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.HomePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 6,
                Title = "More",
                OrderIndex = 2,
                IconName = "bottomnav_more.png",
                NavigationRoute = "MenuMorePage",
                AccessTypeId = 1,
                ApplicationTypeId = 1,
                IsEnabled = true,
                TypePageNamespace = "Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More.MenuMorePage"
            },
            new MainApplicationItem
            {
                MainApplicationId = 5,
                Title = "Provider directory",
                OrderIndex = 1,
                IconName = "provider_directory.png",
                NavigationRoute = "ProviderDirectory",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 7,
                Title = "Purchase a plan",
                OrderIndex = 2,
                IconName = "purchase_plan.png",
                ExternalNavigationRoute = "https://plans.example/planes-medicos/",
                AccessTypeId = 2,
                ApplicationTypeId = 2,
                IsEnabled = true
            },
            new MainApplicationItem
            {
                MainApplicationId = 8,
                Title = "Contact us",
                OrderIndex = 3,
                IconName = "contact_us.png",
                NavigationRoute = "ContactUs",
                AccessTypeId = 2,
                ApplicationTypeId = 1,
                IsEnabled = true
            }
        };

        // Returns 5 entries.
        return items;
    }

    /// <summary>
    /// Resolves the language, loads the stored user, builds the list that matches the user's Lob
    /// and language, then returns it after FilterMainApplications has edited it. The result depends
    /// on three inputs: the current culture, the stored user, and this instance's IsAbarcaMember.
    /// For example, a non-impersonated Commercial user on an English culture with both membership
    /// flags false gets the 33-entry English Commercial list. In that list the id 26 entry is
    /// replaced by one at OrderIndex 10 with QuickAccessOrderIndex 3, and Lisa is kept.
    /// </summary>
    public async Task<MainApplicationsResponse> GetMainApplicationsByLobAndLanguage(bool isImpersonated,
        bool hasIndividualAccountType)
    {
        // Awaits the helper before anything else, so storage is read and a list is built only
        // after it completes; if it throws, no response is produced.
        await HttpClientHelperMock.MockHttpRequest();

        // Compares the culture's two-letter name with the English constant. Only an exact match
        // yields English; every other culture, including one that is neither English nor Spanish,
        // yields the Spanish constant. Because lang always holds one of these two values, the
        // branch chain below and the filter's language tests never see a third value.
        var lang = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.Equals(
            AppSettingsConstants.EnglishTwoLetterIsoName)
            ? AppSettingsConstants.EnglishTwoLetterIsoName
            : AppSettingsConstants.SpanishTwoLetterIsoName;

        // The same user object drives list selection through Lob and filtering through
        // IsImpersonated and IsCareMarkMember, so both steps act on one consistent read of
        // storage.
        var storageUser = await _storageManager.GetCurrentUserInformationAsync();
        // Kept as is when Lob is none of MA, Vital or Commercial. In that case its Items are
        // whatever the response's constructor sets, and the filter skips its Commercial block.
        var response = new MainApplicationsResponse();
        // Each branch tests Lob and language together. Since lang always holds one of two values,
        // an MA, Vital or Commercial user matches exactly one branch. For example, Lob Vital on an
        // English culture fails the two MA tests and the Vital-Spanish test, then takes the
        // Vital-English branch.
        if (storageUser.Lob == AppEnums.Lob.MA && lang == AppSettingsConstants.SpanishTwoLetterIsoName)
        {
            response = new MainApplicationsResponse
            {
                Items = GetMainApplicationsMaEs()
            };
        }
        else if (storageUser.Lob == AppEnums.Lob.MA && lang == AppSettingsConstants.EnglishTwoLetterIsoName)
        {
            // MA with English: the 28-entry MA list with English titles.
            response = new MainApplicationsResponse
            {
                Items = GetMainApplicationsMaEn()
            };
        }
        else if (storageUser.Lob == AppEnums.Lob.Vital && lang == AppSettingsConstants.SpanishTwoLetterIsoName)
        {
            // Vital with Spanish: the 21-entry list without group 5 or group 6 entries.
            response = new MainApplicationsResponse
            {
                Items = GetMainApplicationsVitalEs()
            };
        }
        else if (storageUser.Lob == AppEnums.Lob.Vital && lang == AppSettingsConstants.EnglishTwoLetterIsoName)
        {
            // Vital with English: the same 21-entry layout as the Vital Spanish list.
            response = new MainApplicationsResponse
            {
                Items = GetMainApplicationsVitalEn()
            };
        }
        else if (storageUser.Lob == AppEnums.Lob.Commercial && lang == AppSettingsConstants.SpanishTwoLetterIsoName)
        {
            // Commercial with Spanish: a 32-entry list with no id 26, so the filter only ever
            // appends a cost estimator here.
            response = new MainApplicationsResponse
            {
                Items = GetMainApplicationsCommEs()
            };
        }
        else if (storageUser.Lob == AppEnums.Lob.Commercial && lang == AppSettingsConstants.EnglishTwoLetterIsoName)
        {
            // Commercial with English: 33 entries, including an id 26 routed to
            // MedicalServicesPage at OrderIndex 9. An impersonated user who is not a member keeps
            // that original entry, because no filter branch matches them.
            response = new MainApplicationsResponse
            {
                Items = GetMainApplicationsCommEn()
            };
        }

        // The filter edits response.Items in place and returns the same instance. The lang value
        // passed here is what it uses to pick English or Spanish titles for the cost-estimator
        // entry.
        return FilterMainApplications(response, storageUser, lang);
    }

    /// <summary>
    /// Applies two independent edits. For Commercial users it ensures a cost-estimator entry (id
    /// 26) whose NavigationRoute depends on impersonation and membership. Then, for any
    /// impersonated user, it removes Lisa. Membership means IsCareMarkMember or this instance's
    /// IsAbarcaMember. The outcomes are: impersonated members get PharmacyCalculatorPage;
    /// non-impersonated non-members get MedicalServicesPage; non-impersonated members get
    /// CostEstimatorPage; impersonated non-members match no branch and keep whatever the list
    /// already had. Every appended entry uses OrderIndex 10, QuickAccessOrderIndex 3 and
    /// AccessTypeId 2.
    /// </summary>
    private MainApplicationsResponse FilterMainApplications(MainApplicationsResponse items, User currentUser, string lang)
    {
        //ONLY cost estimator for COMMERCIAL
        if (currentUser.Lob == AppEnums.Lob.Commercial) //LOB Commercial
        {
            // Case for an impersonated member with English. For example, with IsImpersonated true,
            // IsCareMarkMember false and IsAbarcaMember true, the OR makes the membership test
            // pass, so this branch runs even though the stored user carries no CareMark flag.
            if (currentUser.IsImpersonated && (currentUser.IsCareMarkMember || IsAbarcaMember) &&
                lang==AppSettingsConstants.EnglishTwoLetterIsoName) //Member of Caremark or Abarca
            {   
                // The English Commercial list already holds an id 26 entry, so removing it first
                // keeps exactly one cost estimator in the result; without this step the list would
                // hold two.
                items.Items.RemoveAll(x => x.MainApplicationId == 26);
                // Replaces the removed entry's MedicalServicesPage route with
                // PharmacyCalculatorPage and moves it from OrderIndex 9 to 10.
                // QuickAccessOrderIndex 3 matches the value services (id 10) already has in the
                // Commercial lists. The removed entry's empty OptionalValue is not carried over.
                items.Items.Add(new MainApplicationItem()
                {
                    MainApplicationId = 26,
                    Title = "Cost estimator",
                    OrderIndex = 10,
                    QuickAccessOrderIndex = 3,
                    IconName = "cost_estimator.png",
                    NavigationRoute = "PharmacyCalculatorPage",
                    ApplicationTypeId = 1,
                    AccessTypeId = 2,
                    IsEnabled = true
                });
            }
            else if (currentUser.IsImpersonated && (currentUser.IsCareMarkMember || IsAbarcaMember) &&
                     lang==AppSettingsConstants.SpanishTwoLetterIsoName) //Member of Caremark or Abarca
            {   
                // The Spanish Commercial list has no id 26, so appending directly leaves a single
                // cost estimator without a RemoveAll.
                items.Items.Add(new MainApplicationItem()
                {
                    MainApplicationId = 26,
                    Title = "Estimador de costos",
                    OrderIndex = 10,
                    QuickAccessOrderIndex = 3,
                    IconName = "cost_estimator.png",
                    NavigationRoute = "PharmacyCalculatorPage",
                    ApplicationTypeId = 1,
                    AccessTypeId = 2,
                    IsEnabled = true
                });
            }
            else if (currentUser != null &&
                     !currentUser.IsImpersonated &&
                     !currentUser.IsCareMarkMember &&
                     !IsAbarcaMember &&
                     lang==AppSettingsConstants.EnglishTwoLetterIsoName)
            {
                // For a non-impersonated non-member on English, the route stays
                // MedicalServicesPage, but the entry is rebuilt. OrderIndex goes from 9 to 10,
                // QuickAccessOrderIndex goes from null to 3, and OptionalValue is no longer set.
                items.Items.RemoveAll(x => x.MainApplicationId == 26);
                // Built with the same fields as the Spanish branch below, apart from Title, so
                // both languages end with matching cost-estimator placement for this case.
                items.Items.Add(new MainApplicationItem()
                {
                    MainApplicationId = 26,
                    Title = "Cost estimator",
                    OrderIndex = 10,
                    QuickAccessOrderIndex = 3,
                    IconName = "cost_estimator.png",
                    NavigationRoute = "MedicalServicesPage",
                    ApplicationTypeId = 1,
                    AccessTypeId = 2,
                    IsEnabled = true
                });
            }
            else if (currentUser != null &&
                     !currentUser.IsImpersonated &&
                     !currentUser.IsCareMarkMember &&
                     !IsAbarcaMember &&
                     lang==AppSettingsConstants.SpanishTwoLetterIsoName)
            {
                // Spanish non-member case: nothing to remove, so only the append happens, and the
                // route matches the English branch above.
                items.Items.Add(new MainApplicationItem()
                {
                    MainApplicationId = 26,
                    Title = "Estimador de costos",
                    OrderIndex = 10,
                    QuickAccessOrderIndex = 3,
                    IconName = "cost_estimator.png",
                    NavigationRoute = "MedicalServicesPage",
                    ApplicationTypeId = 1,
                    AccessTypeId = 2,
                    IsEnabled = true
                });
            }
            else if (!currentUser.IsImpersonated &&
                     (currentUser.IsCareMarkMember || IsAbarcaMember) &&
                     lang==AppSettingsConstants.EnglishTwoLetterIsoName)
            {
                // Same removal reason as the impersonated English branch: the English Commercial
                // list's own id 26 must go before a member-specific one is appended.
                items.Items.RemoveAll(x => x.MainApplicationId == 26);
                // Non-impersonated members get CostEstimatorPage; this and its Spanish twin are
                // the only branches that use that route.
                items.Items.Add(new MainApplicationItem()
                {
                    MainApplicationId = 26,
                    Title = "Cost estimator",
                    OrderIndex = 10,
                    QuickAccessOrderIndex = 3,
                    IconName = "cost_estimator.png",
                    NavigationRoute = "CostEstimatorPage",
                    ApplicationTypeId = 1,
                    AccessTypeId = 2,
                    IsEnabled = true
                });
            }
            else if (!currentUser.IsImpersonated &&
                     (currentUser.IsCareMarkMember || IsAbarcaMember) &&
                     lang==AppSettingsConstants.SpanishTwoLetterIsoName)
            {
                // Spanish member case: appended without a RemoveAll, because this language's
                // Commercial list never contains id 26.
                items.Items.Add(new MainApplicationItem()
                {
                    MainApplicationId = 26,
                    Title = "Estimador de costos",
                    OrderIndex = 10,
                    QuickAccessOrderIndex = 3,
                    IconName = "cost_estimator.png",
                    NavigationRoute = "CostEstimatorPage",
                    ApplicationTypeId = 1,
                    AccessTypeId = 2,
                    IsEnabled = true
                });
            }
        }

        // Runs for every Lob, after the Commercial block has finished. An impersonated Commercial
        // user first gets the cost-estimator edit and then loses Lisa. For Lob values outside the
        // three handled ones, this is the only edit applied.
        if (currentUser.IsImpersonated)
        {
            // Lisa (id 3) occurs once in each member list, so this removes exactly one entry and
            // leaves group 1 with a gap at OrderIndex 3.
            items.Items.RemoveAll(x => x.MainApplicationId == 3); //Remove LISA for individual
        }
        // Returns the instance it was given, now mutated, rather than a copy.
        return items;
    }

    /// <summary>
    /// Serves the guest menu without reading storage or calling FilterMainApplications. Neither
    /// IsAbarcaMember nor any user flag affects its result, and Lisa and the cost estimator never
    /// appear in it.
    /// </summary>
    public async Task<MainApplicationsResponse> GetRoleGuestMainApplications()
    {
        // Awaited first, as in the member path, before any list is built.
        await HttpClientHelperMock.MockHttpRequest();

        // Same two-way language reduction as the member path: an exact English match gives
        // English, and anything else gives Spanish.
        var lang = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.Equals(
                AppSettingsConstants.EnglishTwoLetterIsoName)
            ? AppSettingsConstants.EnglishTwoLetterIsoName
            : AppSettingsConstants.SpanishTwoLetterIsoName;
        // A culture that is neither English nor Spanish reaches this branch, because the reduction
        // above has already mapped it to the Spanish constant.
        if (lang == AppSettingsConstants.SpanishTwoLetterIsoName)
        {
            // Returns a new response around a freshly built five-entry Spanish guest list.
            return new MainApplicationsResponse { Items = GetMainApplicationsRoleGuestEs() };
        }

        // Reached only when the culture matched the English constant; returns the five-entry
        // English guest list.
        return new MainApplicationsResponse { Items = GetMainApplicationsRoleGuestEn() };
    }
    #endregion
}
