/*
 * Builds and sends the health-related web API calls: consultations and referrals with their PDF,
 * pending alerts and marking one read, medications, care summary PDF, other ambulatory procedures,
 * medical visits, emergency room visits and medical equipment. The constructor composes each
 * endpoint's absolute address once from the configured base URL and a per-endpoint path. Each
 * method adds a query string, path segment or JSON body, then hands an HttpClientRequestParams to
 * the injected request provider and returns its typed result unchanged. The only shared state is
 * the provider and the read-only addresses, so the methods can be called in any order. Settings
 * changed after construction are not seen, because the addresses are captured then.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Implementations
{
    /// <summary>
    /// Every method sets IsAuthenticationRequired, so the provider is expected to attach the user's
    /// credentials; most calls also pass a feature application id taken from the
    /// koolspaFeatureApplication enum.
    /// </summary>
    public class HealthService : IHealthService
    {
        /// <summary>
        /// The provider that every method hands its request to; it is assigned only in the
        /// constructor.
        /// </summary>
        private IRequestProvider crq;
        #region constructor

        /// <summary>
        /// These addresses are filled once in the constructor, and the methods only read them,
        /// either directly or with a path or query added.
        /// </summary>
        readonly string _alertsUri;
        readonly string _healthMedicationsUri;
        readonly string _careSummaryPdfUri;
        readonly string _otherAmbulatoryProceduresUri;
        readonly string _referralConsultationsUri;
        readonly string _referralConsultationPdfUri;
        readonly string _healthMEmergencyRoomVisitsUri;
        readonly string _healthMedicalVisitsUri;
        readonly string _medicalEquipmentUri;
        /// <summary>
        /// Each address is the base URL, a slash, and one endpoint path read from
        /// ConfigurationManager.Settings.
        /// </summary>
        public HealthService(IRequestProvider requestProvider)
        {
            crq = requestProvider;
            _alertsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiAlertsUri}";
            _healthMedicationsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiHealthMedicationUri}";
            // The care summary address has three segments (base, timeline path, PDF path);
            // GetCareSummary appends the member id as a fourth.
            _careSummaryPdfUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiTimelineUri}/{ConfigurationManager.Settings.WebApiHealthCareSummaryPdfUri}";
            _otherAmbulatoryProceduresUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiOtherAmbulatoryProceduresUri}";
            _referralConsultationsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiConsultationAndReferralRequestUri}";
            _referralConsultationPdfUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiConsultationAndReferralPdfRequestUri}";
            _healthMEmergencyRoomVisitsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiHealthEmergencyRoomVisitsUri}";
            _healthMedicalVisitsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiHealthGetMedicalVisitsUri}";
            _medicalEquipmentUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiHealthMedicalEquipment}";
        }

        /// <summary>
        /// Requests one page of consultations and referrals for a member, filtered by date range
        /// and line of business, using a GET with the filter in the query string.
        /// </summary>
        public async Task<GetConsultationsAndReferralsResponse> GetConsultationsAndReferrals(GetReferralsConsultationsRequest filter)
        {
            var uriBuilder = new UriBuilder(_referralConsultationsUri);
            // MemberId, page values and LobId go through Uri.EscapeDataString, so characters such
            // as & or = in them cannot split the query. DateFrom uses the "MM/dd/yyyy" pattern,
            // where "/" becomes the current culture's date separator. In DateTo's pattern the T
            // and Z are copied as literal characters, and HttpUtility.UrlEncode then
            // percent-encodes the colons.
            uriBuilder.Query =
                "filters.MemberId=" + Uri.EscapeDataString(filter.MemberId) +
                "&filters.PageSize=" + Uri.EscapeDataString(filter.PageSize.ToString()) +
                "&filters.PageNumber=" + Uri.EscapeDataString(filter.PageNumber.ToString()) +
                "&filters.DateFrom=" + filter.DateFrom.ToString("MM/dd/yyyy") +
                "&filters.DateTo=" + HttpUtility.UrlEncode(filter.DateTo.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")) +
                "&filters.LobId=" + Uri.EscapeDataString(filter.LobId.ToString());

            // UseCache is turned off, so each call asks the server again instead of reusing an
            // earlier response.
            var result = await crq.RequestAsync<GetConsultationsAndReferralsResponse>(
                new HttpClientRequestParams
                {
                    RequestUri = uriBuilder.Uri,
                    UseCache = false,
                    IsAuthenticationRequired = true,
                    FeatureApplicationId = (int)koolspaFeatureApplication.ConsultationReferralRequest
                });
            
            return result;
        }

        /// <summary>
        /// Fetches the PDF for a single consultation or referral, identified by member id and
        /// ReferralConsultationId.
        /// </summary>
        public async Task<GetPDFResponse> GetConsultationsAndReferralsPDF(GetReferralsConsultationsPDFRequest filter)
        {
            var uriBuilder = new UriBuilder(_referralConsultationPdfUri);
            // Both values are escaped so their text cannot break the query string.
            uriBuilder.Query =
                "&filter.MemberId=" + Uri.EscapeDataString(filter.MemberId) +
                "&filter.ReferralConsultationId=" + Uri.EscapeDataString(filter.ReferralConsultationId.ToString());
            var response = await crq.RequestAsync<GetPDFResponse>(
                    new HttpClientRequestParams
                    {
                        RequestUri = uriBuilder.Uri,
                        UseCache = false,
                        IsAuthenticationRequired = true,
                        FeatureApplicationId = (int)koolspaFeatureApplication.ConsultationReferralRequest
                    });
            return response;
        }

        /// <summary>
        /// Sends the whole request object as a JSON POST body to the alerts address, with caching
        /// off and no feature id.
        /// </summary>
        public async Task<AlertsResponse> GetPendingAlerts(GetPendingAlertsRequest request)
        {
            var uriBuilder = new UriBuilder(_alertsUri);
            var jsonContent = JsonConvert.SerializeObject(request);
            var result = await crq.RequestAsync<AlertsResponse>(new HttpClientRequestParams
            {
                RequestUri = uriBuilder.Uri,
                UseCache = false,
                IsAuthenticationRequired = true,
                RequestBody = new System.Net.Http.StringContent(jsonContent, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
                RequestMethod = System.Net.Http.HttpMethod.Post
            });

            return result;
        }

        /// <summary>
        /// Marks an alert as read by POSTing the serialized request to the alerts address with
        /// "/accept" appended; the server's reply is read as a bool.
        /// </summary>
        public async Task<bool> SaveReadAlert(SaveReadAlertRequest request)
        {
            var uriBuilder = new UriBuilder(_alertsUri + "/accept");

            var jsonContent = JsonConvert.SerializeObject(request);
            var result = await crq.RequestAsync<bool>(new HttpClientRequestParams
            {
                RequestUri = uriBuilder.Uri,
                UseCache = false,
                IsAuthenticationRequired = true,
                RequestBody = new System.Net.Http.StringContent(jsonContent, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
                RequestMethod = System.Net.Http.HttpMethod.Post
            });

            return result;
        }

        /// <summary>
        /// Gets one page of medications for a member and line of business with an authenticated
        /// GET.
        /// </summary>
        public async Task<MedicationResponse> GetMedications(GetMedicationsRequest request)
        {
            var uriBuilder = new UriBuilder(_healthMedicationsUri);
            // The query keys here are lower camel case, and the values are inserted as their
            // ToString text.
            uriBuilder.Query = $"filters.memberId={request.MemberId}&filters.lobId={request.Lob}&filters.pageNumber={request.PageNumber}&filters.pageSize={request.PageSize}";
            // UseCache is left at its default here, unlike the consultation, alert and procedure
            // calls.
            var requestParams = new HttpClientRequestParams()
            {
                RequestUri = uriBuilder.Uri,
                RequestMethod = System.Net.Http.HttpMethod.Get,
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)koolspaFeatureApplication.KoolDocsItemHealthMedication
            };

            var response = await crq.RequestAsync<MedicationResponse>(requestParams);

            return response;

        }

        /// <summary>
        /// The member id is added as the last path segment instead of a query value, so the request
        /// carries no query string.
        /// </summary>
        public async Task<GetPDFResponse> GetCareSummary(GetCareSummaryPDFRequest request)
        {
            return await crq.RequestAsync<GetPDFResponse>(new HttpClientRequestParams()
            {
                RequestUri = new Uri($"{_careSummaryPdfUri}/{request.MemberId}"),
                RequestMethod = System.Net.Http.HttpMethod.Get,
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)koolspaFeatureApplication.KoolDocsItemCareSummary
            });
        }

        /// <summary>
        /// Lists other ambulatory procedures filtered only by member id, with caching off.
        /// </summary>
        public async Task<GetOtherAmbulatoryProceduresResponse> GetOtherAmbulatoryProcedures(GetOtherAmbulatoryProceduresRequest filters)
        {
            var uriBuilder = new UriBuilder($"{_otherAmbulatoryProceduresUri}");

            // The member id is escaped before it is added to the query.
            uriBuilder.Query =
                "&filters.MemberId=" + Uri.EscapeDataString(filters.MemberId);

            var result = await crq.RequestAsync<GetOtherAmbulatoryProceduresResponse>(
                new HttpClientRequestParams
                {
                    RequestUri = uriBuilder.Uri,
                    UseCache = false,
                    IsAuthenticationRequired = true,
                    FeatureApplicationId = (int)koolspaFeatureApplication.OtherAmbulatoryProceduresRequest
                });

            return result;
        }

        /// <summary>
        /// Posts the serialized request as JSON to the medical visits address; all filters travel
        /// in the body, and the address has no query string.
        /// </summary>
        public async Task<MedicalVisitsResponse> GetMedicalVisits(GetMedicalVisitsRequest request)
        {
            var uriBuilder = new UriBuilder(_healthMedicalVisitsUri);

            var jsonContent = JsonConvert.SerializeObject(request);
            var result = await crq.RequestAsync<MedicalVisitsResponse>(new HttpClientRequestParams
            {
                RequestUri = uriBuilder.Uri,
                IsAuthenticationRequired = true,
                RequestBody = new System.Net.Http.StringContent(jsonContent, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
                RequestMethod = System.Net.Http.HttpMethod.Post,
                FeatureApplicationId = (int)koolspaFeatureApplication.KoolDocsItemHealthMedicalVisits
            });

            return result;
        }

        /// <summary>
        /// Gets one page of emergency room visits for a member and line of business.
        /// </summary>
        public async Task<EmergencyRoomVisitsResponse> GetEmergencyRoomVisits(GetEmergencyRoomVisitsRequest request)
        {
            var uriBuilder = new UriBuilder(_healthMEmergencyRoomVisitsUri);

            // The same four filter values used by the medication and equipment calls are placed in
            // the query string.
            uriBuilder.Query = $"filters.memberId={request.MemberId}&filters.lobId={request.Lob}&filters.pageNumber={request.PageNumber}&filters.pageSize={request.PageSize}";

            // The request is also serialized and attached as a JSON body, while the method stays
            // GET.
            var jsonContent = JsonConvert.SerializeObject(request);
            var result = await crq.RequestAsync<EmergencyRoomVisitsResponse>(new HttpClientRequestParams
            {
                RequestUri = uriBuilder.Uri,
                IsAuthenticationRequired = true,
                RequestBody = new System.Net.Http.StringContent(jsonContent, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
                RequestMethod = System.Net.Http.HttpMethod.Get,
                FeatureApplicationId = (int)koolspaFeatureApplication.KoolDocsItemHealthEmergencyroomVisit
            });

            return result;

        }

        /// <summary>
        /// Gets one page of medical equipment for a member and line of business with an
        /// authenticated GET; it builds its query the same way as GetMedications, differing only in
        /// address and feature id.
        /// </summary>
        public async Task<MedicalEquipmentResponse> GetMedicalEquipment(GetMedicalEquipmentRequest request)
        {
            var uriBuilder = new UriBuilder(_medicalEquipmentUri);
            uriBuilder.Query = $"filters.memberId={request.MemberId}&filters.lobId={request.Lob}&filters.pageNumber={request.PageNumber}&filters.pageSize={request.PageSize}";

            var requestParams = new HttpClientRequestParams()
            {
                RequestUri = uriBuilder.Uri,
                RequestMethod = System.Net.Http.HttpMethod.Get,
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)koolspaFeatureApplication.KoolDocsItemHealthMedicalEquipment
            };
                       
            var response = await crq.RequestAsync<MedicalEquipmentResponse>(requestParams);

            return response;

        }

        #endregion
    }
}
