/*
 * Implements IUserService by building fixed in-memory user profiles, and it keeps nothing between
 * calls except an injected member-guest manager. The profile reads first await two
 * HttpClientHelperMock calls in a fixed order, then wait about one second, then build a brand-new
 * response. Dates in those responses are computed from the clock at the moment of the call. The
 * write methods await HttpClientHelperMock.MockHttpRequest or a plain delay and discard their
 * arguments, so a later read never reflects an earlier update. Lookup by id chooses among three
 * literal profiles by exact string match and falls back to a default one.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Common = Bravovan.SolroVo.Mobile.Maui.Source.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

/// <summary>
/// Each read builds new User and MemberGuest objects on every call. A caller can change a returned
/// profile or its guest list, and the next call still gets the original literal values.
/// </summary>
public class UserServiceMock : IUserService
{
    /// <summary>
    /// Held only for ClearLocalInformation. None of the read methods consult it, so guests stored
    /// through the manager never show up in the profiles returned here.
    /// </summary>
    private readonly IMemberGuestManager memberGuestManager;

    /// <summary>
    /// Stores the manager without a null check. A null argument is only noticed when
    /// ClearLocalInformation dereferences it and throws a NullReferenceException.
    /// </summary>
    public UserServiceMock(IMemberGuestManager _memberGuestManager)
    {
        memberGuestManager = _memberGuestManager;
    }

    /// <summary>
    /// Neither objectId nor useCache is read, so every caller gets the same profile whatever id it
    /// asks for. The response reaches the caller after the two helper awaits plus roughly 1000 ms.
    /// </summary>
    public async Task<GetUserInformationResponse> GetUserInformationAsync(string objectId, bool useCache = false)
    {
        // The two helper calls are awaited one after the other. An exception from either one
        // propagates out of this method before the delay, so no response object is built in that
        // case.
        await HttpClientHelperMock.ValidateInternetConnection();
        // Whatever the token call returns is discarded. No request is sent here that could carry
        // it, so only its completion or failure affects this method.
        await HttpClientHelperMock.GetLoggedUserAccessToken();

        // Holds the returned task pending for about a second, so code awaiting it sees an
        // unfinished task first. No cancellation token is passed, so the wait cannot be cut short.
        await Task.Delay(1000);

        // Task.FromResult wraps an object that is already built, so awaiting it completes at once.
        // The profile is therefore created after the delay. BirthDate is taken from DateTime.Now,
        // so a call at any moment yields a birth date exactly forty years earlier, and an age
        // computed at that moment reads 40. If the call falls on 29 February, AddYears lands on 28
        // February when the target year has no leap day.
        return await Task.FromResult(new GetUserInformationResponse
        {
            User = new Common.ApiModels.User
            {
                UserRoleId = 1,
                Role = AppEnums.UserRole.Member,
                MemberId = "0012345671303",
                FirstName = "Lucia",
                LastName = "Prueba",
                PhoneNumber = "(787) 555-0100",
                PlanName = "Mi TeltaVan",
                Lob = new ApiResources.Lob() { Id = 3, Name = "Commercial" },
                Email = "lprueba@mail.example",
                AcceptedTermsAndConditions = true,
                IsMainHolder = false,
                IsActivePlanPrimary = true,
                HasIndividualAccountType = true,
                PhysicalAddress = "Calle Ejemplo 100. San Juan, 00900 Puerto Rico",
                PostalAddress = "10 Calle Muestra, Bayamon, 00960",
                Cellphone = "(787) 123-4567",
                Gender = AppEnums.Gender.M,
                SawUpdateCellphoneReminder = false,
                IsFehb = false,
                BirthDate = DateTime.Now.AddYears(-40),
                CanEditEthnicityRace = true,
                IsElegible = true,
                ElegibleOrgId = "SP0004255",
                IsCareMarkMember = true,
                IsOptOutMember = true,
                HasStudentCoverageCertificate = true,
                MemberGuests = new List<App.Models.MemberGuest>
                {
                    new App.Models.MemberGuest
                    {
                        // The six guest entries carry MemberId "50" to "55". "50", "51" and "52"
                        // match cases in GetUserInformationByIdAsync, and "53" to "55" reach its
                        // default branch. Id runs 1, 2, then 3 for the last four entries, so only
                        // MemberId tells those four apart. The second entry's ExpirationDate is
                        // the day before the call while its EffectiveDate is ten months ahead, so
                        // any comparison of expiration against today treats it as already past.
                        // Only the last entry sets Lob, and the others keep their default.
                        Id = 1,
                        MemberGuestId = 40,
                        MemberId = "50",
                        StatusId = 1,
                        CreatedDate = DateTime.Today.AddMonths(-5),
                        MemberPhotoUrl = string.Empty,
                        MemberGuestPhotoUrl = string.Empty,
                        NickName = "Dad",
                        GuestRelationshipId = 20,
                        Cellphone = "(787) 555-0100",
                        EffectiveDate = DateTime.Today.AddMonths(10),
                        ExpirationDate = DateTime.Today.AddMonths(10),
                        AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                        OtherGuestRelationshipDescription= string.Empty,
                        FirstName = "Mateo",
                        LastName = "Torres",
                        RelationShip = "Family Member"
                    },
                    new App.Models.MemberGuest
                    {
                        Id = 2,
                        MemberGuestId = 40,
                        MemberId = "51",
                        StatusId = 1,
                        CreatedDate = DateTime.Today.AddMonths(-5),
                        MemberPhotoUrl = string.Empty,
                        MemberGuestPhotoUrl = string.Empty,
                        NickName = "Sofia",
                        GuestRelationshipId = 20,
                        Cellphone = "(787) 555-0100",
                        EffectiveDate = DateTime.Today.AddMonths(10),
                        ExpirationDate = DateTime.Today.AddDays(-1),
                        AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                        OtherGuestRelationshipDescription= string.Empty,
                        FirstName = "Diego",
                        LastName = "Morales",
                        RelationShip = "Other"
                    },
                    new App.Models.MemberGuest
                    {
                        Id = 3,
                        MemberGuestId = 40,
                        MemberId = "52",
                        StatusId = 1,
                        CreatedDate = DateTime.Today.AddMonths(-5),
                        MemberPhotoUrl = string.Empty,
                        MemberGuestPhotoUrl = string.Empty,
                        NickName = "karolg",
                        GuestRelationshipId = 1,
                        Cellphone = "(787) 555-0100",
                        EffectiveDate = DateTime.Today.AddMonths(10),
                        ExpirationDate = DateTime.Today.AddMonths(10),
                        AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                        OtherGuestRelationshipDescription= string.Empty,
                        FirstName = "Sofia",
                        LastName = "Torres",
                        RelationShip = "Family Member"
                    },
                    new App.Models.MemberGuest
                    {
                        Id = 3,
                        MemberGuestId = 40,
                        MemberId = "53",
                        StatusId = 1,
                        CreatedDate = DateTime.Today.AddMonths(-5),
                        MemberPhotoUrl = string.Empty,
                        MemberGuestPhotoUrl = string.Empty,
                        NickName = "karolg",
                        GuestRelationshipId = 20,
                        Cellphone = "(787) 555-0100",
                        EffectiveDate = DateTime.Today.AddMonths(10),
                        ExpirationDate = DateTime.Today.AddMonths(10),
                        AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                        OtherGuestRelationshipDescription= string.Empty,
                        FirstName = "Sofia",
                        LastName = "Torres",
                        RelationShip = "Family Member"
                    },
                    new App.Models.MemberGuest
                    {
                        Id = 3,
                        MemberGuestId = 40,
                        MemberId = "54",
                        StatusId = 1,
                        CreatedDate = DateTime.Today.AddMonths(-5),
                        MemberPhotoUrl = string.Empty,
                        MemberGuestPhotoUrl = string.Empty,
                        NickName = "karolg",
                        GuestRelationshipId = 20,
                        Cellphone = "(787) 555-0100",
                        EffectiveDate = DateTime.Today.AddMonths(10),
                        ExpirationDate = DateTime.Today.AddMonths(10),
                        AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                        OtherGuestRelationshipDescription= string.Empty,
                        FirstName = "Sofia",
                        LastName = "Torres",
                        RelationShip = "Family Member"
                    },
                    new App.Models.MemberGuest
                    {
                        Id = 3,
                        MemberGuestId = 40,
                        MemberId = "55",
                        StatusId = 1,
                        CreatedDate = DateTime.Today.AddMonths(-5),
                        MemberPhotoUrl = string.Empty,
                        MemberGuestPhotoUrl = string.Empty,
                        NickName = "karolg",
                        GuestRelationshipId = 20,
                        Cellphone = "(787) 555-0100",
                        EffectiveDate = DateTime.Today.AddMonths(10),
                        ExpirationDate = DateTime.Today.AddMonths(10),
                        AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                        OtherGuestRelationshipDescription= string.Empty,
                        FirstName = "Sofia",
                        LastName = "Torres",
                        RelationShip = "Family Member",
						Lob = AppEnums.Lob.Vital
                    }
                }
            }
        });
    }

    /// <summary>
    /// Waits about a second and then hands back a null array. Callers must treat null as "no photo"
    /// rather than expect an empty array. memberId and useCache are not read, and no connectivity
    /// check runs first.
    /// </summary>
    public async Task<byte[]> GetUserPhoto(string memberId, bool useCache = false)
    {
        await Task.Delay(1000);

        // The explicit byte[] type argument is needed because a bare null has no type from which
        // FromResult could infer one.
        return await Task.FromResult<byte[]>(null);
    }

    /// <summary>
    /// Returns null for every memberId. There is no delay, so the task is already complete when the
    /// caller gets it, unlike GetUserPhoto.
    /// </summary>
    public async Task<byte[]> GetDependentPhoto(string memberId)
    {
        return await Task.FromResult<byte[]>(null);
    }

    /// <summary>
    /// The information argument is neither read nor stored. A GetUserInformationAsync call made
    /// right after an update still returns the unchanged literal profile.
    /// </summary>
    public async Task UpdateUserInformation(UpdateInformation information, string memberId)
    {
        // Completion or failure of this method is exactly that of the helper call, because nothing
        // else runs here.
        await HttpClientHelperMock.MockHttpRequest();
    }

    /// <summary>
    /// Waits for the same two helper calls and one-second delay as GetUserInformationAsync, then
    /// picks a profile by the memberId string. useCache is not read.
    /// </summary>
    public async Task<GetUserInformationResponse> GetUserInformationByIdAsync(string memberId, bool useCache = false)
    {
        // The same order as in GetUserInformationAsync: the connectivity check runs before the
        // token call, and a failure in either one stops the method before the switch is reached.
        await HttpClientHelperMock.ValidateInternetConnection();
        await HttpClientHelperMock.GetLoggedUserAccessToken();

        await Task.Delay(1000);

        // Matching is an exact, case-sensitive string comparison. Inputs such as "050" or " 50" go
        // to the default branch. A null memberId matches no constant case and also reaches default
        // instead of throwing.
        switch (memberId)
        {
            // The profile returned for "50" has its own MemberId set to "0012345671350", not "50".
            // Passing that returned MemberId back into this method therefore lands on the default
            // branch.
            case "50":
             
                // This profile sets no ElegibleOrgId, IsFehb, CanEditEthnicityRace or IsElegible,
                // so those keep whatever defaults the User type gives them. It still carries the
                // same six guests.
                return await Task.FromResult(new GetUserInformationResponse
                {
                    User = new Common.ApiModels.User
                    {
                        UserRoleId = 1,
                        MemberId = "0012345671350",
                        FirstName = "Mateo",
                        LastName = "Torres",
                        PhoneNumber = "(999) 897-1111",
                        PlanName = "Mi TeltaVan",
                        Lob = new ApiResources.Lob() { Id = 3, Name = "Commercial" },
                        Email = "mtorres@mail.example",
                        AcceptedTermsAndConditions = true,
                        IsMainHolder = false,
                        IsActivePlanPrimary = true,
                        HasIndividualAccountType = true,
                        PhysicalAddress = "Calle Ejemplo 100. San Juan, 00900 Puerto Rico",
                        PostalAddress = "10 Calle Muestra, Bayamon, 00960",
                        Cellphone = "+1444444222",
                        Gender = AppEnums.Gender.M,
                        SawUpdateCellphoneReminder = false,
                        BirthDate = DateTime.Now.AddYears(-40),
                        Role = AppEnums.UserRole.Member,
                        IsCareMarkMember = true,
                        IsOptOutMember = true,
                        HasStudentCoverageCertificate = true,
                        MemberGuests = new List<App.Models.MemberGuest>
                        {
                            new App.Models.MemberGuest
                            {
                                // These six guest entries are written out literally three times in
                                // this file: in GetUserInformationAsync, here, and in the default
                                // branch. Editing one copy leaves the other two unchanged.
                                Id = 1,
                                MemberGuestId = 40,
                                MemberId = "50",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "Dad",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Mateo",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 2,
                                MemberGuestId = 40,
                                MemberId = "51",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "Sofia",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddDays(-1),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Diego",
                                LastName = "Morales",
                                RelationShip = "Other"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "52",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 1,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "53",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "54",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "55",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member",
								Lob = AppEnums.Lob.Vital
                            }
                        }
                    }
                });

            // Unlike "50", this profile sets no MemberGuests, so the property keeps the User
            // type's default. Code that lists guests for this id cannot rely on getting a
            // populated list. BirthDate is twenty years before the call, so an age computed at
            // that moment reads 20.
            case "51":
                return await Task.FromResult(new GetUserInformationResponse
                {
                    User = new Common.ApiModels.User
                    {
                        UserRoleId = 1,
                        MemberId = "0012345671351",
                        FirstName = "Diego",
                        LastName = "Torres",
                        PhoneNumber = "(999) 897-1111",
                        PlanName = "Mi TeltaVan",
                        Lob = new ApiResources.Lob() { Id = 3, Name = "Commercial" },
                        Email = "dtorres@mail.example",
                        AcceptedTermsAndConditions = true,
                        IsMainHolder = false,
                        IsActivePlanPrimary = true,
                        HasIndividualAccountType = true,
                        PhysicalAddress = "Calle Ejemplo 100. San Juan, 00900 Puerto Rico",
                        PostalAddress = "10 Calle Muestra, Bayamon, 00950",
                        Cellphone = "+1444444251",
                        Gender = AppEnums.Gender.M,
                        SawUpdateCellphoneReminder = false,
                        BirthDate = DateTime.Now.AddYears(-20),
                        Role = AppEnums.UserRole.Member,
                        IsCareMarkMember = true,
                        IsOptOutMember = true,
                        HasStudentCoverageCertificate = true
                    }
                });

            // Built the same way as the "51" profile, with no MemberGuests and a birth date twenty
            // years back, but with a different first name and email.
            case "52":
                return await Task.FromResult(new GetUserInformationResponse
                {
                    User = new Common.ApiModels.User
                    {
                        UserRoleId = 1,
                        MemberId = "0012345671351",
                        FirstName = "Sofia",
                        LastName = "Torres",
                        PhoneNumber = "(999) 897-1111",
                        PlanName = "Mi TeltaVan",
                        Lob = new ApiResources.Lob() { Id = 3, Name = "Commercial" },
                        Email = "storres@mail.example",
                        AcceptedTermsAndConditions = true,
                        IsMainHolder = false,
                        IsActivePlanPrimary = true,
                        HasIndividualAccountType = true,
                        PhysicalAddress = "Calle Ejemplo 100. San Juan, 00900 Puerto Rico",
                        PostalAddress = "10 Calle Muestra, Bayamon, 00950",
                        Cellphone = "+1444444251",
                        Gender = AppEnums.Gender.M,
                        SawUpdateCellphoneReminder = false,
                        BirthDate = DateTime.Now.AddYears(-20),
                        Role = AppEnums.UserRole.Member,
                        IsCareMarkMember = true,
                        IsOptOutMember = true,
                        HasStudentCoverageCertificate = true
                    }
                });

            // Handles every id other than the three above, including "53", "54", "55", null and
            // the empty string. The returned MemberId equals the one from GetUserInformationAsync,
            // so looking up the logged user by that value comes here.
            default:
                // Compared with GetUserInformationAsync, this profile has an empty Cellphone and a
                // different Email. It also leaves IsFehb, CanEditEthnicityRace and IsElegible at
                // their defaults. Screens that check for a missing cellphone see one here but not
                // in the other method.
                return await Task.FromResult(new GetUserInformationResponse
                {
                    User = new Common.ApiModels.User
                    {
                        UserRoleId = 1,
                        MemberId = "0012345671303",
                        FirstName = "Lucia",
                        LastName = "Prueba",
                        PhoneNumber = "(787) 555-0100",
                        PlanName = "Mi TeltaVan",
                        Lob = new ApiResources.Lob() { Id = 3, Name = "Commercial" },
                        Email = "ptorres@mail.example",
                        AcceptedTermsAndConditions = true,
                        IsMainHolder = false,
                        IsActivePlanPrimary = true,
                        HasIndividualAccountType = true,
                        PhysicalAddress = "Calle Ejemplo 100. San Juan, 00900 Puerto Rico",
                        PostalAddress = "10 Calle Muestra, Bayamon, 00960",
                        Cellphone = string.Empty,
                        Gender = AppEnums.Gender.M,
                        SawUpdateCellphoneReminder = false,
                        BirthDate = DateTime.Now.AddYears(-40),
                        Role = AppEnums.UserRole.Member,
                        ElegibleOrgId = "SP0004255",
                        IsCareMarkMember = true,
                        IsOptOutMember = true,
                        HasStudentCoverageCertificate = true,
                        MemberGuests = new List<App.Models.MemberGuest>
                        {
                            new App.Models.MemberGuest
                            {
                                // The same six guests as in the other two copies, including the
                                // entry that expired the day before the call and the last entry,
                                // the only one with its Lob set.
                                Id = 1,
                                MemberGuestId = 40,
                                MemberId = "50",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "Dad",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Mateo",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 2,
                                MemberGuestId = 40,
                                MemberId = "51",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "Sofia",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddDays(-1),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Diego",
                                LastName = "Morales",
                                RelationShip = "Other"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "52",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 1,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "53",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "54",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member"
                            },
                            new App.Models.MemberGuest
                            {
                                Id = 3,
                                MemberGuestId = 40,
                                MemberId = "55",
                                StatusId = 1,
                                CreatedDate = DateTime.Today.AddMonths(-5),
                                MemberPhotoUrl = string.Empty,
                                MemberGuestPhotoUrl = string.Empty,
                                NickName = "karolg",
                                GuestRelationshipId = 20,
                                Cellphone = "(787) 555-0100",
                                EffectiveDate = DateTime.Today.AddMonths(10),
                                ExpirationDate = DateTime.Today.AddMonths(10),
                                AcceptedTermsAndConditions = DateTime.Today.AddMonths(-2),
                                OtherGuestRelationshipDescription= string.Empty,
                                FirstName = "Sofia",
                                LastName = "Torres",
                                RelationShip = "Family Member",
								Lob = AppEnums.Lob.Vital
                            }
                        }
                    }
                });
        }
    }

    /// <summary>
    /// The only method that changes stored state. It delegates to the member-guest manager's
    /// RemoveAll and awaits it, so any exception from the manager reaches the caller.
    /// </summary>
    public async Task ClearLocalInformation()
    {
        await memberGuestManager.RemoveAll();
    }

    /// <summary>
    /// None of the arguments are read. A later GetUserPhoto still returns null. The stream content
    /// is neither read nor disposed here, so disposing it stays with the caller.
    /// </summary>
    public async Task EditUserProfilePicture(string memberId, string profilePicturePath, string imageName, StreamContent streamContent)
    {
        await HttpClientHelperMock.MockHttpRequest();
    }

    /// <summary>
    /// The account details are ignored and no local data is removed. Stored guests stay until
    /// ClearLocalInformation is called separately.
    /// </summary>
    public async Task RemoveAccount(string memberId, Requests.RemoveAccountInformation accountInformation)
    {
        await HttpClientHelperMock.MockHttpRequest();
    }

    /// <summary>
    /// Skips both the connectivity check and the token call that the reads use. It waits about two
    /// seconds, twice as long as the reads, before it finishes.
    /// </summary>
    public async Task<List<ChangePolicyResponseEnum>> ChangePolicyAsync(Requests.ChangePolicyRequest request, string memberId)
    {
        await Task.Delay(2000);
        // A new empty list, never null, so callers can iterate or count it directly and find no
        // ChangePolicyResponseEnum entries for any request.
        return new List<ChangePolicyResponseEnum>();
    }
}
