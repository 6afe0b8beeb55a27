/*
 * Returns fixed, hand-built claim data through the IClaimService contract, with no network or
 * storage behind it. Each public method first awaits HttpClientHelperMock.MockHttpRequest and then
 * builds a fresh response object from literals. Because nothing is cached or kept between calls, a
 * caller can change a returned object without affecting later calls. The only shared dependency is
 * the injected text resource manager, whose current culture switches a few Spanish labels to
 * English. Apart from echoing a claim id, only GetClaimsByCategoryList and GetServicesAsync let
 * their arguments change the output, by filtering dates and categories and by paging; two methods
 * also branch on one literal member id.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Implementations;

using Manager.TextResource;
using Source.Common.Constants;
using Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;

/// <summary>
/// Implements every claim call with canned answers. The members do not depend on one another and
/// can be called in any order, since the only state is the culture source held from construction.
/// </summary>
public class ClaimServiceMock : IClaimService
{
    /// <summary>
    /// Read only to get the current culture in GetClaimInformation, GetClaimsByCategory and
    /// GetDependentClaimsByCategory. The other methods return the same text whatever the culture.
    /// </summary>
    private ITextResourceManager textResourceManager;

    /// <summary>
    /// Stores the given text resource manager without a null check. A null argument therefore only
    /// shows up later, as a NullReferenceException in the first culture-dependent method that is
    /// called. Methods that never read the culture keep working with it null.
    /// </summary>
    public ClaimServiceMock(ITextResourceManager textResourceManager)
    {
        // Assigned only here. No shown member reassigns it, so every culture lookup goes through
        // the same instance.
        this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Returns the four claim categories and two recent claims. memberId and isDependent are never
    /// read, so every member and every dependent gets the same result, and a null memberId does not
    /// fail here.
    /// </summary>
    public async Task<GetServicesSummaryResponse> GetServicesSummaryAsync(string memberId, bool isDependent)
    {
        // Awaited before any data is built, so the call completes through the same asynchronous
        // helper as every other method in this class. Any exception the helper raises propagates
        // before a response exists.
        await HttpClientHelperMock.MockHttpRequest();

        // The category Ids 1 to 4 listed here cover every Category.Id used by the claims in this
        // class. These are the values the category filter in GetClaimsByCategoryList matches
        // against. The names attached to an Id can differ between methods: Id 2 is Hospital here
        // but LAB CLINICAL in one claim of GetClaimsByCategoryList.
        var response = new GetServicesSummaryResponse
        {
            Categories = new List<ClaimCategory>
            {
                new ()
                {
                    // These category names stay in Spanish whatever the culture. Only specialty
                    // and service labels in the culture-dependent methods below switch to English.
                    Id = 1,
                    Name = "Dental",
                },
                new ()
                {
                    Id = 2,
                    Name = "Hospital",
                },
                new ()
                {
                    Id = 3,
                    Name = "Profesional",
                },
                new ()
                {
                    Id = 4,
                    Name = "Farmacia",
                },
            },
            RecentClaims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
            {
                new ()
                {
                    // Both recent claims in this response get Id "1", so the Id alone does not
                    // tell them apart. They differ in provider, category, specialty and Source
                    // (Optum versus Qnxt).
                    Id = 1.ToString(),
                    ProviderName = "Pedro Provider",
                    Category = new ()
                    {
                        Id = 4,
                        Name = "Farmacia",
                    },
                    SpecialtyName = string.Empty,
                    Summary = new ()
                    {
                        ServiceCount = 2,
                        MemberPaymentAmount = 250,
                        PlanCoverageAmount = 170,
                    },
                    Date = new DateTime(2021, 1, 25),
                    Services = new List<ServiceSummary>
                    {
                        new ()
                        {
                            // The two service lines show both shapes a line takes in this data:
                            // this one has a ServiceCode and an empty name, and the next has a
                            // name and no code. Their amounts add up to the claim Summary above:
                            // 200 + 50 = 250 paid by the member, 150 + 20 = 170 covered by the
                            // plan, over ServiceCount 2.
                            ServiceName = string.Empty,
                            ServiceCode = "12345",
                            MemberPaymentAmount = 200,
                            PlanCoverageAmount = 150,
                        },
                        new ()
                        {
                            ServiceName = "Perifar 10mg",
                            MemberPaymentAmount = 50,
                            PlanCoverageAmount = 20,
                        },
                    },
                    Source = AppEnums.ClaimSource.Optum,
                },
                new ()
                {
                    Id = 1.ToString(),
                    ProviderName = "Maria Provider",
                    SpecialtyName = "Emergencia",
                    Category = new ()
                    {
                        Id = 2,
                        Name = "Hospital",
                    },
                    Summary = new ()
                    {
                        ServiceCount = 5,
                    },
                    Date = new DateTime(2021, 1, 25),
                    Services = new List<ServiceSummary>(),
                    Source = AppEnums.ClaimSource.Qnxt,
                },
            },
        };

        // Task.FromResult returns an already completed task, so awaiting it only unwraps the same
        // response object. The result equals returning response directly.
        return await Task.FromResult(response);
    }

    /// <summary>
    /// Returns one detailed claim whose Id echoes claimId. Every other field is fixed, so any id,
    /// including an unknown one, yields the same claim. A null claimId is copied into Id as it is
    /// rather than rejected.
    /// </summary>
    public async Task<GetClaimInformationResponse> GetClaimInformation(string claimId)
    {
        // Runs before the culture lookup. A failure in the helper therefore leaves the text
        // resource manager untouched.
        await HttpClientHelperMock.MockHttpRequest();

        // Spanish text is the default. It is kept for every culture whose two-letter code does not
        // equal the English constant.
        var serviceName = "Nombre de servicio";
        var specialtyName = "Anestesiología";

        // string.Equals compares ordinally and case-sensitively, so the culture's two-letter code
        // must match AppSettingsConstants.EnglishTwoLetterIsoName exactly. Any other code keeps
        // the Spanish labels. The culture is read on every call, so a culture change takes effect
        // on the next request.
        if (this.textResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName))
        {
            // Only the service and specialty labels change with language. The provider name, the
            // category name and all amounts below stay the same in both languages.
            serviceName = "Service Name";
            specialtyName = "Anesthesiology";
        }

        // Summary is assigned directly rather than computed from Services. Its totals and its
        // ServiceCount of 5 therefore do not change when service lines below are added, removed or
        // edited; keep them in step by hand if a screen compares them.
        var response = new GetClaimInformationResponse
        {
            Claim = new()
            {
                Id = claimId,
                ProviderName = "Juan Provider, Juan Provider , Juan Provider, Juan Provider",
                Category = new()
                {
                    Id = 3,
                    Name = "Professional",
                },
                SpecialtyName = specialtyName,
                Summary = new()
                {
                    MemberPaymentAmount = 10000,
                    PlanCoverageAmount = (decimal)500.90,
                    ServiceCount = 5,
                },
                Date = new DateTime(2021, 1, 25),
                Services = new List<ServiceSummary>
                {
                    new()
                    {
                        // The first service again carries a ServiceCode with an empty name, and
                        // the other four share the culture-dependent serviceName. The (decimal)
                        // casts convert double literals. That conversion keeps at most 15
                        // significant digits, which is enough for values such as 1000.99 or
                        // 11500.78.
                        MemberPaymentAmount = 500,
                        PlanCoverageAmount = (decimal)1000.99,
                        ServiceCode = "12345",
                        ServiceName = string.Empty,
                    },
                    new()
                    {
                        MemberPaymentAmount = 1500,
                        PlanCoverageAmount = (decimal)999.99,
                        ServiceName = serviceName,
                    },
                    new()
                    {
                        MemberPaymentAmount = (decimal)11500.78,
                        PlanCoverageAmount = (decimal)1000.99,
                        ServiceName = serviceName,
                    },
                    new()
                    {
                        MemberPaymentAmount = (decimal)11500.78,
                        PlanCoverageAmount = (decimal)1000.99,
                        ServiceName = serviceName,
                    },
                    new()
                    {
                        MemberPaymentAmount = (decimal)11500.78,
                        PlanCoverageAmount = (decimal)1000.99,
                        ServiceName = serviceName,
                    },
                },
                Source = AppEnums.ClaimSource.Qnxt,
            },
        };

        // Returns the response built above. Nothing is cached, so the next call builds a new
        // claim.
        return await Task.FromResult(response);
    }

    /// <summary>
    /// Despite its parameters, claimCategoryId, fromDate, toDate and isDependent are never read.
    /// The result depends only on memberId and on the current culture, which picks the specialty
    /// labels.
    /// </summary>
    public async Task<GetClaimsByCategoryResponse> GetClaimsByCategory(
        long claimCategoryId,
        string memberId,
        DateTimeOffset fromDate,
        DateTimeOffset toDate,
        bool isDependent)
    {
        // Awaited first, as in every method here, before the culture lookup and the memberId test.
        await HttpClientHelperMock.MockHttpRequest();

        // Declared without a value. Each branch of the memberId test below assigns it exactly
        // once, which satisfies definite assignment before the return.
        GetClaimsByCategoryResponse response;

        // The three specialty labels default to Spanish and are shared by claims in both memberId
        // branches. One culture check therefore localises the whole response.
        var orthodontics = "Ortodoncia";
        var emergency = "Emergencia";
        var anesthesiology = "Anestesiología";
        // Same exact, case-sensitive culture-code comparison as in GetClaimInformation. Any code
        // other than the English constant leaves all three labels in Spanish.
        if (this.textResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName))
        {
            orthodontics = "Orthodoncy";
            emergency = "Emergency";
            anesthesiology = "Anesthesiology";
        }

        // An exact, case-sensitive match on this literal member id selects the seven-claim set,
        // and any other value gets the two-claim set. A null memberId throws
        // NullReferenceException here, because Equals is called on it.
        if (memberId.Equals("0012345671303"))
        {
            // This Summary is fixed at 200 services, 10000.20 paid and 9240.30 covered. It is not
            // derived from the seven claims below, whose ServiceCount values add to 10 + 5 + 0 + 2
            // + 7 + 7 - 1 = 30.
            response = new()
            {
                Summary = new ()
                {
                    ServiceCount = 200,
                    MemberPaymentAmount = (decimal)10000.20,
                    PlanCoverageAmount = (decimal)9240.30,
                },
                Claims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
                {
                    new()
                    {
                        // Every claim in this list is in Category 2 and has Id "1". The dates are
                        // not sorted (2020-01-30, 2021-05-22, 2021-02-25, 2021-01-14, then three
                        // on 2021-05-20), so a caller that needs chronological order must sort
                        // them itself.
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = anesthesiology,
                        Summary = new ()
                        {
                            ServiceCount = 10,
                        },
                        Date = new DateTime(2020, 1, 30),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // The first claim is the only one in this set with a service line.
                                // The others have empty Services lists, while their ServiceCount
                                // values run 5, 0, 2, 7, 7 and -1, so count and list length do not
                                // agree.
                                ServiceName = "Aspirina 40mg",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Gonzalo Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = emergency,
                        Summary = new ()
                        {
                            ServiceCount = 5,
                        },
                        Date = new DateTime(2021, 5, 22),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = emergency,
                        Summary = new ()
                        {
                            ServiceCount = 0,
                        },
                        Date = new DateTime(2021, 2, 25),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juanita Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = emergency,
                        Summary = new ()
                        {
                            ServiceCount = 2,
                        },
                        Date = new DateTime(2021, 1, 14),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = 7,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = 7,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = -1,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                },
            };
        }
        else
        {
            // Fallback set for every member id other than the literal above. Its Summary reports 2
            // services, 1000.20 paid and 940.30 covered, over two orthodontics claims dated
            // 2021-05-20.
            response = new()
            {
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = (decimal)1000.20,
                    PlanCoverageAmount = (decimal)940.30,
                },
                Claims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
                {
                    new()
                    {
                        // These two claims have the same field values as the last two of the
                        // seven-claim set. Both branches therefore end with identical entries,
                        // differing only in what comes before them.
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = 7,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = -1,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                },
            };
        }

        // Returns whichever branch's response was assigned. Both branches produce the same
        // response type with Summary and Claims filled.
        return await Task.FromResult(response);
    }

    /// <summary>
    /// Builds the same data and branching as GetClaimsByCategory, without an isDependent flag. The
    /// category id and both dates are likewise unread. The two methods hold separate copies of
    /// every literal, so an edit to one copy does not reach the other.
    /// </summary>
    public async Task<GetClaimsByCategoryResponse> GetDependentClaimsByCategory(
        long claimCategoryId,
        string memberId,
        DateTimeOffset fromDate,
        DateTimeOffset toDate)
    {
        // Same awaited helper, run before the culture check and the memberId branch.
        await HttpClientHelperMock.MockHttpRequest();

        // Assigned exactly once by one of the two branches below before it is returned.
        GetClaimsByCategoryResponse response;

        // Spanish defaults that both branches below share, replaced together when the culture is
        // English.
        var orthodontics = "Ortodoncia";
        var emergency = "Emergencia";
        var anesthesiology = "Anestesiología";
        // Exact ordinal match on the two-letter code. The English labels set next are separate
        // literals from those in GetClaimsByCategory, so do not assume the same text from both
        // methods without comparing them.
        if (this.textResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName))
        {
            orthodontics = "Ortodoncy";
            emergency = "Emergency";
            anesthesiology = "Anesthesiology";
        }

        // Same literal member id and same exact, case-sensitive match as GetClaimsByCategory. A
        // null memberId throws here before any response is built.
        if (memberId.Equals("0012345671303"))
        {
            // Summary is fixed at 200 / 10000.20 / 9240.30 and is not computed from the seven
            // claims listed below.
            response = new()
            {
                Summary = new ()
                {
                    ServiceCount = 200,
                    MemberPaymentAmount = (decimal)10000.20,
                    PlanCoverageAmount = (decimal)9240.30,
                },
                Claims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
                {
                    new()
                    {
                        // All seven claims carry Id "1" and Category 2. Their order and dates
                        // match the non-dependent method, so neither method's output is sorted by
                        // date.
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = anesthesiology,
                        Summary = new ()
                        {
                            ServiceCount = 10,
                        },
                        Date = new DateTime(2020, 1, 30),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Only this first claim has a service line. Its Summary still
                                // claims 10 services, so ServiceCount and the length of Services
                                // differ.
                                ServiceName = "Aspirina 40mg",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Gonzalo Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = emergency,
                        Summary = new ()
                        {
                            ServiceCount = 5,
                        },
                        Date = new DateTime(2021, 5, 22),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = emergency,
                        Summary = new ()
                        {
                            ServiceCount = 0,
                        },
                        Date = new DateTime(2021, 2, 25),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juanita Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = emergency,
                        Summary = new ()
                        {
                            ServiceCount = 2,
                        },
                        Date = new DateTime(2021, 1, 14),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = 7,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = 7,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = -1,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                },
            };
        }
        else
        {
            // Two-claim fallback for every other member id, with the same Summary and claims as
            // the fallback in GetClaimsByCategory.
            response = new()
            {
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = (decimal)1000.20,
                    PlanCoverageAmount = (decimal)940.30,
                },
                Claims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
                {
                    new()
                    {
                        // ServiceCount 7 here and -1 in the next claim, both with empty Services
                        // lists and the same 2021-05-20 date.
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = 7,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new()
                    {
                        Id = 1.ToString(),
                        ProviderName = "Juan Provider",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        SpecialtyName = orthodontics,
                        Summary = new ()
                        {
                            ServiceCount = -1,
                        },
                        Date = new DateTime(2021, 5, 20),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                },
            };
        }

        // Returns the branch's response unchanged. Nothing is filtered by the ignored date and
        // category arguments.
        return await Task.FromResult(response);
    }

    /// <summary>
    /// This is the one method here that filters its data. It builds eleven claims and keeps those
    /// whose date lies within the filter's optional range and whose category appears in the
    /// filter's list. isDependent is never read.
    /// </summary>
    public async Task<GetClaimsByCategoryResponse> GetClaimsByCategoryList(FilterService filter, bool isDependent)
    {
        // A missing FromDate becomes DateTimeOffset.MinValue, so the lower bound then admits every
        // date. The conditional's type is a nullable DateTimeOffset, but it never holds null. A
        // null filter throws NullReferenceException here, before the awaited helper runs.
        var fromDateFilter = filter.FromDate.HasValue ? filter.FromDate : DateTimeOffset.MinValue;
        // A missing ToDate likewise becomes DateTimeOffset.MaxValue. With both dates unset, only
        // the category test can drop claims.
        var toDateFilter = filter.ToDate.HasValue ? filter.ToDate : DateTimeOffset.MaxValue;

        // Runs after the bounds are computed, so a null filter or a failing property read surfaces
        // before this await.
        await HttpClientHelperMock.MockHttpRequest();

        // The Summary is fixed at 200 services, 10000.20 and 9240.30, and it is not recomputed
        // after filtering. It reports the same totals whether the filter keeps all eleven claims
        // or none.
        var response = new GetClaimsByCategoryResponse
        {
            Summary = new ()
            {
                ServiceCount = 200,
                MemberPaymentAmount = (decimal)10000.20,
                PlanCoverageAmount = (decimal)9240.30,
            },
        };

        // Eleven claims with Ids "1" to "11", listed newest first from 2023-10-25 down to
        // 2019-07-15. Where keeps source order, so the filtered list also comes out newest first.
        response.Claims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
        {
            new()
            {
                // By category, Ids 5, 7, 8, 10 and 11 are Dental (1), Ids 1, 4, 6 and 9 are
                // Farmacia (4), claim 2 is the only Category 2 claim and claim 3 the only Category
                // 3 claim. For example, Categories {4} keeps four claims.
                Id = 1.ToString(),
                ProviderName = "Pedro Provider",
                Category = new ()
                {
                    Id = 4,
                    Name = "Farmacia",
                },
                SpecialtyName = "Farmacia",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2023, 10, 25),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Every Dental and Farmacia claim in this list repeats the same two
                        // service lines, 200/150 and 50/20. These add up to each claim's 250/170
                        // Summary over ServiceCount 2.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 2.ToString(),
                ProviderName = "Maria Provider",
                SpecialtyName = "Profesional",
                Category = new ()
                {
                    Id = 2,
                    Name = "LAB CLINICAL",
                },
                Summary = new ()
                {
                    ServiceCount = 0,
                },
                Date = new DateTime(2023, 9, 3),
                Services = new List<ServiceSummary>(),
                Source = AppEnums.ClaimSource.Qnxt,
            },
            new()
            {
                Id = 3.ToString(),
                ProviderName = "Maria Provider",
                SpecialtyName = "SURGERY-HEAD AND NECK",
                Category = new ()
                {
                    Id = 3,
                    Name = "Profesional",
                },
                Summary = new ()
                {
                    ServiceCount = 5,
                },
                Date = new DateTime(2022, 1, 25),
                Services = new List<ServiceSummary>(),
                Source = AppEnums.ClaimSource.Qnxt,
            },
            new()
            {
                Id = 4.ToString(),
                ProviderName = "Pedro Provider",
                Category = new ()
                {
                    Id = 4,
                    Name = "Farmacia",
                },
                SpecialtyName = "Farmacia",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2022, 1, 2),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claim 4 is dated 2022-01-02 at midnight. A FromDate or ToDate of exactly
                        // 2022-01-02 00:00 in the local offset still keeps it, because both bounds
                        // are inclusive.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 5.ToString(),
                ProviderName = "Carlos Provider",
                Category = new ()
                {
                    Id = 1,
                    Name = "Dental",
                },
                SpecialtyName = "Dental",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2021, 12, 2),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claim 5 is the only Dental claim dated in 2021. Categories {1} with a
                        // range covering 2021 therefore returns this claim alone.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 6.ToString(),
                ProviderName = "Pedro Provider",
                Category = new ()
                {
                    Id = 4,
                    Name = "Farmacia",
                },
                SpecialtyName = "Farmacia",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2021, 5, 5),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claim 6 (Farmacia, 2021-05-05) and claim 5 are the only claims inside a
                        // 2021-01-01 to 2021-12-31 range.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 7.ToString(),
                ProviderName = "Carlos Provider",
                Category = new ()
                {
                    Id = 1,
                    Name = "Dental",
                },
                SpecialtyName = "Dental",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2020, 3, 25),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claims 7 and 8 are the two 2020 entries, both Dental. A 2020-only range
                        // with Categories {4} returns an empty list while the Summary stays
                        // unchanged.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 8.ToString(),
                ProviderName = "Carlos Provider",
                Category = new ()
                {
                    Id = 1,
                    Name = "Dental",
                },
                SpecialtyName = "Dental",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2020, 2, 04),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claim 8's date, 2020-02-04, is the earliest 2020 entry. A FromDate later
                        // than that day drops it while claim 7 may remain.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 9.ToString(),
                ProviderName = "Pedro Provider",
                Category = new ()
                {
                    Id = 4,
                    Name = "Farmacia",
                },
                SpecialtyName = "Farmacia",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2019, 9, 25),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claim 9 is the only Farmacia claim from 2019. Together with claims 10
                        // and 11 it forms the oldest group.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 10.ToString(),
                ProviderName = "Carlos Provider",
                Category = new ()
                {
                    Id = 1,
                    Name = "Dental",
                },
                SpecialtyName = "Dental",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2019, 7, 19),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claims 10 and 11 are four days apart. A range from 2019-07-16 to
                        // 2019-07-31 keeps claim 10 and drops claim 11.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
            new()
            {
                Id = 11.ToString(),
                ProviderName = "Carlos Provider",
                Category = new ()
                {
                    Id = 1,
                    Name = "Dental",
                },
                SpecialtyName = "Dental",
                Summary = new ()
                {
                    ServiceCount = 2,
                    MemberPaymentAmount = 250,
                    PlanCoverageAmount = 170,
                },
                Date = new DateTime(2019, 7, 15),
                Services = new List<ServiceSummary>
                {
                    new ()
                    {
                        // Claim 11 is the oldest entry. A ToDate earlier than 2019-07-15 in the
                        // local offset leaves the list empty whatever the categories.
                        ServiceName = string.Empty,
                        ServiceCode = "12345",
                        MemberPaymentAmount = 200,
                        PlanCoverageAmount = 150,
                    },
                    new ()
                    {
                        ServiceName = "Perifar 10mg",
                        MemberPaymentAmount = 50,
                        PlanCoverageAmount = 20,
                    },
                },
                Source = AppEnums.ClaimSource.Optum,
            },
        };

        // Both bounds are inclusive and compared as DateTimeOffset instants. The claim dates are
        // DateTime values of unspecified kind, which become DateTimeOffset using the device's
        // local offset, so a bound given in another offset is compared by its UTC moment. An empty
        // Categories list applies no category filter; otherwise Category.Id must be in it, and a
        // null Categories makes Any throw ArgumentNullException. Example: FromDate 2021-01-01,
        // ToDate 2021-12-31 and Categories {1, 4} keep claims 5 and 6.
        var claims = response.Claims.Where(x => x.Date >= fromDateFilter && x.Date <= toDateFilter && (!filter.Categories.Any() || filter.Categories.Contains(x.Category.Id))).ToList();
        // Replaces the full list with the filtered copy from ToList. The Summary set earlier is
        // left as it was.
        response.Claims = claims;
        // Returns the response with filtered Claims and the unchanged fixed Summary.
        return await Task.FromResult(response);
    }

    /// <summary>
    /// Returns categories and recent claims, reading only filters.MemberId and filters.PageSize.
    /// The member id picks one of two data sets, and PageSize then trims RecentClaims. A null
    /// filters throws at the MemberId read.
    /// </summary>
    public async Task<GetServicesSummaryResponse> GetServicesAsync(ServicesFilter filters)
    {
        // Awaited before the member id test, so the helper runs for every call whichever branch is
        // taken.
        await HttpClientHelperMock.MockHttpRequest();

        // Assigned by exactly one of the two branches below and then paged.
        GetServicesSummaryResponse response;
        // Exact, case-sensitive match on the same literal member id used by the category methods.
        // A null MemberId throws NullReferenceException here, because Equals is called on it.
        if (filters.MemberId.Equals("0012345671303"))
        {
            // The category list is the same in both branches and is never paged or filtered.
            response = new()
            {
                Categories = new List<ClaimCategory>
                {
                    new ()
                    {
                        // Same Id-to-name pairs as GetServicesSummaryAsync. Every Category.Id in
                        // the claims below falls within 1 to 4.
                        Id = 1,
                        Name = "Dental",
                    },
                    new ()
                    {
                        Id = 2,
                        Name = "Hospital",
                    },
                    new ()
                    {
                        Id = 3,
                        Name = "Profesional",
                    },
                    new ()
                    {
                        Id = 4,
                        Name = "Farmacia",
                    },
                },
                RecentClaims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
                {
                    new ()
                    {
                        // These eleven recent claims match GetClaimsByCategoryList in Ids, dates
                        // and most fields, newest first. Claims 2 and 3 differ: here claim 2 is a
                        // Category 3 surgery claim and claim 3 is a Category 2 Hospital emergency
                        // claim.
                        Id = 1.ToString(),
                        ProviderName = "Pedro Provider",
                        Category = new ()
                        {
                            Id = 4,
                            Name = "Farmacia",
                        },
                        SpecialtyName = "Farmacia",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2023, 10, 25),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // The same two service lines as elsewhere, whose 200 + 50 and 150
                                // + 20 match the 250/170 Summary.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 2.ToString(),
                        ProviderName = "Maria Provider",
                        SpecialtyName = "SURGERY-HEAD AND NECK",
                        Category = new ()
                        {
                            Id = 3,
                            Name = "Profesional",
                        },
                        Summary = new ()
                        {
                            ServiceCount = 0,
                        },
                        Date = new DateTime(2023, 9, 3),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new ()
                    {
                        Id = 3.ToString(),
                        ProviderName = "Maria Provider",
                        SpecialtyName = "Emergencia",
                        Category = new ()
                        {
                            Id = 2,
                            Name = "Hospital",
                        },
                        Summary = new ()
                        {
                            ServiceCount = 5,
                        },
                        Date = new DateTime(2022, 1, 25),
                        Services = new List<ServiceSummary>(),
                        Source = AppEnums.ClaimSource.Qnxt,
                    },
                    new ()
                    {
                        Id = 4.ToString(),
                        ProviderName = "Pedro Provider",
                        Category = new ()
                        {
                            Id = 4,
                            Name = "Farmacia",
                        },
                        SpecialtyName = "Farmacia",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2022, 1, 2),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 4, 2022-01-02, Farmacia. It stays within a PageSize of 4
                                // or more, since paging keeps the listed order.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 5.ToString(),
                        ProviderName = "Carlos Provider",
                        Category = new ()
                        {
                            Id = 1,
                            Name = "Dental",
                        },
                        SpecialtyName = "Dental",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2021, 12, 2),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 5 is the fifth entry. A PageSize of 5 ends the page here.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 6.ToString(),
                        ProviderName = "Pedro Provider",
                        Category = new ()
                        {
                            Id = 4,
                            Name = "Farmacia",
                        },
                        SpecialtyName = "Farmacia",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2021, 5, 5),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 6 is the first claim dropped when PageSize is 5.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 7.ToString(),
                        ProviderName = "Carlos Provider",
                        Category = new ()
                        {
                            Id = 1,
                            Name = "Dental",
                        },
                        SpecialtyName = "Dental",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2020, 3, 25),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claims 7 and 8 are the 2020 Dental entries, reached only with a
                                // PageSize of at least 7 or 8.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 8.ToString(),
                        ProviderName = "Carlos Provider",
                        Category = new ()
                        {
                            Id = 1,
                            Name = "Dental",
                        },
                        SpecialtyName = "Dental",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2020, 2, 04),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 8 keeps the same amounts as every other Dental claim here,
                                // so totals per claim do not vary with position.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 9.ToString(),
                        ProviderName = "Pedro Provider",
                        Category = new ()
                        {
                            Id = 4,
                            Name = "Farmacia",
                        },
                        SpecialtyName = "Farmacia",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2019, 9, 25),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 9 is the single Farmacia claim from 2019 in this set.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 10.ToString(),
                        ProviderName = "Carlos Provider",
                        Category = new ()
                        {
                            Id = 1,
                            Name = "Dental",
                        },
                        SpecialtyName = "Dental",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2019, 7, 19),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 10 is returned only when PageSize is at least 10.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                    new ()
                    {
                        Id = 11.ToString(),
                        ProviderName = "Carlos Provider",
                        Category = new ()
                        {
                            Id = 1,
                            Name = "Dental",
                        },
                        SpecialtyName = "Dental",
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2019, 7, 15),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // Claim 11 is the last entry. A PageSize of 11 or more returns the
                                // whole list.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                },
            };
        }
        else
        {
            // Every other member id gets the same four categories and a single recent claim.
            // Paging can therefore never return more than one entry in this branch.
            response = new()
            {
                Categories = new List<ClaimCategory>
                {
                    new ()
                    {
                        // Identical to the categories in the branch above, so callers see the same
                        // category set for any member.
                        Id = 1,
                        Name = "Dental",
                    },
                    new ()
                    {
                        Id = 2,
                        Name = "Hospital",
                    },
                    new ()
                    {
                        Id = 3,
                        Name = "Profesional",
                    },
                    new ()
                    {
                        Id = 4,
                        Name = "Farmacia",
                    },
                },
                RecentClaims = new List<Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.Claim>
                {
                    new ()
                    {
                        // This single claim has the same field values as the first recent claim of
                        // GetServicesSummaryAsync, including the empty SpecialtyName and the
                        // 2021-01-25 date.
                        Id = 1.ToString(),
                        ProviderName = "Pedro Provider",
                        Category = new ()
                        {
                            Id = 4,
                            Name = "Farmacia",
                        },
                        SpecialtyName = string.Empty,
                        Summary = new ()
                        {
                            ServiceCount = 2,
                            MemberPaymentAmount = 250,
                            PlanCoverageAmount = 170,
                        },
                        Date = new DateTime(2021, 1, 25),
                        Services = new List<ServiceSummary>
                        {
                            new ()
                            {
                                // A coded line with an empty name, followed by a named line
                                // without a code, adding to the 250/170 Summary.
                                ServiceName = string.Empty,
                                ServiceCode = "12345",
                                MemberPaymentAmount = 200,
                                PlanCoverageAmount = 150,
                            },
                            new ()
                            {
                                ServiceName = "Perifar 10mg",
                                MemberPaymentAmount = 50,
                                PlanCoverageAmount = 20,
                            },
                        },
                        Source = AppEnums.ClaimSource.Optum,
                    },
                },
            };
        }

        // Take keeps at most PageSize claims from the front, in listed order. With PageSize 5 on
        // the eleven-claim branch it keeps claims 1 to 5, the newest. A PageSize above the count
        // keeps all of them, and zero or a negative value gives an empty list. Categories are not
        // paged.
        response.RecentClaims = response.RecentClaims.Take(filters.PageSize).ToList();

        // Returns the paged response. Its Categories and its trimmed RecentClaims are new objects
        // on every call.
        return await Task.FromResult(response);
    }
}
