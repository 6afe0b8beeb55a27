/*
 * Returns fixed ethnicity and race lists, and a fixed member answer, in place of the web API,
 * choosing Spanish or English text from the current culture. Each method first awaits the shared
 * mock request helper. It then builds its data in memory on every call, so callers get new list
 * instances each time. The language choice rests on IsSpanish, which reads the culture from the
 * text resource manager.
 */
using System.Text.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Implementations;

public class EthnicityRaceServiceMock(ITextResourceManager textResourceManager) : IEthnicityRaceService
{
    private readonly ITextResourceManager _textResourceManager = textResourceManager;

    public async Task<EthnicityResponse> GetEthnicitiesAsync()
    {
        await HttpClientHelperMock.MockHttpRequest();

        // The Spanish and English lists use the same Ids 1 to 4 in the same order, so an Id chosen
        // in one language maps to the same option in the other. Adding an option means adding it
        // to both lists with a matching Id.
        var ethnicitySpanishList = new List<Ethnicity>(capacity: 4)
            {
                new Ethnicity
                {
                    Id = 1,
                    Name = "Hispano o Latino"
                },
                new Ethnicity
                {
                    Id = 2,
                    Name = "No Hispano o Latino"
                },
                new Ethnicity
                {
                    Id = 3,
                    Name = "Declinó a Contestar"
                },
                new Ethnicity
                {
                    Id = 4,
                    Name = "Desconocido"
                }
            };
        
        var ethnicityList = new List<Ethnicity>(capacity: 4)
            {
                new Ethnicity
                {
                    Id = 1,
                    Name = "Hispanic or Latino"
                },
                new Ethnicity
                {
                    Id = 2,
                    Name = "Not Hispanic or Latino"
                },
                new Ethnicity
                {
                    Id = 3,
                    Name = "Asked but No Answer"
                },
                new Ethnicity
                {
                    Id = 4,
                    Name = "Unknown"
                }
            };
        
        // Any culture that does not match the Spanish constant, such as French, gets the English
        // list.
        var ethnicities = IsSpanish() ? ethnicitySpanishList : ethnicityList;

        return new()
        {
            Ethnicities = ethnicities
        };
    }

    public async Task<RaceResponse> GetRacesAsync()
    {
        await HttpClientHelperMock.MockHttpRequest();

        // Same rule as for ethnicities: Ids 1 to 9 line up across both languages. Capacity 9 only
        // presizes the list and does not limit it.
        var raceSpanishList = new List<Race>(capacity: 9)
            {
                new Race
                {
                    Id = 1,
                    Name = "Blanco"
                },
                new Race
                {
                    Id = 2,
                    Name = "Negro o Afroamericano"
                },
                new Race
                {
                    Id = 3,
                    Name = "Indio Americano o Nativo de Alaska"
                },
                new Race
                {
                    Id = 4,
                    Name = "Asiático"
                },
                new Race
                {
                    Id = 5,
                    Name = "Nativo Hawaiano u Otro Isleño Pacífico"
                },
                new Race
                {
                    Id = 6,
                    Name = "Otra Raza"
                },
                new Race
                {
                    Id = 7,
                    Name = "Dos o Más Razas"
                },
                new Race
                {
                    Id = 8,
                    Name = "Declinó a Contestar"
                },
                new Race
                {
                    Id = 9,
                    Name = "Desconocido"
                }
            };

        var raceList = new List<Race>(capacity: 9)
            {
                new Race
                {
                    Id = 1,
                    Name = "White"
                },
                new Race
                {
                    Id = 2,
                    Name = "Black or African American"
                },
                new Race
                {
                    Id = 3,
                    Name = "American Indiano or Alaska Native"
                },
                new Race
                {
                    Id = 4,
                    Name = "Asian"
                },
                new Race
                {
                    Id = 5,
                    Name = "Native Hawaiian or Other Pacific Islander"
                },
                new Race
                {
                    Id = 6,
                    Name = "Some Other Race"
                },
                new Race
                {
                    Id = 7,
                    Name = "Two or More Races"
                },
                new Race
                {
                    Id = 8,
                    Name = "Asked but No Answer"
                },
                new Race
                {
                    Id = 9,
                    Name = "Unknown"
                }
            };
        // Only the chosen list goes into the response; the other is discarded.
        var races = IsSpanish() ? raceSpanishList : raceList;

        return new()
        {
            Races = races
        };
    }

    /// <summary>
    /// memberId is not read, so every member gets the same answer. That answer is the declined
    /// text, which is also the name of race Id 8 and ethnicity Id 3 in the matching language.
    /// </summary>
    public async Task<MemberEthnicityRace> GetMemberRaceAndEthnicity(string memberId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        // Names are returned as text, not Ids, so they match list entries only while the wording
        // in the lists above stays the same.
        var memberEthnicityRace = IsSpanish() ?
            new MemberEthnicityRace
            {
                RaceName = "Declinó a Contestar",
                EthnicityName = "Declinó a Contestar",
            } : new MemberEthnicityRace
            {
                RaceName = "Asked but No Answer",
                EthnicityName = "Asked but No Answer",
            };


        return memberEthnicityRace;
    }

    /// <summary>
    /// Shared by all three methods, so the language is checked on each call and follows a culture
    /// change at run time.
    /// </summary>
    private bool IsSpanish()
    {
        var currentCulture = _textResourceManager.GetCulture();

        // InvariantCultureIgnoreCase lets a two-letter name that differs from the constant only in
        // letter case still count as Spanish. The casing rules used do not depend on the current
        // culture.
        bool spanish = currentCulture.TwoLetterISOLanguageName.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase);

        return spanish;
    }
}
