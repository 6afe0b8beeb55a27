/*
 * Returns built-in dependents data without contacting the API: adding a dependent always reports
 * success, and the gender and relationship lists are fixed in code. Each method first awaits
 * HttpClientHelperMock.MockHttpRequest and then builds its result. Texts are chosen by comparing
 * the current culture's two-letter language with the English constant, and any other language gets
 * the Spanish texts. A new response object is built on every call, so callers can change a list
 * without affecting later calls.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Implementations
{
    public class DependentsServiceMock : IDependentsService
    {
        /// <summary>
        /// Supplies the culture that chooses between the English and Spanish texts.
        /// </summary>
        ITextResourceManager _textResourceManager;

        public DependentsServiceMock(IAuthenticationManager _authenticationManager,
            ITextResourceManager textResourceManager)
        {
            _textResourceManager = textResourceManager;
        }

        public async Task<bool> AddDependent(AddDependentDto addDependentDto)
        {
            await HttpClientHelperMock.MockHttpRequest();
            // The DTO is not read, and true is returned on every call.
            return true;
        }
        public async Task<GenderResponse> GetGenders(bool useCache)
        {
            await HttpClientHelperMock.MockHttpRequest();
            // string.Equals(string) is an ordinal, case-sensitive compare, so only an exact match
            // with the English constant counts as English.
            var isEnglish = _textResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName);
            return new GenderResponse()
            {
                Genders = new List<Plan.Gender>
                {
                    new ()
                    {
                        // For gender ids 1 and 2, GenderName stays English in both languages and
                        // only TranslatedGenderName switches; for example, Female becomes Femenino
                        // under a non-English culture.
                        Id = 1,
                        GenderName = "Male",
                        TranslatedGenderName = isEnglish ? "Male" : "Masculino"
                    },
                    new ()
                    {
                        Id = 2,
                        GenderName = "Female",
                        TranslatedGenderName = isEnglish ? "Female" : "Femenino"
                    }
                }
            };
        }

        public async Task<RelationshipResponse> GetRelationships(bool useCache)
        {
            await HttpClientHelperMock.MockHttpRequest();
            // Uses the same culture check as GetGenders and runs it again on each call, so a
            // culture change shows up in the next list.
            var isEnglish = _textResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName);
            return new RelationshipResponse()
            {
                Relationships = new List<Relationship>
                {
                    new()
                    {
                        // There are eleven relationships with ids 1 to 11 in fixed order. For ids
                        // 1 and 2, RelationshipName stays English and only the translated name
                        // switches. For ids 3 to 11, both names follow the language; for example,
                        // id 4 holds Padre o Madre in both fields under a non-English culture.
                        Id = 1,
                        RelationshipName = "Adopted Child",
                        TranslatedRelationshipName = isEnglish ? "Adopted Child" : "Hijo Adoptivo"
                    },
                    new()
                    {
                        Id = 2,
                        RelationshipName = "Brother or Sister",
                        TranslatedRelationshipName = isEnglish ? "Brother or Sister" : "Hermano o Hermana"
                    },
                    new()
                    {
                        Id = 3,
                        RelationshipName = isEnglish ? "Child" : "Hijo o Hija ",
                        TranslatedRelationshipName = isEnglish ? "Child" : "Hijo o Hija "
                    },
                    new()
                    {
                        Id = 4,
                        RelationshipName = isEnglish ? "Father or Mother" : "Padre o Madre",
                        TranslatedRelationshipName = isEnglish ? "Father or Mother" : "Padre o Madre"
                    },
                    new()
                    {
                        Id = 5,
                        RelationshipName = isEnglish ? "Self" : "Mismo",
                        TranslatedRelationshipName = isEnglish ? "Self" : "Mismo"
                    },
                    new()
                    {
                        Id = 6,
                        RelationshipName = isEnglish ? "Spouse" : "Conyugue",
                        TranslatedRelationshipName = isEnglish ? "Spouse" : "Conyugue"
                    },
                    new()
                    {
                        Id = 7,
                        RelationshipName = isEnglish ? "Stepson or Stepdaughter" : "Hijastro o Hijastra",
                        TranslatedRelationshipName = isEnglish ? "Stepson or Stepdaughter" : "Hijastro o Hijastra"
                    },
                    new()
                    {
                        Id = 8,
                        RelationshipName = isEnglish ? "Student in Puerto Rico" : "Estudiante en Puerto Rico",
                        TranslatedRelationshipName = isEnglish ? "Student in Puerto Rico" : "Estudiante en Puerto Rico"
                    },
                    new()
                    {
                        Id = 9,
                        RelationshipName = isEnglish ? "Student outside Puerto Rico" : "Estudiante fuera de Puerto Rico",
                        TranslatedRelationshipName = isEnglish ? "Student outside Puerto Rico" : "Estudiante fuera de Puerto Rico"
                    },
                    new()
                    {
                        Id = 10,
                        RelationshipName = isEnglish ? "Eligible dependent " : "Dependiente Elegible",
                        TranslatedRelationshipName = isEnglish ? "Eligible dependent " : "Dependiente Elegible"
                    },
                    new()
                    {
                        Id = 11,
                        RelationshipName = isEnglish ? "Other" : "Otro",
                        TranslatedRelationshipName = isEnglish ? "Other" : "Otro"
                    }
                }
            };
        }
    }
}
