/*
 * Serves canned contact data through the IContactService contract: offices, phone lines,
 * contact-form reasons, a form submission and office photos. Most public members first await
 * HttpClientHelperMock.MockHttpRequest and then build new objects in memory. GetOfficePhoto
 * instead downloads real bytes over the network. The text language is chosen on each call by
 * IsSpanish, which reads the current culture from the injected text resource manager, so one
 * instance can return Spanish or English data depending on the culture when the call is made.
 * Offices are assembled from shared builders for lines of business, photo slots and weekly
 * schedules, and phone entries embed HTML fragments that list opening hours.
 */
using System.Net;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;

/// <summary>
/// Implements IContactService with hard-coded data. Each call allocates new lists, so a caller may
/// change a returned list without affecting what later calls return. The only instance state is the
/// text resource manager, which is read again on each language check.
/// </summary>
public class ContactServiceMock : IContactService
{
    /// <summary>
    /// Read only by IsSpanish. It decides the language of every localized literal this class
    /// returns and is never reassigned after construction.
    /// </summary>
    private readonly ITextResourceManager _textResourceManager;
    /// <summary>
    /// The single remote address GetOfficePhoto downloads from. It is a compile-time constant, so
    /// changing it changes the bytes returned by every photo request.
    /// </summary>
    private const string ImageUrl = "https://cloudfront-us-east-1.images.arcpublishing.com/gfrmedia/GL6UNPA42JDQ7MGUEWKZ2ODTJM.jpg";
    /// <summary>
    /// The manager is stored without a null check. A null argument would surface only later, as a
    /// NullReferenceException the first time IsSpanish dereferences it.
    /// </summary>
    public ContactServiceMock(ITextResourceManager textResourceManager)
    {
        _textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Awaits the simulated request and then builds the office list synchronously in whatever
    /// culture is current at that moment. With either culture the response holds 13 offices with
    /// Ids 1 through 13.
    /// </summary>
    public async Task<GetOfficesResponse> GetOffices()
    {
        await HttpClientHelperMock.MockHttpRequest(); //Simulate http request
        // The list is built after the await, so a culture change made while the simulated request
        // is pending still affects the result.
        var offices = GenerateOfficesByLanguage();
        return new GetOfficesResponse() { Offices = offices };
    }

    /// <summary>
    /// Unlike the other members, this one does real network I/O instead of the simulated request.
    /// WebClient reads the whole response body into memory as one byte array. If the host is
    /// unreachable or answers with an error status, DownloadDataTaskAsync faults with a
    /// WebException. Nothing here catches it, so it reaches the caller.
    /// </summary>
    public async Task<GetOfficePhotoResponse> GetOfficePhoto(long officePhotoId)
    {
        byte[] photo;
        // The using block disposes the WebClient when the download finishes or throws, so each
        // call creates and releases its own client.
        using (WebClient client = new WebClient())
        {
            // The await sits inside the using block, so disposal waits until the bytes have
            // arrived. Returning the task without awaiting it here would dispose the client while
            // the download was still running.
            photo = await client.DownloadDataTaskAsync(ImageUrl);
        }

        // Photo holds the raw bytes exactly as the server sent them. No decoding, size check or
        // format check happens here.
        return new GetOfficePhotoResponse() { Photo = photo };
    }

    /// <summary>
    /// Builds one of two fixed phone lists after the simulated request. Each entry has one
    /// line-of-business tag, up to three numbers with matching display texts, and a Content HTML
    /// fragment from GetPhoneContentLongHtml or GetPhoneContentShortHtml. The two lists differ in
    /// more than language. The Spanish list has Ids 1 to 5 and the English list has Ids 1, 2, 3, 5
    /// and 6. Only the English list has an entry tagged Vital.
    /// </summary>
    public async Task<GetPhonesResponse> GetPhones()
    {
        await HttpClientHelperMock.MockHttpRequest(); //Simulate http request

        // Declared without a value and assigned in exactly one branch. The compiler's
        // definite-assignment check therefore rejects a branch that forgets to set it.
        List<Phone> phones;

        // The culture is read here for the choice of list and read again inside each Content
        // helper call. Both reads normally agree because the whole list is built synchronously
        // with no await in between.
        if (IsSpanish())
        {
            // Entries 1 and 3 use the long three-block hours fragment, and entries 2, 4 and 5 use
            // the short single-block one. Some display texts are empty strings and others are
            // null, so code that renders them has to treat both as "no text".
            phones = new List<Phone>()
            {
                new Phone
                {
                    // PhoneTypeActionId and DescriptionType vary together in both lists: 1 goes
                    // with CallCenter, 2 with TeleConsulta and 3 with TeleConsejo. DescriptionType
                    // stores the enum member's name through ToString, so renaming a
                    // TypePhoneService member changes this string.
                    Id = 1,
                    Name = "Línea de atención al asegurado",
                    Description = null,
                    PhoneTypeActionId = 1,
                    DescriptionType = AppEnums.TypePhoneService.CallCenter.ToString(),
                    Content = GetPhoneContentLongHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // PhoneLob Ids and names agree with GetOfficeLobs: 1 is MA, 2 is Vital
                            // and 3 is Commercial. A phone's tag therefore has the same Id as the
                            // matching office line of business.
                            Id = 1,
                            Name = "MA",
                        },
                    },
                    FirstNumber = "1.888.555.0101",
                    SecondNumber = "1.866.555.0102",
                    ThirdNumber = null,
                    FirstNumberDisplayText = "Libre de cargos)",
                    SecondNumberDisplayText = "TTY/TDD (audioimpedidos)",
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 2,
                    Name = "Línea de orientación de salud",
                    Description = null,
                    PhoneTypeActionId = 2,
                    DescriptionType = AppEnums.TypePhoneService.TeleConsulta.ToString(),
                    Content = GetPhoneContentShortHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // Same MA tag as the first entry. Each phone entry builds its own
                            // PhoneLob list, so no list instance is shared between entries.
                            Id = 1,
                            Name = "MA",
                        },
                    },
                    FirstNumber = "1.800.555.0104",
                    SecondNumber = "1.855.555.0105",
                    ThirdNumber = null,
                    FirstNumberDisplayText = "",
                    SecondNumberDisplayText = "711 TTY/TDD",
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 3,
                    Name = "Línea de atención al asegurado",
                    Description = null,
                    PhoneTypeActionId = 1,
                    DescriptionType = AppEnums.TypePhoneService.CallCenter.ToString(),
                    Content = GetPhoneContentLongHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // From here the Spanish list switches to the Commercial tag. MA ends
                            // up with two lines (Ids 1 and 2) and Commercial with three (Ids 3 to
                            // 5).
                            Id = 3,
                            Name = "Commercial",
                        },
                    },
                    FirstNumber = "787.555.0106",
                    SecondNumber = "787.555.0107",
                    ThirdNumber = null,
                    FirstNumberDisplayText = "787.555.0106",
                    SecondNumberDisplayText = "711 TTY/TDD (audioimpedidos)",
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 4,
                    Name = "Línea de orientación de salud",
                    Description = null,
                    PhoneTypeActionId = 2,
                    DescriptionType = AppEnums.TypePhoneService.TeleConsulta.ToString(),
                    Content = GetPhoneContentShortHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // Entry 4 repeats entry 2's numbers under a different tag. The Id, not
                            // the number, is what tells entries apart.
                            Id = 3,
                            Name = "Commercial",
                        },
                    },
                    FirstNumber = "1.800.555.0104",
                    SecondNumber = "1.855.555.0105",
                    ThirdNumber = null,
                    FirstNumberDisplayText = "",
                    SecondNumberDisplayText = "711 TTY/TTD (audioimpedidos)",
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 5,
                    Name = "Línea exclusiva para ayudar a manejar situaciones emocionales.",
                    Description = null,
                    PhoneTypeActionId = 3,
                    DescriptionType = AppEnums.TypePhoneService.TeleConsejo.ToString(),
                    Content = GetPhoneContentShortHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new()
                        {
                            // The new() expression is target-typed from List<PhoneLob>, so it
                            // creates the same PhoneLob as the explicit form used in the earlier
                            // entries.
                            Id = 3,
                            Name = "Commercial",
                        },
                    },
                    FirstNumber = "1-877-555-0108",
                    SecondNumber = null,
                    ThirdNumber = null,
                    FirstNumberDisplayText = "",
                    SecondNumberDisplayText = null,
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
            };
        }
        else
        {
            // The English list holds its own data rather than a translation of the Spanish one, so
            // an edit to one list does not carry over to the other. In this list, display texts
            // usually repeat the number with a suffix. A number can still be present while its
            // display text is empty or null, as ThirdNumber in entry 1 and the second and third
            // numbers in entry 6 show. Numbers and texts must therefore be read independently.
            phones = new List<Phone>()
            {
                new Phone
                {
                    // Only entry 3 of this list uses the short hours fragment; every other English
                    // entry uses the long one.
                    Id = 1,
                    Name = "Member support line",
                    PhoneTypeActionId = 1,
                    DescriptionType = AppEnums.TypePhoneService.CallCenter.ToString(),
                    Description = null,
                    Content = GetPhoneContentLongHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            Id = 1,
                            Name = "MA",
                        },
                    },
                    FirstNumber = "1.888.555.0101",
                    SecondNumber = "1.866.555.0102",
                    ThirdNumber = "1.222.555.0103",
                    FirstNumberDisplayText = "1.888.555.0101 (Free Of Charge)",
                    SecondNumberDisplayText = "1.866.555.0102 TTY",
                    ThirdNumberDisplayText = "",
                    IsMain = false,
                },
                new Phone
                {
                    Id = 2,
                    Name = "Health orientation line",
                    PhoneTypeActionId = 2,
                    DescriptionType = AppEnums.TypePhoneService.TeleConsulta.ToString(),
                    Description = null,
                    Content = GetPhoneContentLongHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // SecondNumberDisplayText packs two numbers, separated by a vertical
                            // bar, into one string. Nothing in this class splits it, so any
                            // consumer sees it as a single label.
                            Id = 1,
                            Name = "MA",
                        },
                    },
                    FirstNumber = "1.800.555.0104",
                    SecondNumber = "1.855.555.0105",
                    ThirdNumber = null,
                    FirstNumberDisplayText = "1.800.555.0104",
                    SecondNumberDisplayText = "711 | 1.855.555.0105 TTY/TTD (hearing impaired)",
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 3,
                    Name = "Member support line",
                    PhoneTypeActionId = 1,
                    DescriptionType = AppEnums.TypePhoneService.CallCenter.ToString(),
                    Description = null,
                    Content = GetPhoneContentShortHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // Numbers here use the local 787 format without a leading country
                            // code, unlike the toll-free entries that start with 1.
                            Id = 3,
                            Name = "Commercial",
                        },
                    },
                    FirstNumber = "787.555.0106",
                    SecondNumber = "787.555.0107",
                    ThirdNumber = null,
                    FirstNumberDisplayText = "787.555.0106",
                    SecondNumberDisplayText = "787.555.0107 TTY/TDD (hearing impaired)",
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 5,
                    Name = "Exclusive line to help manage emotional situations.",
                    PhoneTypeActionId = 3,
                    DescriptionType = AppEnums.TypePhoneService.TeleConsejo.ToString(),
                    Description = null,
                    Content = GetPhoneContentLongHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new()
                        {
                            // This entry has only FirstNumber set. SecondNumber, ThirdNumber and
                            // their display texts are null, so code that reads all three slots has
                            // to handle missing values.
                            Id = 3,
                            Name = "Commercial",
                        },
                    },
                    FirstNumber = "1-877-555-0108",
                    SecondNumber = null,
                    ThirdNumber = null,
                    FirstNumberDisplayText = "1-877-555-0108",
                    SecondNumberDisplayText = null,
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
                new Phone
                {
                    Id = 6,
                    Name = "Member support line",
                    PhoneTypeActionId = 1,
                    DescriptionType = AppEnums.TypePhoneService.CallCenter.ToString(),
                    Description = null,
                    Content = GetPhoneContentLongHtml(),
                    Lobs = new List<PhoneLob>
                    {
                        new PhoneLob
                        {
                            // This is the only entry tagged Vital (Id 2), and one of two English
                            // entries with a ThirdNumber. Ids skip 4 in this list, so an Id is not
                            // a position and must not be used as an index.
                            Id = 2,
                            Name = "Vital",
                        },
                    },
                    FirstNumber = "1-800-555-0109",
                    SecondNumber = "787-555-0110",
                    ThirdNumber = "1-855-555-0111",
                    FirstNumberDisplayText = "1-800-555-0109",
                    SecondNumberDisplayText = null,
                    ThirdNumberDisplayText = null,
                    IsMain = false,
                },
            };
        }

        // The response carries only the phone list chosen above; no other field is set.
        return new GetPhonesResponse() { Phones = phones };
    }

    /// <summary>
    /// Completes once the simulated request finishes and returns no data. Callers learn only
    /// whether the task completed or threw, and the form's contents do not change the outcome.
    /// </summary>
    public async Task SendContactForm(ContactForm form)
    {
        await HttpClientHelperMock.MockHttpRequest(); //Simulate http request
    }

    /// <summary>
    /// Returns one reason group holding five reasons with Ids 1 to 5. The group name and the first
    /// reason text are looked up through AppResources. Reasons 2 to 5 are literal strings picked by
    /// IsSpanish.
    /// </summary>
    public async Task<GetContactFormReasonsResponse> GetContactFormReasons()
    {
        // The simulated request is awaited before the reason lists are built, in the same order
        // the other members use.
        await HttpClientHelperMock.MockHttpRequest(); //Simulate http request
        // Declared unassigned for the same definite-assignment reason as the phone list. Exactly
        // one branch fills it.
        List<ContactReason> reasonsItems;
        if (IsSpanish())
        {
            reasonsItems = new List<ContactReason>()
            {
                new ContactReason()
                {
                    // Reason 1 uses the same resource property in both branches. Its displayed
                    // text depends on how AppResources resolves that key, not on the IsSpanish
                    // check that selects this branch.
                    Id = 1,
                    Reason = AppResources.ContactUs_SendForm_ReasonItemMock,
                },
                new ContactReason()
                {
                    Id = 2,
                    Reason = "Consultas sobre mi plan",
                },
                new ContactReason()
                {
                    Id = 3,
                    Reason = "Reclamos de factura",
                },
                new ContactReason()
                {
                    Id = 4,
                    Reason = "Atención del afiliado",
                },
                new ContactReason()
                {
                    Id = 5,
                    Reason = "Otro",
                },
            };
        }
        else
        {
            // Ids match the Spanish list entry for entry, so an Id picked in one language refers
            // to the same reason in the other. For example, Id 3 is "Reclamos de factura" in
            // Spanish and "Bill Claims" in English.
            reasonsItems = new List<ContactReason>()
            {
                new ContactReason()
                {
                    Id = 1,
                    Reason = AppResources.ContactUs_SendForm_ReasonItemMock,
                },
                new ContactReason()
                {
                    Id = 2,
                    Reason = "Questions about my plan",
                },
                new ContactReason()
                {
                    Id = 3,
                    Reason = "Bill Claims",
                },
                new ContactReason()
                {
                    Id = 4,
                    Reason = "Member Support",
                },
                new ContactReason()
                {
                    Id = 5,
                    Reason = "Other",
                },
            };
        }

        // The group's Id and resource-based name are the same in both languages; only its Reasons
        // list depends on the branch taken above.
        var reasonsGroups = new ContactReasonGroup()
        {
            Id = 1,
            Name = AppResources.ContactUs_SendForm_ReasonCategoryMock,
            Reasons = reasonsItems,
        };
        // Wraps the single group in a one-element list, so code that iterates over groups always
        // sees exactly one here.
        return new GetContactFormReasonsResponse() { ReasonGroups = new List<ContactReasonGroup>() { reasonsGroups } };
    }

    /// <summary>
    /// Builds 13 offices for either culture, with Ids 1 to 13 in ascending order. Name,
    /// PrimaryStreet, city, postal codes, coordinates and phone number are the same in both
    /// branches. Description changes language, and AccessForDiabled is set separately in each
    /// branch. Every office has the same latitude and longitude, so any ordering by distance treats
    /// them all as equally far. Office 3 is the only one with IsMain set.
    /// </summary>
    private List<Office> GenerateOfficesByLanguage()
    {
        // Filled with Add calls, so the order of the calls below is the order callers receive.
        var offices = new List<Office>();

        // The culture is read once to choose the branch. Each office's GetOfficeSchedule call
        // reads it again when that office's hours are built.
        if (IsSpanish())
        {
            // Each office calls the three helpers itself, so every office gets its own new lists
            // of lines of business, photos and schedule. Changing one office's list leaves the
            // other offices unchanged.
            offices.Add(new Office
            {
                Id = 1,
                Name = "Centro de Servicio, Plaza Carolina",
                Description = "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet = "Plaza Ejemplo: Av. Principal 100, segundo nivel (al lado del Correo)",
                SecondaryStreet = null,
                Country = "PR",
                City = "Carolina",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Same shared values as office 1. Only Name, PrimaryStreet, City and the accessibility
            // flag differ.
            offices.Add(new Office
            {
                Id = 2,
                Name = "Centro de Servicio, Plaza las Américas",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Plaza Central: 200 Ave. Ejemplo. Segundo nivel, entrada del estacionamiento norte",
                SecondaryStreet = null,
                Country = "PR",
                City = "San Juan",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Listed third although it is the only office with IsMain set. The list is not sorted
            // by that flag, so code that wants the main office has to search for it.
            offices.Add(new Office
            {
                Id = 3,
                Name = "Oficinas Centrales - Roosevelt",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet = "300 Avenida Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "San Juan",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = true,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // SecondaryStreet and FaxNumber are null for every office in both branches, so address
            // and fax rendering must allow for missing values.
            offices.Add(new Office
            {
                Id = 4,
                Name = "Centro de Servicio, Ponce",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet = "400 Ave. Muestra",
                SecondaryStreet = null,
                Country = "PR",
                City = "Ponce",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });

            // Zip4Code and ZipCode hold the same string here and in every other office, so nothing
            // in this data tells the two fields apart.
            offices.Add(new Office
            {
                Id = 5,
                Name = "Centro de Servicio, Mayagüez",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet = "Carretera 500 KM 1.0, Barrio Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Mayagüez",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Offices 6 and 7 have the same Name. Only the Id identifies an office uniquely, so
            // lookups keyed by Name would merge these two.
            offices.Add(new Office
            {
                Id = 6,
                Name = "Centro de Servicio, Caguas",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet = "Carr. #600 KM 1.0 Suite 101, Edificio Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Arecibo",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Second office with the shared Name. Its City value differs from office 6's.
            offices.Add(new Office
            {
                Id = 7,
                Name = "Centro de Servicio, Caguas",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Centro Comercial Ejemplo, Avenida Principal, Esquina Secundaria",
                SecondaryStreet = null,
                Country = "PR",
                City = "Caguas",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // PrimaryStreet is free text including unit details and is not split into structured
            // parts anywhere in this class.
            offices.Add(new Office
            {
                Id = 8,
                Name = "Centro de Servicio, Bayamón",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Plaza Muestra, Carr. 700 (Marginal), Local #1",
                SecondaryStreet = null,
                Country = "PR",
                City = "Bayamón",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Like every office, this one gets three photo slots and all three lines of business
            // from the shared helpers. There is no per-office variation in those lists.
            offices.Add(new Office
            {
                Id = 9,
                Name = "Centro de Servicio, Hatillo",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet = "Plaza Profesional Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Hatillo",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // City ends with a trailing space, so an exact string comparison against the bare city
            // name will not match unless it is trimmed first.
            offices.Add(new Office
            {
                Id = 10,
                Name = "Centro de Servicio, Manatí",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Centro Médico Ejemplo, Calle Principal, Suite 45",
                SecondaryStreet = null,
                Country = "PR",
                City = "Manatí ",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // The street text lists several suite numbers in one string, which shows that
            // PrimaryStreet can hold long, comma-separated content.
            offices.Add(new Office
            {
                Id = 11,
                Name = "Centro de Servicio, Aguadilla",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Carr. # 800, Km. 1.0 Edificio Ejemplo, Segundo Nivel, Oficinas 208, 211 y 212",
                SecondaryStreet = null,
                Country = "PR",
                City = "Aguadilla",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // PrimaryStreet ends with a trailing space, kept as part of the value in both
            // branches.
            offices.Add(new Office
            {
                Id = 12,
                Name = "Centro de Servicio, Guayama",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Carr. 900, KM. 1.0, Centro Comercial Muestra ",
                SecondaryStreet = null,
                Country = "PR",
                City = "Guayama",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });

            // Last Spanish office. Together with the other Add calls this makes 13 entries, which
            // matches the English branch count.
            offices.Add(new Office
            {
                Id = 13,
                Name = "Centro de Servicio, Fajardo",
                Description =
                    "Se ofrece servicio para asegurados de TeltaVan Salud, TeltaVan Advantage y Del Plan Vital con TeltaVan",
                PrimaryStreet =
                    "Centro Comercial Demo Carr. #950 Km. 2, Ave. Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Fajardo",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
        }
        else
        {
            // The English branch mirrors the Spanish one office by office. Only Description is
            // translated, while Name and PrimaryStreet keep the same Spanish text.
            offices.Add(new Office
            {
                Id = 1,
                Name = "Centro de Servicio, Plaza Carolina",
                Description = "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "Plaza Ejemplo: Av. Principal 100, segundo nivel (al lado del Correo)",
                SecondaryStreet = null,
                Country = "PR",
                City = "Carolina",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Same Id, name and address as Spanish office 2. Its accessibility flag comes from
            // this branch's own literal.
            offices.Add(new Office
            {
                Id = 2,
                Name = "Centro de Servicio, Plaza las Américas",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet =
                    "Plaza Central: 200 Ave. Ejemplo. Segundo nivel, entrada del estacionamiento norte",
                SecondaryStreet = null,
                Country = "PR",
                City = "San Juan",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // The main office in this branch as well, again at position three. Its accessibility
            // flag is set independently of the Spanish entry.
            offices.Add(new Office
            {
                Id = 3,
                Name = "Oficinas Centrales - Roosevelt",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "300 Avenida Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "San Juan",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = true,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Office Ids here match the Spanish branch, so a selection kept by Id stays valid when
            // the culture changes between calls.
            offices.Add(new Office
            {
                Id = 4,
                Name = "Centro de Servicio, Ponce",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "400 Ave. Muestra",
                SecondaryStreet = null,
                Country = "PR",
                City = "Ponce",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });

            // Each office again calls GetOfficeSchedule, which reads the culture once more and
            // yields English weekday names in this branch.
            offices.Add(new Office
            {
                Id = 5,
                Name = "Centro de Servicio, Mayagüez",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "Carretera 500 KM 1.0, Barrio Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Mayagüez",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Same Name as office 7, as in the Spanish branch. Id remains the only unique key.
            offices.Add(new Office
            {
                Id = 6,
                Name = "Centro de Servicio, Caguas",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "Carr. #600 KM 1.0 Suite 101, Edificio Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Arecibo",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Second entry with the shared Name, with the same address text as its Spanish
            // counterpart.
            offices.Add(new Office
            {
                Id = 7,
                Name = "Centro de Servicio, Caguas",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet =
                    "Centro Comercial Ejemplo, Avenida Principal, Esquina Secundaria",
                SecondaryStreet = null,
                Country = "PR",
                City = "Caguas",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Apart from the translated Description, every literal matches Spanish office 8.
            offices.Add(new Office
            {
                Id = 8,
                Name = "Centro de Servicio, Bayamón",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet =
                    "Plaza Muestra, Carr. 700 (Marginal), Local #1",
                SecondaryStreet = null,
                Country = "PR",
                City = "Bayamón",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Coordinates and phone number repeat the shared values used by every office.
            offices.Add(new Office
            {
                Id = 9,
                Name = "Centro de Servicio, Hatillo",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "Plaza Profesional Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Hatillo",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // City keeps the same trailing space as in the Spanish branch.
            offices.Add(new Office
            {
                Id = 10,
                Name = "Centro de Servicio, Manatí",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet =
                    "Centro Médico Ejemplo, Calle Principal, Suite 45",
                SecondaryStreet = null,
                Country = "PR",
                City = "Manatí ",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // Same multi-suite street text as Spanish office 11.
            offices.Add(new Office
            {
                Id = 11,
                Name = "Centro de Servicio, Aguadilla",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet =
                    "Carr. # 800, Km. 1.0 Edificio Ejemplo, Segundo Nivel, Oficinas 208, 211 y 212",
                SecondaryStreet = null,
                Country = "PR",
                City = "Aguadilla",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
            // PrimaryStreet keeps its trailing space here as well.
            offices.Add(new Office
            {
                Id = 12,
                Name = "Centro de Servicio, Guayama",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet = "Carr. 900, KM. 1.0, Centro Comercial Muestra ",
                SecondaryStreet = null,
                Country = "PR",
                City = "Guayama",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = false,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });

            // Last English office. It brings the count to 13, matching the Spanish branch.
            offices.Add(new Office
            {
                Id = 13,
                Name = "Centro de Servicio, Fajardo",
                Description =
                    "Service is offered for members with TeltaVan Salud, TeltaVan Advantage and Vital Plan with TeltaVan",
                PrimaryStreet =
                    "Centro Comercial Demo Carr. #950 Km. 2, Ave. Ejemplo",
                SecondaryStreet = null,
                Country = "PR",
                City = "Fajardo",
                Zip4Code = "000920",
                ZipCode = "000920",
                Latitude = 18.413536,
                Longitude = -66.096385,
                PhoneNumber = "(787) 123-9876",
                FaxNumber = null,
                AccessForDiabled = true,
                IsMain = false,
                Lobs = GetOfficeLobs(),
                Photos = GetOfficePhotos(),
                Schedules = GetOfficeSchedule(),
            });
        }

        // The list is returned to GetOffices, which wraps it in the response.
        return offices;
    }

    /// <summary>
    /// Returns 11 entries. Monday to Saturday come first as regular days, followed by five dates
    /// flagged IsHoliday, all with the same "08:00 AM - 06:00 PM" text. The weekday names follow
    /// IsSpanish, while the date strings are identical in both branches. There is no Sunday entry.
    /// </summary>
    private List<OfficeSchedule> GetOfficeSchedule()
    {
        // Declared unassigned. Each branch replaces it with a target-typed new list.
        List<OfficeSchedule> days;
        // Called once per office, so this culture check runs 13 extra times while an office list
        // is being built.
        if (IsSpanish())
        {
            // new() here is target-typed from the declared List<OfficeSchedule>.
            days = new()
            {
                new OfficeSchedule
                {
                    // Regular days carry a weekday name in Day. Holiday entries reuse the same
                    // field for a date, so Day's meaning depends on IsHoliday.
                    Id = 1,
                    Day = "Lunes",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Martes",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Miércoles",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Jueves",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Viernes",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Sábado",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "01/01",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "01/25",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "05/08",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "09/19",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "12/13",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
            };
        }
        else
        {
            // The English list has the same shape and order as the Spanish one, so position N
            // refers to the same day in both languages.
            days = new()
            {
                new OfficeSchedule
                {
                    // Only the weekday names are translated. The Schedule strings stay in AM/PM
                    // form in both branches.
                    Id = 1,
                    Day = "Monday",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Tuesday",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Wednesday",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Thursday",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Friday",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "Saturday",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = false,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "01/01",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "01/25",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "05/08",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "09/19",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
                new OfficeSchedule
                {
                    Id = 1,
                    Day = "12/13",
                    Schedule = "08:00 AM - 06:00 PM",
                    IsHoliday = true,
                },
            };
        }

        // A new list is returned on each call, so offices never share schedule entries.
        return days;
    }

    /// <summary>
    /// Compares the two-letter language name of the manager's current culture with
    /// AppSettingsConstants.SpanishTwoLetterIsoName. The result is recomputed on every call and
    /// never cached, so each public call reflects the culture at the moment it runs.
    /// </summary>
    private bool IsSpanish()
    {
        // The manager is asked for the culture on every check. A different culture reported
        // between calls changes the next result at once.
        var cultureString = _textResourceManager.GetCulture();
        // Only the language part is compared, so regional variants that share the two-letter code
        // count as the same language. The comparison ignores letter case under invariant-culture
        // rules, so a differently cased constant still matches.
        return cultureString.TwoLetterISOLanguageName.Equals(
            AppSettingsConstants.SpanishTwoLetterIsoName,
            StringComparison.InvariantCultureIgnoreCase);
    }

    /// <summary>
    /// Returns a complete HTML document listing three blocks of hours (weekdays, Saturday and
    /// Sunday) in Spanish or English. The text is a verbatim interpolated literal, so quotes are
    /// doubled, and CSS braces are doubled because the $ prefix would otherwise treat single braces
    /// as placeholders. Removing the $ would mean undoubling every brace. Leading and trailing
    /// spaces inside the quotes are part of the returned text.
    /// </summary>
    private string GetPhoneContentLongHtml()
    {
        // The if has no braces. The Spanish return ends the method, so the English literal after
        // it runs only when the check is false.
        if (IsSpanish())
            return $@"       <!DOCTYPE html>
       <html lang=""es"">
       
       <head>
           <meta charset=""UTF-8"" />
           <meta name=""viewport"" content=""width=device-width,initial-scale=1,maximum-scale=1"" />
           <style>
               @import url(""https://fonts.googleapis.com/css2?family=Open+Sans:wght@400;700&display=swap"");
           </style>
           <title></title>
       </head>
       
       <body style=""font-size: large; color: black; text-align: start; font-family: 'Open Sans', sans-serif;"">
           <p>
               <strong class=""days"">Lunes a Viernes</strong>
               <br />
               <span class=""hours"">07:30 AM a 08:00 PM (AST)</span> 
           </p>
           <p>
               <strong class=""days"">Sábados</strong>
               <br />
               <span class=""hours"">09:00 AM a 06:00 PM (AST)</span> 
           </p>
           <p>
               <strong class=""days"">Domingos</strong>
               <br />
               <span class=""hours"">11:00 AM a 05:00 PM (AST)</span> 
           </p>
           <style>
               body {{
                   margin-block: 0;
               }}
               p {{
                   margin-block: 0.5rem;
               }}
               p .days {{
                   font-size: 1.2rem;
               }}
               .hours {{
                   display: inline-block;
                   margin-block-start: 0.3rem;
                   color: black;
               }}
           </style>
       </body>
       
       </html>             ";
        // Same markup as the Spanish document, with translated labels and lang set to en. The font
        // is pulled in by a CSS @import, so without network access the renderer falls back to the
        // sans-serif entry in the font-family list.
        return $@"       <!DOCTYPE html>
       <html lang=""en"">
       
       <head>
           <meta charset=""UTF-8"" />
           <meta name=""viewport"" content=""width=device-width,initial-scale=1,maximum-scale=1"" />
           <style>
               @import url(""https://fonts.googleapis.com/css2?family=Open+Sans:wght@400;700&display=swap"");
           </style>
           <title></title>
       </head>
       
       <body style=""font-size: large; color: black; text-align: start; font-family: 'Open Sans', sans-serif;"">
           <p>
               <strong class=""days"">Monday thru Friday</strong>
               <br /> 
               <span class=""hours"">07:30 AM to 08:00 PM (AST)</span>
           </p>
           <p>
               <strong class=""days"">Saturday</strong>
               <br />
               <span class=""hours"">09:00 AM to 06:00 PM (AST)</span>
           </p>
           <p>
               <strong class=""days"">Sunday</strong>
               <br />
               <span class=""hours"">11:00 AM to 05:00 PM (AST)</span>
           </p>
           <style>
               body {{
                   margin-block: 0;
               }}
               p {{
                   margin-block: 0.5rem;
               }}
               p .days {{
                   font-size: 1.2rem;
               }}
               .hours {{
                   display: inline-block;
                   margin-block-start: 0.3rem;
                   color: black;
               }}
           </style>
       </body>
       </html>";
    }

    /// <summary>
    /// Returns a one-block HTML document covering all seven days with a single hours range. It uses
    /// the same head, body style and CSS rules as the long version, so style changes have to be
    /// made in all four literals.
    /// </summary>
    private string GetPhoneContentShortHtml()
    {
        // Here the Spanish branch has braces and the English literal follows the block. Both forms
        // give the same either/or result.
        if (IsSpanish())
        {
            // Braces in the style block are doubled for the same interpolated-literal reason as in
            // the long version.
            return $@"       <!DOCTYPE html>
       <html lang=""es"">
       
       <head>
           <meta charset=""UTF-8"" />
           <meta name=""viewport"" content=""width=device-width,initial-scale=1,maximum-scale=1"" />
           <style>
               @import url(""https://fonts.googleapis.com/css2?family=Open+Sans:wght@400;700&display=swap"");
           </style>
           <title></title>
       </head>
       
       <body style=""font-size: large; color: black; text-align: start; font-family: 'Open Sans', sans-serif;"">
           <p>
               <strong class=""days"">Lunes a Domingo</strong>
               <br />
               <span class=""hours"">08:00 AM a 08:00 PM</span>
           </p>
           <style>
               body {{
                   margin-block: 0;
               }}
               p {{
                   margin-block: 0.5rem;
               }}
               p .days {{
                   font-size: 1.2rem;
               }}
               .hours {{
                   display: inline-block;
                   margin-block-start: 0.3rem;
                   color: black;
               }}
           </style>
       </body>
       </html>      ";
        }

        // English single-block document. The inline body style and the trailing style element
        // together set the font, colour and spacing.
        return $@"       <!DOCTYPE html>
       <html lang=""en"">
       
       <head>
           <meta charset=""UTF-8"" />
           <meta name=""viewport"" content=""width=device-width,initial-scale=1,maximum-scale=1"" />
           <style>
               @import url(""https://fonts.googleapis.com/css2?family=Open+Sans:wght@400;700&display=swap"");
           </style>
           <title></title>
       </head>
       
       <body style=""font-size: large; color: black; text-align: start; font-family: 'Open Sans', sans-serif;"">
           <p>
               <strong class=""days"">Monday thru Sunday</strong>
               <br />
               <span class=""hours"">08:00 AM to 08:00 PM (AST)</span> 
           </p>
           <style>
               body {{
                   margin-block: 0;
               }}
               p {{
                   margin-block: 0.5rem;
               }}
               p .days {{
                   font-size: 1.2rem;
               }}
               .hours {{
                   display: inline-block;
                   margin-block-start: 0.3rem;
                   color: black;
               }}
           </style>
       </body>
       
       </html> ";
    }

    /// <summary>
    /// Returns three photo slots whose Id and Order both run from 1 to 3. The slots carry no image
    /// data; GetOfficePhoto is the member that returns photo bytes. The method is static because it
    /// reads no instance state and does not depend on culture.
    /// </summary>
    private static List<OfficePhoto> GetOfficePhotos()
    {
        // A new list and new OfficePhoto objects are created on every call, so each office owns
        // separate slot objects.
        return new List<OfficePhoto>
        {
            new() { Id = 1, Order = 1 },
            new() { Id = 2, Order = 2 },
            new() { Id = 3, Order = 3 },
        };
    }

    /// <summary>
    /// Returns three lines of business with the same Id-to-name pairing the phone entries use. The
    /// method is static and does not depend on culture, so the names are identical in both
    /// languages.
    /// </summary>
    private static List<OfficeLob> GetOfficeLobs()
    {
        // A new list is created on every call, so every office gets its own copy of these three
        // entries.
        return new List<OfficeLob>
        {
            new() { Id = 1, Name = "MA" },
            new() { Id = 2, Name = "Vital" },
            new() { Id = 3, Name = "Commercial" },
        };
    }
}
