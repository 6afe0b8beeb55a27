/*
 * Implements IHealthService by building its records in code on every call instead of reading them
 * from a server. Most methods first await HttpClientHelperMock.MockHttpRequest, and some add their
 * own Task.Delay, so callers always see an asynchronous wait before data arrives. Three list
 * methods (consultations and referrals, alerts and medical equipment) page their full list with
 * the same Skip/Take formula and report the unpaged count in TotalItems. The other list methods
 * ignore their request and return every record. The two PDF methods download one fixed remote file
 * with a short-lived HttpClient and return null if that download throws. No state is kept between
 * calls, so they may come in any order.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Implementations;

/// <summary>
/// Every call builds new objects, so a caller that changes a returned list or item does not affect
/// later calls.
/// </summary>
public class HealthServiceMock : IHealthService
{
    /// <summary>
    /// There are no fields to set up, so a single instance can be shared across the app.
    /// </summary>
    public HealthServiceMock()
    {
    }
    /// <summary>
    /// Builds fourteen consultation/referral records with Ids 1 to 14, alternating InProgress (odd
    /// Ids, ophthalmology) and Responded (even Ids, cardiology), then returns only the page the
    /// filter asks for. Only PageNumber and PageSize are read from filter, and a null filter throws
    /// when the page is cut.
    /// </summary>
    public async Task<GetConsultationsAndReferralsResponse> GetConsultationsAndReferrals(GetReferralsConsultationsRequest filter)
    {
        // This is awaited before anything else, so every caller waits through it even when the
        // requested page turns out empty.
        await HttpClientHelperMock.MockHttpRequest();

        var response = new GetConsultationsAndReferralsResponse
        {
            ConsultationsAndReferrals = new List<ConsultationAndReferral>
            {
                new()
                {
                    // Date takes DateTimeOffset.Now as each initializer runs, so all fourteen
                    // records carry the moment of this call, possibly a few ticks apart, and two
                    // calls never return the same timestamps. InProgress records leave
                    // RespondBySpecialtyName empty, while Responded ones fill it.
                    Id = 1,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 2,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = "(Internal medicine)",
                    Specialty = "Cardiology"
                },
                new()
                {
                    Id = 3,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 4,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = "(Internal medicine)",
                    Specialty = "Cardiology"
                },
                new()
                {
                    Id = 5,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 6,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = "(Internal medicine)",
                    Specialty = "Cardiology"
                },
                new()
                {
                    Id = 7,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 8,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = " (Internal medicine)",
                    Specialty = "Cardiology"
                },
                new()
                {
                    Id = 9,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 10,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = "(Internal medicine)",
                    Specialty = "Cardiology"
                },
                new()
                {
                    Id = 11,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 12,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = "(Internal medicine)",
                    Specialty = "Cardiology"
                },
                new()
                {
                    Id = 13,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.InProgress,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = " (Internal medicine)",
                    RespondByProviderName = "Peter Lang Osborne",
                    RespondBySpecialtyName = string.Empty,
                    Specialty = "Ophthalmology"
                },
                new()
                {
                    Id = 14,
                    Date = DateTimeOffset.Now,
                    Status = ReferralsAndConsultationStatus.Responded,
                    RequestingProviderName = "Daniel Brooks Harlow",
                    RequestingSpecialtyName = "(Internal medicine)",
                    RespondByProviderName = "Victor Hale Dunmore",
                    RespondBySpecialtyName = "(Internal medicine)",
                    Specialty = "Cardiology"
                }
            }
        };

        // The count is taken before the list is cut down, so TotalItems stays 14 for every page.
        // Moving this below the next statement would make it report the page size instead.
        response.TotalItems = response.ConsultationsAndReferrals.Count;
        // Pages are 1-based: PageNumber 2 with PageSize 5 skips 5 and takes Ids 6 to 10, and page
        // 3 gives only Ids 11 to 14. A page past the end yields an empty list with TotalItems
        // still 14. PageNumber 0 makes the skip count negative, which Skip treats as zero, so page
        // 0 returns the same items as page 1. A PageSize of 0 or less returns nothing. The product
        // is computed in int, so very large values wrap around in the default unchecked context.
        response.ConsultationsAndReferrals = response.ConsultationsAndReferrals
            .Skip((filter.PageNumber - 1) * filter.PageSize)
            .Take(filter.PageSize)
            .ToList();

        // The records that fell outside the page are dropped and only the trimmed list goes back.
        return response;

    }
    /// <summary>
    /// Returns eight alerts, paged like the consultations list. Alerts 1, 4, 5 and 8 share one
    /// text, 2 and 6 share another, and 3 and 7 a third, so only AlertMasterId tells them apart.
    /// Only PageNumber and PageSize are read from request.
    /// </summary>
    public async Task<AlertsResponse> GetPendingAlerts(GetPendingAlertsRequest request)
    {
        // Waits a fixed 2.5 seconds with Task.Delay and, unlike the other methods, never calls
        // HttpClientHelperMock.MockHttpRequest.
        await Task.Delay(2500);
        // Alerts are added in AlertMasterId order 1 to 8, which is also the order pages are cut
        // from.
        var listAlerts = new List<MemberAlerts>();
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "Remember to get your mammogram screening as soon as possible.",
            AlertTip = "Talk to your doctor or contact us for more information.",
            AlertMasterId = 1
        });
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "You have recently been admitted from a hospital.",
            AlertTip = "Remember to visit your doctor on or before 7 days after hospital discharge to determine the best treatment plan for you and prevent readmission.",
            AlertMasterId = 2
        });
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "Ask your doctor to prescribe a statin medication.",
            AlertTip = "If you have a prescription visit your preferred pharmacy and get it dispensed.",
            AlertMasterId = 3
        });
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "Remember to get your mammogram screening as soon as possible.",
            AlertTip = "Talk to your doctor or contact us for more information.",
            AlertMasterId = 4
        });
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "Remember to get your mammogram screening as soon as possible.",
            AlertTip = "Talk to your doctor or contact us for more information.",
            AlertMasterId = 5
        });

        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "You have recently been admitted from a hospital.",
            AlertTip = "Remember to visit your doctor on or before 7 days after hospital discharge to determine the best treatment plan for you and prevent readmission.",
            AlertMasterId = 6
        });
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "Ask your doctor to prescribe a statin medication.",
            AlertTip = "If you have a prescription visit your preferred pharmacy and get it dispensed.",
            AlertMasterId = 7
        });
        listAlerts.Add(new MemberAlerts()
        {
            AlertDescription = "Remember to get your mammogram screening as soon as possible.",
            AlertTip = "Talk to your doctor or contact us for more information.",
            AlertMasterId = 8
        });
        // Uses the same 1-based paging as GetConsultationsAndReferrals: PageNumber 2 with PageSize
        // 3 skips 3 and returns AlertMasterId 4, 5 and 6, while page 3 returns only 7 and 8.
        var alerts = listAlerts
                   .Skip((request.PageNumber - 1) * request.PageSize)
                   .Take(request.PageSize).ToList();

        // TotalItems reads the full listAlerts count of 8, not the page size, because alerts is a
        // separate list made by ToList.
        return new AlertsResponse
        {
            TotalItems = listAlerts.Count,
            AlertsList = alerts
        };
    }
    /// <summary>
    /// Writes the request to the console as JSON, then reports success. Nothing is stored, so
    /// alerts returned by GetPendingAlerts are unchanged afterwards.
    /// </summary>
    public async Task<bool> SaveReadAlert(SaveReadAlertRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();
        // Newtonsoft.Json serializes the request's public properties, and a null request becomes
        // the text null rather than throwing.
        System.Console.WriteLine(Newtonsoft.Json.JsonConvert.SerializeObject(request));
        // Adds a further 2 seconds after the helper wait, so the whole call takes at least that
        // long.
        await Task.Delay(2000);
        // The result is always true whenever the method gets this far.
        return await Task.FromResult(true);
    }
    /// <summary>
    /// Returns three medication records whatever the request holds. No paging is applied, so every
    /// page gets the same three entries.
    /// </summary>
    public async Task<MedicationResponse> GetMedications(GetMedicationsRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();

        // TotalItems is the literal 3 rather than a count, so it matches the list only while
        // exactly three medications are added below.
        MedicationResponse medicationResponse = new()
        {
            TotalItems = 3
        };

        var medications = new List<Medication>();
        // Dates are relative to the moment of the call: one year back here, two months back for
        // the second entry and two months back plus ten days for the third, so the list runs from
        // oldest to newest. This entry sets no ProviderSpeciality, so that property keeps its
        // default.
        medications.Add(new Medication
        {
            MedicationName = "Amlodipine tab 5mg 5mg tab(s)",
            ProviderName = "Samuel Reed Whitfield",
            MedicationDate = DateTime.Now.AddYears(-1),
            PharmacyName = "Walmart pharmacy 10-5793",
            RefillsAvailable = 1,
            DaysSupply = 5
        });
        medications.Add(new Medication
        {
            MedicationName = "Levothyroxine 88mcg Tablets",
            ProviderName = "Laura Finch",
            ProviderSpeciality = "Psychiatry",
            MedicationDate = DateTime.Now.AddMonths(-2),
            PharmacyName = "Walmart pharmacy 10-5793",
            RefillsAvailable = 1,
            DaysSupply = 10
        });
        // This entry's provider name and speciality are several times longer than those of the
        // other two.
        medications.Add(new Medication
        {
            MedicationName = "Altorvastatin 40mg Tablets",
            ProviderName = "Samuel Reed Whitfield Samuel Reed Whitfield Samuel Reed Whitfield Samuel Reed Whitfield",
            MedicationDate = DateTime.Now.AddMonths(-2).AddDays(10),
            ProviderSpeciality = "Speciality Speciality Speciality Speciality",
            PharmacyName = "Walmart pharmacy 10-5793",
            RefillsAvailable = 1,
            DaysSupply = 15
        });
        // The list is assigned after all three Adds, so the response holds the complete set.
        medicationResponse.Medications = medications;

        return medicationResponse;
    }
    /// <summary>
    /// Downloads one fixed PDF from a public web address and returns its bytes. The request is
    /// never read, so every care summary is the same file.
    /// </summary>
    public async Task<GetPDFResponse> GetCareSummary(GetCareSummaryPDFRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();

        // Declared outside the using block so the bytes are still in scope when the response is
        // built after the client is disposed.
        byte[]? result = null;

        // A new HttpClient is created for each call and disposed when the block ends.
        using (var httpClient = new HttpClient())
        {
            try
            {
                // GetByteArrayAsync throws on a network failure or a non-success status code, and
                // either case lands in the catch below.
                result = await httpClient.GetByteArrayAsync("https://www.w3.org/WAI/ER/tests/xhtml/testfiles/resources/pdf/dummy.pdf");
            }
            catch (Exception ex)
            {
                // On any failure the method returns null instead of a GetPDFResponse, so callers
                // must check for null before reading FileName or File.
                return null;
            }
        }

        // File carries the bytes exactly as GetByteArrayAsync returned them, ContentType is set to
        // BASE64 and FileName is fixed.
        return await Task.FromResult(new GetPDFResponse
        {
            ContentType = GetPDFResponse.ResponsePDFFormat.BASE64,
            FileName = "dummy.pdf",
            File = result
        });

    }
    /// <summary>
    /// Returns ambulatory procedures chosen by member id: six entries for the one id written in the
    /// code and a single entry for any other id. Paging fields and TotalItems are left untouched.
    /// </summary>
    public async Task<GetOtherAmbulatoryProceduresResponse> GetOtherAmbulatoryProcedures(GetOtherAmbulatoryProceduresRequest filters)
    {
        await HttpClientHelperMock.MockHttpRequest();

        // Adds 5 seconds on top of the helper wait before any data is built.
        await Task.Delay(5000);

        // Starts with an empty list so the property is never null, although both branches below
        // replace it.
        GetOtherAmbulatoryProceduresResponse response = new()
        {
            OtherAmbulatoryProcedures = new()
        };

        // Equals is called on filters.MemberId, so a null MemberId throws here, and only an exact
        // match takes this branch.
        if (filters.MemberId.Equals("0012345671303"))
        {
            var procedures = new List<OtherAmbulatoryProcedures>()
            {
                new()
                {
                    // Every date is DateTimeOffset.Now at the time of the call. Entries 1, 3 and 5
                    // repeat the same provider and service.
                    Date = DateTimeOffset.Now,
                    Provider = "Thomas A. Wells Barton",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Nebulizer with compressor"
                },
                new()
                {
                    Date = DateTimeOffset.Now,
                    Provider = "Nora M. Keller Voss",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Body mass index docd"
                },
                new()
                {
                    Date = DateTimeOffset.Now,
                    Provider = "Thomas A. Wells Barton",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Nebulizer with compressor"
                },
                new()
                {
                    Date = DateTimeOffset.Now,
                    Provider = "Nora M. Keller Voss",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Diabetes outpt self-mgt svcs, indiv per 30 min"
                },
                new()
                {
                    Date = DateTimeOffset.Now,
                    Provider = "Thomas A. Wells Barton",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Nebulizer with compressor"
                },
                new()
                {
                    Date = DateTimeOffset.Now,
                    Provider = "Nora M. Keller Voss",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Diast bp 80 mm hg"
                },
            };

            response.OtherAmbulatoryProcedures = procedures;
        }
        else
        {
            // Any other member id, including an empty one, gets only the first entry of the longer
            // list.
            var procedures = new List<OtherAmbulatoryProcedures>()
            {
                new()
                {
                    Date = DateTimeOffset.Now,
                    Provider = "Thomas A. Wells Barton",
                    RequestingPhysician = "Samuel R. Reed Whitfield",
                    Service = "Nebulizer with compressor"
                },
            };
            response.OtherAmbulatoryProcedures = procedures;
        }
        // No TotalItems is set, so it keeps the response type's default value.
        return response;
    }
    /// <summary>
    /// Follows the same download and null-on-failure path as GetCareSummary. The filter is not
    /// read, so this PDF is the same file as the care summary.
    /// </summary>
    public async Task<GetPDFResponse> GetConsultationsAndReferralsPDF(GetReferralsConsultationsPDFRequest filter)
    {
        await HttpClientHelperMock.MockHttpRequest();

        byte[]? result = null;

        using (var httpClient = new HttpClient())
        {
            try
            {
                result = await httpClient.GetByteArrayAsync("https://www.w3.org/WAI/ER/tests/xhtml/testfiles/resources/pdf/dummy.pdf");
            }
            catch (Exception ex)
            {
                // Returning null means no response object exists, so a caller has no FileName or
                // ContentType to inspect after a failed download.
                return null;
            }
        }

        // Returned directly rather than through Task.FromResult, which makes no difference to the
        // awaiting caller.
        return new GetPDFResponse
        {
            ContentType = GetPDFResponse.ResponsePDFFormat.BASE64,
            FileName = "dummy.pdf",
            File = result
        };


    }
    /// <summary>
    /// Returns three emergency room visits regardless of the request, with no paging. TotalItems is
    /// the literal 3, so it must be kept in step with the number of Adds below.
    /// </summary>
    public async Task<EmergencyRoomVisitsResponse> GetEmergencyRoomVisits(GetEmergencyRoomVisitsRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();

        EmergencyRoomVisitsResponse emergencyVisitsResponse = new()
        {
            TotalItems = 3
        };

        var emergencyVisits = new List<EmergencyRoomVisit>();
        // VisitDate is relative to the call time: the first two visits are two months back, and
        // the third is one month back plus ten days.
        emergencyVisits.Add(new EmergencyRoomVisit
        {
            VisitDate = DateTime.Now.AddMonths(-2),
            Diagnosis = "Abnormal involuntary movement",
            Hospital = "Sample Regional Medical Center"
        });
        emergencyVisits.Add(new EmergencyRoomVisit
        {
            VisitDate = DateTime.Now.AddMonths(-2),
            Diagnosis = "Viral infection of unspecified site",
            Hospital = "Sample Regional Medical Center"
        });
        // Diagnosis and Hospital here are far longer than in the other two entries.
        emergencyVisits.Add(new EmergencyRoomVisit
        {
            VisitDate = DateTime.Now.AddMonths(-1).AddDays(10),
            Diagnosis = "Abnormal involuntary movement, Viral infection of unspecified site - bnormal involuntary movement, Viral infection of unspecified site - bnormal involuntary movement, Viral infection of unspecified site - bnormal involuntary movement, Viral infection of unspecified site",
            Hospital = "Sample Regional Medical Center - Sample Regional Medical Center - Sample Regional Medical Center - Sample Regional Medical Center",
        });
        emergencyVisitsResponse.EmergencyRooms = emergencyVisits;

        return emergencyVisitsResponse;
    }
    /// <summary>
    /// Returns three medical visits whatever the request says, with no paging. Each physician's
    /// specialty is written in parentheses inside the Physician string rather than kept in a
    /// separate field.
    /// </summary>
    public async Task<MedicalVisitsResponse> GetMedicalVisits(GetMedicalVisitsRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();

        var response = new MedicalVisitsResponse();
        // TotalItems is fixed at 3 to match the three entries assigned next, not computed from the
        // list.
        response.TotalItems = 3;
        response.MedicalVisits = new List<MedicalVisit>
        {
            new()
            {
                // All three visits are dated two months before the call.
                VisitDate = DateTime.Now.AddMonths(-2),
                Physician = "Albert M. Crane Holt (Hematology/Oncology)",
                Diagnosis = "Purpura and other hemorrhagic conditions; throbocytopenia, unspecified"
            },
            new()
            {
                VisitDate = DateTime.Now.AddMonths(-2),
                Physician = "Victor Hale Dunmore (Interventional cardiology)",
                Diagnosis = "Angina pectoris; unstable angina",
            },new()
            {
                VisitDate = DateTime.Now.AddMonths(-2),
                Physician = "Edward Pike Morrow (General practice)",
                Diagnosis = "Cough, unspecified",
            }
        };
        return response;
    }
    /// <summary>
    /// Returns eleven identical equipment records, paged with the same 1-based formula used for
    /// consultations and alerts. The request is read only for PageNumber and PageSize.
    /// </summary>
    public async Task<MedicalEquipmentResponse> GetMedicalEquipment(GetMedicalEquipmentRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();

        var response = new MedicalEquipmentResponse
        {
            MedicalEquipments = new()
            {
                new MedicalEquipment
                {
                    // RequestingDate is a fixed calendar date, unlike the other methods, whose
                    // dates move with the current time.
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                },
                new MedicalEquipment
                {
                    MemberId = "0123132123",
                    RequestingDate = new DateTime(2024,2,1),
                    Service = "Nebulizer with compressor",
                    OrderingPhysician = "Martin Shaw",
                    ServicingProvider = "Northside Care Clinic"
                }

            }
        };

        // The page is cut first from the full eleven items: PageNumber 2 with PageSize 5 skips 5
        // and takes 5, page 3 yields 1 and page 4 yields none.
        var list = response.MedicalEquipments.Skip((request.PageNumber - 1) * request.PageSize).Take(request.PageSize).ToList();
        // The count is taken while MedicalEquipments still holds all eleven items, so TotalItems
        // is 11 on every page. This line must stay above the next assignment.
        response.TotalItems = response.MedicalEquipments.Count();
        // Replaces the full list with the page, so only the requested slice reaches the caller.
        response.MedicalEquipments = list;

        return response;
    }
}
