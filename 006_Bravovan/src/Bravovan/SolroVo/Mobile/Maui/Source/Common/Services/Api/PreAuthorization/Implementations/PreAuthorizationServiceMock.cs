/*
 * Serves a fixed in-memory set of pre-authorization records in place of a real service call, so
 * screens that page through pre-authorizations can run without a backend. The single method first
 * awaits HttpClientHelperMock.MockHttpRequest and then a five-second delay. It then builds
 * fourteen parent records, each with its own lists of service codes and diagnosis codes, and
 * finally cuts one page out of that list using the caller's page number and page size. No state is
 * kept between calls: every call rebuilds all records and stamps their dates from the clock at
 * that moment.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Requets;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Implementations;

/// <summary>
/// Implements IPreAuthorizationService with no fields and no constructor arguments, so an instance
/// needs no setup and any number of instances behave the same. All data lives inside
/// GetPreAuthorizations, so call sites typed to the interface do not change when this type replaces
/// another implementation. Adding records or changing statuses means editing the initializer in
/// that method and keeping TotalItems in step with the list.
/// </summary>
public class PreAuthorizationServiceMock : IPreAuthorizationService
{
    /// <summary>
    /// Returns one page of the fixed record list. Only PageNumber and PageSize are read from
    /// filter, and only after both awaits finish. No member, status or date filtering happens, so
    /// any other criteria the request carries have no effect on the result. A null filter therefore
    /// fails with a NullReferenceException about five seconds into the call, not at entry. The
    /// method takes no cancellation token, so a caller that stops caring about the result still
    /// waits out the full delay before the task completes.
    /// </summary>
    public async Task<PreAuthorizationsResponse> GetPreAuthorizations(GetPreAuthorizationsRequest filter)
    {
        // Runs first and is awaited, so its completion gates everything after it. An exception
        // from this call reaches the caller before the delay starts and before any record is
        // built.
        await HttpClientHelperMock.MockHttpRequest();
        // Adds a fixed five-second wait after the helper call, so every request takes at least
        // five seconds, whatever page it asks for. Any busy state a screen shows while awaiting
        // this method stays visible for at least that long. Task.Delay does not block the calling
        // thread during the wait. Lowering the value shortens the wait but does not change the
        // data returned.
        await Task.Delay(5000);

        // The whole data set is built here as one object initializer, after the waits, so each
        // call allocates new record and child objects. A caller that edits a returned item does
        // not affect what later calls return. Order matters because the paging below slices by
        // position, so moving an entry moves it to another page. In order, the entries are one
        // VALID, one CANCELED, one PENDING, one NOT_COVERED, one EXPIRED, one REJECT, one
        // INFORMATION_REQUESTED, one VOID, and six more PENDING, seven PENDING in all.
        var response = new PreAuthorizationsResponse
        {
            Preauthorizations =
                new List<ApiResources.PreAuthorization>
                {
                    new()
                    {
                        // First record, and the only one whose Id ends in 58. Its Requested is the
                        // moment of the call and its Determination is ten days later, so it is
                        // also the only record with a determination date in the future. Every
                        // child below repeats this Id in PreAuthorizationId, which is how a child
                        // points back to its parent in this data. For any page size of at least
                        // one, page one starts with this VALID record.
                        Id = 19040411458,
                        EventId = "Event 1",
                        Status = PreAuthorizationStatuses.VALID,
                        Requested = DateTimeOffset.Now,
                        MemberId = "Member 1",
                        MemberLastName = "Last Name 1",
                        MemberName = "Name 1",
                        Determination = DateTimeOffset.Now.AddDays(10),
                        OrderingProviderNpi = "111",
                        OrderingProviderLastName = "Lane Doe",
                        OrderingProviderName = "Jane",
                        ServicingProviderNpi = "222",
                        ServicingProviderLastName = "Stone Hill",
                        ServicingProviderName = "John",
                        PcpNpi = "PCP NPI 1",
                        PcpLastName = "PCP Last Name 1",
                        PcpName = "PCP Name 1",
                        StatusDetail = "StatusDetail 1",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // The first record's seven service codes form the largest service
                                // list in the set; every other record has exactly two. Child Ids
                                // run from 1 to 7 and restart under each parent, so service Id 1
                                // appears under every record. Each ServiceStart and ServiceEnd
                                // reads DateTimeOffset.Now separately, so the values differ by
                                // however long the initializer takes to run. Each service spans
                                // one day from its start. DeletedDate is null on every child here
                                // and throughout the set.
                                Id = 1,
                                PreAuthorizationId = 19040411458,
                                Code = "74263",
                                CodeDescription = "CT colonography",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411458,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411458,
                                Code = "HAF.24",
                                CodeDescription = "Release trigeminal nerve, percutaneous approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411458,
                                Code = "3006F",
                                CodeDescription = "Chest X-ray results documented and reviewed",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411458,
                                Code = "0079U",
                                CodeDescription =
                                    "Comparative DNA analysis using multiple selected single - nucleotide polymorphisms(SNPs), urine, and buccal DNA, for specimen identify verification",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 6,
                                PreAuthorizationId = 19040411458,
                                Code = "32666",
                                CodeDescription = "Thoracoscopy w/wedge resect",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 7,
                                PreAuthorizationId = 19040411458,
                                Code = "V2220",
                                CodeDescription = "Lens bifocal add over 3.25d",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Seven diagnosis entries for the first record, and the codes
                                // repeat. C50.111 appears under Ids 1, 3 and 5, A03.0 under Ids 2
                                // and 6, and C44.111 under Ids 4 and 7, so only the Id tells the
                                // rows apart. Grouping or deduplicating these by Code reduces the
                                // seven to three. These children set no service dates, only the
                                // code, its description and a null DeletedDate.
                                Id = 1,
                                PreAuthorizationId = 19040411458,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411458,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411458,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411458,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411458,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 6,
                                PreAuthorizationId = 19040411458,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 7,
                                PreAuthorizationId = 19040411458,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.CANCELED,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 2",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Second record, status CANCELED, requested ten days before the
                                // call and determined five days before. Every record after the
                                // first uses these same two offsets. Eleven records from here on
                                // share the Id 19040411459, so Id alone does not single out one
                                // record in this set. StatusDetail, numbered 2 through 14 in list
                                // order, is the field that differs on each. Its two services are
                                // ABC123 and 111.8, and every record after the first has those
                                // same two.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Four diagnoses for the CANCELED record: C50.111, A03.0, C50.111
                                // and C44.111, the same first four as under the first record. Each
                                // has a PreAuthorizationId that matches its parent. With PageSize
                                // 1 and PageNumber 2, the page skips one entry and holds only this
                                // record, so a detail screen fed from that page sees these six
                                // children in total.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 3",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Third record, and the first of the seven PENDING records. Apart
                                // from Status and StatusDetail, its header fields match the
                                // CANCELED record above, including member, providers and EventId.
                                // With PageSize 2 and PageNumber 2, the code skips (2 − 1) × 2 = 2
                                // entries and returns this record followed by the NOT_COVERED one.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Only two diagnoses here, C50.111 and A03.0. Among all records,
                                // only the list under StatusDetail 12, which has a single entry,
                                // is shorter. A screen listing both child kinds for this record
                                // shows two service rows and two diagnosis rows.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.NOT_COVERED,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 4",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Fourth record, status NOT_COVERED, StatusDetail 4. Its two
                                // service children match those of the CANCELED and PENDING records
                                // exactly: same Ids, same codes and same PreAuthorizationId. Only
                                // the parent object they hang from tells them apart, so a lookup
                                // across records by PreAuthorizationId and child Id finds several
                                // matches.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Four diagnoses in the same order as under the CANCELED record,
                                // C50.111, A03.0, C50.111 and C44.111, with Ids 1 to 4 and the
                                // parent's Id as PreAuthorizationId.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.EXPIRED,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 5",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Fifth record, status EXPIRED. With PageSize 5 it is the last
                                // item of page one, because PageNumber 1 skips (1 − 1) × 5 = 0
                                // entries and takes entries 1 through 5. Like every record after
                                // the first, its Determination lies five days before the call.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Four diagnoses that repeat the C50.111, A03.0, C50.111, C44.111
                                // pattern, with Ids 1 to 4 and the parent's Id as
                                // PreAuthorizationId.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.REJECT,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 6",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Sixth record, status REJECT. With PageSize 5 and PageNumber 2,
                                // the code computes Skip((2 − 1) × 5) = Skip(5). This record then
                                // becomes the first item of that page, followed by the records
                                // with StatusDetail 7 to 10.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Seven diagnoses, the largest diagnosis list size in the set,
                                // which it shares with the first record and with those carrying
                                // StatusDetail 7 and 10. The codes run C50.111, A03.0, C50.111,
                                // C44.111, then C50.111, A03.0 and C44.111 again under Ids 5 to 7.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 6,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 7,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.INFORMATION_REQUESTED,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 7",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Seventh record, and the only one with status
                                // INFORMATION_REQUESTED. With PageSize 3 it is the first item of
                                // page three, since Skip((3 − 1) × 3) = Skip(6) passes over the
                                // first six records.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Seven diagnoses with the same codes, in the same order, as under
                                // the REJECT record above.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 6,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 7,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2 VOID",
                        Status = PreAuthorizationStatuses.VOID,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 8",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Eighth record, status VOID. It is the only record whose EventId
                                // differs from the shared "Event 2" value, so grouping records by
                                // EventId puts it in a group of its own. With PageSize 4 and
                                // PageNumber 2, the code skips four entries and returns records
                                // five through eight, ending with this one.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Five diagnoses: the first five of the seven-item sequence, so
                                // C50.111 appears a third time under Id 5 and there is no trailing
                                // A03.0 or C44.111.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 9",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Ninth record, PENDING, StatusDetail 9. Every record from here to
                                // the end is PENDING, so a page that starts at or after this
                                // position contains only that status. With PageSize 8 and
                                // PageNumber 2, the code skips eight entries and starts with this
                                // record.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Three diagnoses, C50.111, A03.0 and C50.111, so the code C50.111
                                // appears twice under different Ids within this one record.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 10",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Tenth record, PENDING. With PageSize 5 it closes page two, and
                                // with PageSize 10 it closes page one. In both cases the next page
                                // starts with the record whose Id is 1904041145959.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Seven diagnoses, the same full sequence as under the first,
                                // REJECT and INFORMATION_REQUESTED records.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 6,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 7,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 1904041145959,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 11",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Eleventh record, and the only one with Id 1904041145959, a
                                // thirteen-digit value among otherwise eleven-digit and
                                // three-digit Ids. Its children repeat that value as
                                // PreAuthorizationId. With PageSize 5, page three skips ten
                                // entries, starts here and returns only four items, because the
                                // list ends after the fourteenth record.
                                Id = 1,
                                PreAuthorizationId = 1904041145959,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 1904041145959,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Four diagnoses in the common C50.111, A03.0, C50.111, C44.111
                                // order, each pointing back to 1904041145959.
                                Id = 1,
                                PreAuthorizationId = 1904041145959,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 1904041145959,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 1904041145959,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 1904041145959,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 12",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Twelfth record, PENDING, StatusDetail 12, with the shared Id
                                // 19040411459. With PageSize 4, page three skips eight entries and
                                // returns records nine to twelve, ending here.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // A single diagnosis, the shortest diagnosis list in the set, so a
                                // screen showing this record's diagnoses has one row. No record in
                                // the data has an empty service or diagnosis list.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 19040411459,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 13",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Thirteenth record, and the last of the eleven that use Id
                                // 19040411459. With PageSize 6, page three skips twelve entries
                                // and returns only this record and the next one.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Six diagnoses: the first six of the seven-item sequence,
                                // stopping before the final C44.111.
                                Id = 1,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 19040411459,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 5,
                                PreAuthorizationId = 19040411459,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 6,
                                PreAuthorizationId = 19040411459,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                        }
                    },
                    new()
                    {
                        Id = 111,
                        EventId = "Event 2",
                        Status = PreAuthorizationStatuses.PENDING,
                        Requested = DateTimeOffset.Now.AddDays(-10),
                        MemberId = "Member 2",
                        MemberLastName = "Last Name 2",
                        MemberName = "Name 2",
                        Determination = DateTimeOffset.Now.AddDays(-5),
                        OrderingProviderNpi = "1232",
                        OrderingProviderLastName = "Reed Marsh",
                        OrderingProviderName = "Emma",
                        ServicingProviderNpi = "1235",
                        ServicingProviderLastName = "Infusion Services Inc",
                        ServicingProviderName = "Vision",
                        PcpNpi = "PCP NPI 2",
                        PcpLastName = "PCP Last Name 2",
                        PcpName = "PCP Name 2",
                        StatusDetail = "StatusDetail 14",
                        CodeServices = new List<PreAuthorizationCodeService>
                        {
                            new()
                            {
                                // Last record, with the short Id 111, which every child repeats as
                                // PreAuthorizationId. As the fourteenth entry it always falls on
                                // the last non-empty page. With PageSize 5, page three ends here
                                // after four items, and page four skips fifteen entries and
                                // returns an empty list.
                                Id = 1,
                                PreAuthorizationId = 111,
                                Code = "ABC123",
                                CodeDescription = "Some description",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 111,
                                Code = "111.8",
                                CodeDescription = "Extraction of head and neck sympathetic nerve, open approach",
                                ServiceStart = DateTimeOffset.Now,
                                ServiceEnd = DateTimeOffset.Now.AddDays(1),
                                DescriptionNotes = "Some notes",
                                DeletedDate = null
                            }
                        },
                        CodeDiagnosis = new List<PreAuthorizationCodeDiagnosis>
                        {
                            new()
                            {
                                // Four diagnoses in the common order, closing the data set.
                                // TotalItems, set just below, is the literal 14, which matches the
                                // number of records in this list. It is not computed, so adding or
                                // removing a record here without changing it makes the count
                                // disagree with the data.
                                Id = 1,
                                PreAuthorizationId = 111,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 2,
                                PreAuthorizationId = 111,
                                Code = "A03.0",
                                CodeDescription =
                                    "Shigellosis due to Shigella dysenteriae",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 3,
                                PreAuthorizationId = 111,
                                Code = "C50.111",
                                CodeDescription =
                                    "Malignant neoplasm of central portion of right fem",
                                DeletedDate = null
                            },
                            new()
                            {
                                Id = 4,
                                PreAuthorizationId = 111,
                                Code = "C44.111",
                                CodeDescription =
                                    "Basal cell carcinoma skin/ unsp eyelid, including",
                                DeletedDate = null
                            },
                        }
                    }
                },
            TotalItems = 14
        };

        // Replaces the full list with one page, chosen by position. Skip receives (PageNumber − 1)
        // × PageSize and Take receives PageSize; for PageNumber 2 and PageSize 5 that is
        // Skip(5).Take(5), returning records 6 to 10. A page past the end, such as PageNumber 4
        // with PageSize 5, yields an empty list rather than an error. A PageNumber of 0 or less
        // makes the skip count zero or negative, which Skip treats as skipping nothing, so page
        // one comes back. PageSize 0 returns an empty list. ToList materializes the page into a
        // new list, and TotalItems stays 14.
        response.Preauthorizations =
            response.Preauthorizations.Skip((filter.PageNumber - 1) * filter.PageSize).Take(filter.PageSize).ToList();

        // Returns the response built above, now holding at most PageSize records, with TotalItems
        // still reporting all fourteen so a caller can work out the page count. The two awaits at
        // the start are the method's only asynchronous work, so the task completes right after the
        // slicing.
        return response;
    }
}
