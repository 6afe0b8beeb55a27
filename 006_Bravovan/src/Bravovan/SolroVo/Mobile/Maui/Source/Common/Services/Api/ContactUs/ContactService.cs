/*
 * Loads the Contact Us data (offices, phones, contact form reasons and office photos) from the web
 * API and posts a filled contact form back. Each call goes through the injected request provider
 * and is tagged with the ContactUs feature id. The read calls ask the provider to cache the result
 * under a key, for a number of days taken from settings. Offices, phones and reasons are keyed by
 * the stored language preference, while a photo is keyed by its id alone. Each result is wrapped
 * in a small response object with no further checks.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs
{
    public class ContactService : IContactService
    {
        private IRequestProvider _requestProvider;
        private IStorageManager _storageManager;

        /// <summary>
        /// Full endpoint addresses are built once from the configured base URL and relative paths,
        /// so a settings change made after construction is not picked up by this instance.
        /// </summary>
        private readonly string _contactReasonsUri;
        private readonly string _officesUri;
        private readonly string _officePhotosUri;
        private readonly string _phonesUri;
        private readonly string _submitFormUri;
        /// <summary>
        /// Cache lifetimes in days are turned into a TimeSpan on each request; for example, a
        /// setting of 7 gives entries that expire seven days after they are stored.
        /// </summary>
        private readonly int _officesCacheExpirationDays;
        private readonly int _phonesCacheExpirationDays;
        private readonly int _contactReasonsCacheExpirationDays;
        private readonly int _officePhotoCacheExpirationDays;

        public ContactService(IRequestProvider requestProvider, IStorageManager storageManager)
        {
            _requestProvider = requestProvider;
            _storageManager = storageManager;

            _contactReasonsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiContactReasonsUri}";
            _officesUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiOfficesUri}";
            _officePhotosUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiOfficePhotosUri}";
            _phonesUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiPhonesUri}";
            _submitFormUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiSubmitContactFormUri}";

            _officesCacheExpirationDays = ConfigurationManager.Settings.CacheOfficesExpirationDays;
            _phonesCacheExpirationDays = ConfigurationManager.Settings.CachePhonesExpirationDays;
            _contactReasonsCacheExpirationDays = ConfigurationManager.Settings.CacheContactReasonsExpirationDays;
            _officePhotoCacheExpirationDays = ConfigurationManager.Settings.CacheOfficePhotoExpirationDays;
        }

        public async Task<GetOfficesResponse> GetOffices()
        {
            // The stored language is appended directly to the cache key, so switching language
            // reads or fills a separate cached list instead of reusing one in another language.
            var language = await _storageManager.GetLanguagePreferenceAsync();

            // Asks for authentication and passes the returned list through as is, so whatever the
            // provider returns, null included, becomes Offices.
            var response = await _requestProvider.RequestAsync<List<Office>>(new HttpClientRequestParams()
            {
                RequestUri = new Uri(_officesUri),
                UseCache = true,
                CacheKey = CacheConstants.OfficesKey + language,
                CacheExpiration = TimeSpan.FromDays(_officesCacheExpirationDays),
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)Features.ContactUs
            });

            return new GetOfficesResponse()
            {
                Offices = response
            };
        }

        public async Task<GetPhonesResponse> GetPhones()
        {
            var language = await _storageManager.GetLanguagePreferenceAsync();

            // Follows the same pattern as offices, with its own key prefix and cache lifetime.
            var response = await _requestProvider.RequestAsync<List<Phone>>(new HttpClientRequestParams()
            {
                RequestUri = new Uri(_phonesUri),
                UseCache = true,
                CacheKey = CacheConstants.PhonesKey + language,
                CacheExpiration = TimeSpan.FromDays(_phonesCacheExpirationDays),
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)Features.ContactUs
            });

            return new GetPhonesResponse()
            {
                Phones = response
            };
        }

        public async Task<GetContactFormReasonsResponse> GetContactFormReasons()
        {
            var language = await _storageManager.GetLanguagePreferenceAsync();

            // Unlike offices and phones, this request does not set IsAuthenticationRequired, so it
            // keeps the params object's default value.
            var response = await _requestProvider.RequestAsync<List<ContactReasonGroup>>(new HttpClientRequestParams
            {
                RequestUri = new Uri(_contactReasonsUri),
                UseCache = true,
                CacheKey = CacheConstants.ContactReasonsKey + language,
                CacheExpiration = TimeSpan.FromDays(_contactReasonsCacheExpirationDays),
                FeatureApplicationId = (int)Features.ContactUs
            });

            return new GetContactFormReasonsResponse()
            {
                ReasonGroups = response
            };
        }

        public async Task<GetOfficePhotoResponse> GetOfficePhoto(long officePhotoId)
        {
            // Photos are fetched as raw bytes, and the id goes into both the path and the cache
            // key. For example, id 42 requests .../42 and uses a key ending in .42, so each photo
            // is cached on its own and is shared across languages.
            var binaryContent = await _requestProvider.RequestBinaryAsync(new HttpClientRequestParams()
            {
                RequestUri = new Uri($"{_officePhotosUri}/{officePhotoId}"),
                UseCache = true,
                CacheKey = $"{CacheConstants.ContactOfficePhotoKey}.{officePhotoId}",
                CacheExpiration = TimeSpan.FromDays(_officePhotoCacheExpirationDays),
                FeatureApplicationId = (int)Features.ContactUs
            });

            return new GetOfficePhotoResponse()
            {
                Photo = binaryContent
            };
        }

        public async Task SendContactForm(ContactForm form)
        {
            // The form is serialized with Newtonsoft defaults and sent in a POST as a JSON string
            // body with the default encoding.
            var jsonContent = JsonConvert.SerializeObject(form);
            
            // The submit uses no cache, and the string the provider returns is discarded; the task
            // simply completes when the request does.
            await _requestProvider.RequestAsync<string>(new HttpClientRequestParams
            {
                RequestUri = new Uri(_submitFormUri),
                RequestMethod = HttpMethod.Post,
                RequestBody = new StringContent(jsonContent, HttpConstants.DefaultEncoding,
                    HttpConstants.MediaTypeApplicationJson),
                FeatureApplicationId = (int)Features.ContactUs
            });
        }
    }
}
