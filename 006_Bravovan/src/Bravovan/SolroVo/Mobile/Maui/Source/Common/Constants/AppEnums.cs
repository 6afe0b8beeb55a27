/*
 * Gathers the app's enumerations, plus one class of string constants, as types nested in a static
 * class, so callers can import them all with using static AppEnums. Many enums start at 1 and
 * define no member at 0. A field of such a type that is never assigned holds 0, which matches no
 * name, and a cast from int never checks range: (Lob)9 compiles and runs with no matching member.
 * Some members carry a TranslateEnum attribute holding a string key.
 */
using Bravovan.SolroVo.Mobile.Maui.Common.Attibutes;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants
{
    public static class AppEnums
    {
        /// <summary>
        /// Numbered from 1, while PagerLanguage numbers the same two languages from 0, so a direct
        /// cast maps EN (1) to PagerLanguage.Spanish (1).
        /// </summary>
        public enum Languages
        {
            EN = 1,
            ES = 2,
        }
        public enum KeyboardType
        {
            Numeric = 1,
        }
        /// <summary>
        /// The values are ordinals, not byte multipliers: MB is 2, not 1024 times KB, so size
        /// arithmetic cannot use the enum value itself.
        /// </summary>
        public enum StorageUnit
        {
            KB = 1,
            MB = 2,
        }
        /// <summary>
        /// The only member is 0, so default(ConnectionStringsEnum) equals StorageAzure.
        /// </summary>
        public enum ConnectionStringsEnum
        {
            StorageAzure = 0,
        }
        public enum LogType
        {
            General = 1,
            SignIn = 2,
        }
        /// <summary>
        /// Identifies each loggable user action; ILogManager.Log and SaveAndUpload take one of
        /// these. Values run 1 through 238 with no gaps, then DebugError jumps to 1000. Several
        /// names also appear in ActionType with other numbers, NotificationMarkAsRead being 149
        /// here and 7 there and ViewMore 129 here and 6 there, so the two enums cannot be converted
        /// into each other by casting. Inserting a member in the middle without an explicit value
        /// is not possible here, because every member states its number.
        /// </summary>
        public enum LogAction
        {
            SignIn = 1,
            EnterAsGuest = 2,
            AcceptTermsAndConditions = 3,
            ViewTermsAndConditions = 4,
            ViewPrivacyPolicies = 5,
            AccessDynamicsPayments = 6,
            ViewMyPlan = 7,
            ViewMyCoverage = 8,
            ViewOfficeInformation = 9,
            CallPhone = 10,
            SendContactForm = 11,
            LanguageSwitch = 12,
            ViewOfficeSchedule = 13,
            SendMyDigitalIDCard = 14,
            SendDigitalIDCardDependent = 15,
            MyPaymentsSuccessPayment = 16,
            ViewProviderDirectoryMa = 17,
            ViewMyServices = 18,
            ViewProviderDirectoryComm = 19,
            ViewMyServicesDependent = 20,
            SignOut = 21,
            AccessAsMember = 22,
            CancelTermsAndConditions = 23,
            ViewTermsAndConditionsFromMenu = 24,
            ViewOtherPolicyPaymentsStepOne = 25,
            ViewDependentOptionList = 26,
            ViewSignInPage = 27,
            SignUp = 28,
            ClosePopUpOnValidationOtherPayment = 29,
            ViewDigitalIDCardDetail = 30,
            ViewHomePage = 31,
            ViewOnboardingWizard = 32,
            ViewUserOnboarding = 33,
            ViewOfficeDetail = 34,
            ViewOtherPolicyPaymentsStepTwo = 35,
            ViewPaymentsHistory = 36,
            ViewAppRootedErrorPage = 37,
            ViewDebuggerAttachedErrorPage = 38,
            ViewServiceErrorPage = 39,
            ViewMaintenancePage = 40,
            ViewConnectivityErrorPage = 41,
            OpenExternalMap = 42,
            ViewProviderDirectoryVital = 43,
            UpdateCellphoneResponce = 44,
            MyPaymentsErrorPayment = 45,
            MyPaymentsError = 46,
            HomeQuickAccessOptionSqlite = 47,
            SQLiteError = 48,
            WriteUsFile = 49,
            Pager = 50,
            ViewDependentList = 51,
            ViewMyPlanList = 52,
            ViewProofOfCoverage = 53,
            ViewMyPlanDigitalIDCard = 54,
            ViewCancelPolicyRequest = 55,
            CancelPolicyRequestGroupOrFehb = 56,
            AcceptCancelPolicyRequest = 57,
            CancelPolicyRequestCancelAgreement = 58,
            ViewDependentProofOfCoverage = 59,
            ViewDependentDigitalIDCard = 60,
            ViewMenuOptionList = 61,
            ViewManageConnections = 62,
            ViewMenuGuest = 63,
            ViewUserInformation = 64,
            ViewPreferences = 65,
            EditProfilePicture = 66,
            ViewContactUsFromMenu = 67,
            ViewOurOffices = 68,
            TakeNewPhoto = 69,
            TakeNewPhotoFromGallery = 70,
            BiometricSwitch = 71,
            EditUserInformation = 72,
            CallOfficePhone = 73,
            ViewCallLines = 74,
            ViewWriteUs = 75,
            ViewFilterReimbursements = 76,
            ViewCreateReimbursement = 77,
            ViewHelpReimbursement = 78,
            ViewReimbursementDetail = 79,
            SelectMemberOnReimbursements = 80,
            SelectedReimbursementFilter = 81,
            GoBackReimbursementsFromFilter = 82,
            OpenReimbursementFile = 83,
            CreateReimbursementSuccess = 84,
            CreateReimbursementFail = 85,
            ViewAttachFilesReimbursement = 86,
            ViewProviderReimbursement = 87,
            ViewMemberInformationReimbursement = 88,
            CancelCreationReimbursement = 89,
            ViewMedicationList = 90,
            ViewPreauthorizations = 91,
            ViewMyHealth = 92,
            ViewHealthTimeline = 93,
            ViewHealthAlerts = 94,
            PaymentsPayButton = 95,
            OtherPolicyPaymentsBlockedAltert = 96,
            ViewCallCenter = 97,
            ViewTeleconsejo = 98,
            ViewTeleconsulta = 99,
            SubmitFormWriteUsSuccess = 100,
            SubmitFormWriteUsFail = 101,
            ViewProviderDirectoryFromMore = 102,
            ViewAcquirePlanFromMore = 103,
            ViewContactUsFromMore = 104,
            ViewMyServicesFromMore = 105,
            ViewDigitalIDCardFromMore = 106,
            ViewMyPaymentsFromMore = 107,
            ViewOtherPolicyPaymentsFromMore = 108,
            ViewReimbursementFromMore = 109,
            ViewProviderDirectoryFromQuickAccess = 110,
            ViewAcquirePlanFromQuickAccess = 111,
            ViewContactUsFromQuickAccess = 112,
            ViewMyInboxFromQuickAccess = 113,
            ViewMyServicesFromQuickAccess = 114,
            ViewDigitalIDCardFromQuickAccess = 115,
            ViewMyPaymentsFromQuickAccess = 116,
            ViewOtherPolicyPaymentsFromQuickAccess = 117,
            ViewReimbursementFromQuickAccess = 118,
            SelectMemberOnServices = 119,
            ViewServicesFilter = 120,
            GoBackServicesFromFilter = 121,
            ViewServiceDetail = 122,
            ApplyServicesFilter = 123,
            MyInboxNewNotifications = 124,
            MyInboxReadNotifications = 125,
            ExceptionLog = 126,
            ViewHealthShareCareSummary = 127,
            ViewAssistant = 128,
            ViewMore = 129,
            ShareDigitalIDCard = 130,
            RequestDuplicateDigitalIDCard = 131,
            ViewEmergencyRoomVisits = 132,
            ViewMedicalVisits = 133,
            ConsultationsAndReferrals = 134,
            ViewMedicalEquipment = 135,
            ViewOtherAmbulatoryProcedures = 136,
            ViewHospitalAdmissions = 137,
            ViewRadiologyImaging = 138,
            ViewConsultationsAndReferralsPDF = 139,
            MarkAlertAsRead = 140,
            MarkInboxNotificationAsRead = 141,
            DeleteInboxNotification = 142,
            ViewMoreInboxNotification = 143,
            NotificationRedirect = 144,
            NotificationViewPDF = 145,
            NotificationRedirectToURL = 146,
            NotificationRemove = 147,
            NotificationViewMore = 148,
            NotificationMarkAsRead = 149,
            MyInboxRedirect = 150,
            MyInboxViewPDF = 151,
            MyInboxRedirectToURL = 152,
            MyInboxDefaultAction = 153,
            ViewSubcategoryReimbursement = 154,
            ViewPreauthorizationsFromMore = 155,
            ViewPreauthorizationsFromQuickAccess = 156,
            ViewLaboratoryResults = 157,
            ViewLaboratoryResultsDetail = 158,
            ViewCoordinationOfBenefits = 159,
            ViewHealth = 160,
            ChatWithAssistant = 161,
            AssistantRedirect = 162,
            AssistantDownloadPDF = 163,
            ViewSecurityPage = 164,
            ViewSignUp = 165,
            RequestDuplicateDigitalIDCardForDependent = 166,
            ThirdPartySuccessPayment = 167,
            ViewCreateDependentReimbursement = 168,
            AssistantStudentCertification = 169,
            AssistantExplanationOfBenefit = 170,
            ViewRemoveAccount = 171,
            RemoveAccountCancel = 172,
            RemoveAccount = 173,
            RemoveAccountError = 174,
            RemoveAccountCallPhone = 175,
            ViewRemovedAccountErrorPageForMember = 176,
            ViewRemovedAccountErrorPageForMemberGuest = 177,
            ViewServiceCategories = 178,
            ViewServiceDetailFromRecent = 179,
            ViewServiceDetailFromCategory = 180,
            GoBackServicesFromCategory = 181,
            ViewSavedOtherPolicyPayment = 182,
            ViewNewPaymentOtherPoliciePaymentStepOne = 183,
            ViewNewPaymentOtherPoliciePaymentStepTwo = 184,
            ViewBalanceSavedPolicy = 185,
            DeleteSavedPolicy = 186,
            SaveOtherPolicyPayment = 187,
            ViewAddNewDependent = 188,
            AddNewDependentSuccess = 189,
            AddNewDependentFail = 190,
            AddNewDependentNotification = 191,
            ViewRemoveDependent = 192,
            RemoveDependentSuccess = 193,
            RemoveDependentFail = 194,
            RemoveDependentInboxNotificationSent = 195,
            UpdateRaceAndEthnicityNotification = 196,
            ChangePolicy = 197,
            OpenMyConnections = 198,
            OpenSettings = 199,
            CallRemovePolicy = 200,
            ViewInactivePolicyPage = 201,
            CheckStoreVersion = 202,
            ViewVoidStatusPage = 203,
            LightModeSwitch = 204,
            SystemModeSwitch = 205,
            ViewHealthInsuranceCertificationDependent = 206,
            ViewHealthInsuranceCertification = 207,
            ViewRxPaymentFromMore = 208,
            OpenSimplicityPaymentPlan = 209,
            OpenSimplicityMoreInformation = 210,
            ViewStudentCoverageCertificate = 211,
            ViewStudentCoverageCertificateDependent = 212,
            DarkModeSwitch = 213,
            PagerFromNotification = 214,
            ViewCostEstimator = 215,
            OpenMedicalServices = 216,
            OpenPharmacyCalculator = 217,
            OpenDrugCostCalculator = 218,
            ChangeVoidStatusToNotElegible = 219,
            ViewDisabledMainApplication = 220,
            ViewCostEstimatorFromMore = 221,
            ViewCostEstimatorFromQuickAccess = 222,
            ViewPharmacyCalculatorFromMore = 223,
            ViewPharmacyCalculatorFromQuickAccess = 224,
            ShareConsultationsAndReferralsPdf = 225,
            ShareCareSummaryPdf = 226,
            ShareDependentProofOfCoveragePdf = 227,
            ShareDependentStudentCoverageCertificatePdf = 228,
            ShareDependentHealthInsuranceCertificatePdf = 229,
            ShareProofOfCoveragePdf = 230,
            ShareStudentCoverageCertificatePdf = 231,
            ShareHealthInsuranceCertificatePdf = 232,
            AssistantSubmitReimbursement = 233,
            AssistantOtcBalance = 234,
            AssistantComboCardBalance = 235,
            MyInboxNotificationDetail = 236,
            ViewDigitalIDCard = 237,
            ViewDigitalIDCardForDependent = 238,
            /// <summary>
            /// Sits at 1000, apart from the contiguous 1 to 238 block, so new actions can take 239
            /// onward without colliding with it.
            /// </summary>
            DebugError = 1000,
        }
        public enum Gender
        {
            M = 1,
            F = 2,
            /// <summary>
            /// Alias of F: both are 2, so ToString or Enum.GetName on the value 2 may return either
            /// name, and a switch cannot list F and Female as separate cases because the labels
            /// would duplicate.
            /// </summary>
            Female = F,
        }
        /// <summary>
        /// NotReady is 0, so a field never assigned reads as NotReady; Small, Medium and Large rise
        /// 1 to 3, so ordered comparisons such as size &gt;= Medium follow that scale.
        /// </summary>
        public enum DeviceDisplaySize
        {
            NotReady = 0,
            Small = 1,
            Medium = 2,
            Large = 3
        }
        /// <summary>
        /// Not a flags enum: MenuMoreAccess | OnlyQuickAccess is 2 | 4 = 6, which is MyPlanAccess,
        /// not MenuMoreAccessAndFixedQuickAccess (5).
        /// </summary>
        public enum MainApplicationAccessType
        {
            TabBarAccess = 1,
            MenuMoreAccess = 2,
            MyHealthAccess = 3,
            OnlyQuickAccess = 4,
            MenuMoreAccessAndFixedQuickAccess = 5,
            MyPlanAccess = 6,
            /// <summary>
            /// Alias of OnlyQuickAccess: both are 4, so the two names cannot be told apart at
            /// runtime and ToString on 4 may give either.
            /// </summary>
            FixedQuickAccess = OnlyQuickAccess
        }
        public enum MainApplicationApplicationType
        {
            Standard = 1,
            External = 2
        }
        public enum NotificationsFor
        {
            MainHolder = 1,
            MyDependents = 2,
            MyGuests = 3,
            MyInvitations = 4,
            OtherInvitations = 5
        }
        /// <summary>
        /// Names mix casing (WIRE, CC, ACH beside LockBox), so ToString output and a case-sensitive
        /// Enum.Parse depend on that exact spelling.
        /// </summary>
        public enum PaymentType
        {
            WIRE = 1,
            OTHER = 2,
            CHECK = 3,
            CC = 4,
            LockBox = 5,
            CASH = 6,
            ACH = 7
        }
        public enum AppFunctionalities
        {
            ContactUs = 1,
            DownloadPDF = 2,
            DependentDigitalCard = 3,
            DependentCoverage = 4,
            DependentHealthCertification = 5,
            DependentRemove = 6,
            ViewBalancePaymentSaved = 7,
            RemovePaymentSaved = 8,
            DownloadHealthInsuranceCertification = 9,
            DependentStudentCoverageCertification = 10
        }
        public enum AgreementType
        {
            TermsAndConditions = 1,
            PrivacyPolicies = 2,
            UpdatedCellphone = 3
        }
        /// <summary>
        /// FromMore is 0, so an unassigned origin reads as FromMore.
        /// </summary>
        public enum ApplicationAccessOrigin
        {
            FromMore = 0,
            FromQuickAccess = 1
        }
        /// <summary>
        /// Available is 0 and therefore the default, so a field of this type that is never assigned
        /// reads as Available; Supported is a separate value, 3.
        /// </summary>
        public enum BiometricAuthenticationAvailability
        {
            Available = 0,
            NotSupported = 1,
            UserConfigurationRequired = 2,
            Supported = 3,
            NotCurrent = 4,
            NotEnrolled = 5,
        }
        /// <summary>
        /// Unknown is 0, so an unassigned result reads as Unknown and not as Succeeded (1).
        /// </summary>
        public enum BiometricAuthenticationResultStatus
        {
            Unknown = 0,
            Succeeded = 1,
            FallbackRequested = 2,
            Failed = 3,
            Canceled = 4,
            TooManyAttempts = 5,
            UnknownError = 6,
            NotAvailable = 7,
            Denied = 8,
        }
        /// <summary>
        /// Holds a single member, 11. Casting any other int here yields an unnamed value, because
        /// the cast does not check range.
        /// </summary>
        public enum AllowedStatusCode
        {
            PolicyError = 11
        }
        /// <summary>
        /// All is -1, below the status codes 1 to 7, and no member is 0, so
        /// default(PreauthorizationStatus) is an unnamed 0 and not All. Member names are short
        /// codes, so Enum.Parse("PEND") gives 5. Each member's TranslateEnum key is a separate
        /// string from its name.
        /// </summary>
        public enum PreauthorizationStatus
        {
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All")]
            All = -1,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Approved")]
            APP = 1,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Denied")]
            DEN = 2,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Dismissal")]
            DIS = 3,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Extended")]
            EXT = 4,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Pending")]
            PEND = 5,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Requested")]
            REQ = 6,
            [TranslateEnum("Preauthorizations_PreauthorizationsStatus_All_Void")]
            VOID = 7
        }
        /// <summary>
        /// INP is -1 and the others 1 and 2; with no member at 0, an unassigned status matches none
        /// of the three.
        /// </summary>
        public enum ConsultationAndReferralStatus
        {
            [TranslateEnum("ConsultationsAndReferrals_Status_InProgress")]
            INP = -1,
            [TranslateEnum("ConsultationsAndReferrals_Status_Responded")]
            RES = 1,
            [TranslateEnum("ConsultationsAndReferrals_Status_Expired")]
            EXP = 2
        }
        /// <summary>
        /// MemberGuest is 4 here but 90 in UserRole, so converting between the two by casting
        /// yields the wrong member or an unnamed value.
        /// </summary>
        public enum Lob
        {
            MA = 1,
            Vital = 2,
            Commercial = 3,
            MemberGuest = 4,
            FEP = 5
        }
        public enum ClaimCategory
        {
            Dental = 1,
            Hospital = 2,
            Doctor = 3,
            Pharmacy = 4
        }
        public enum ClaimSource
        {
            Qnxt = 1,
            Optum = 2
        }
        /// <summary>
        /// Values are spaced (0, 10, 80, 90), leaving unused numbers between roles. Ordered
        /// comparisons follow these numbers, so MemberGuest ranks above Member and Undefined, the
        /// default, below all.
        /// </summary>
        public enum UserRole
        {
            Undefined = 0,
            Guest = 10,
            Member = 80,
            MemberGuest = 90,
        }
        /// <summary>
        /// Low to High rise 1 to 3, so sorting by the enum value orders notifications by priority.
        /// </summary>
        public enum NotificationPriority
        {
            Low = 1,
            Medium = 2,
            High = 3
        }
        /// <summary>
        /// Starts at 2, so 0 and 1 name no member; (NotificationType)1 runs but matches no case.
        /// </summary>
        public enum NotificationType
        {
            HomeNotifications = 2,
            MyInboxNotifications = 3,
            NotificationCenterGeneric = 4,
            NotificationCenterUser = 5,
            NotificationCenterInformation = 6,
            NotificationCenterBox = 7
        }
        public enum TypePhoneService
        {
            CallCenter = 1,
            TeleConsulta = 2,
            TeleConsejo = 3
        }
        /// <summary>
        /// LatestVersion is 0 and no member is 1. IDeviceManager.ValidateCurrentAppVersion returns
        /// one of these, and an unassigned result reads as LatestVersion.
        /// </summary>
        public enum VersionValidationResult
        {
            LatestVersion = 0,
            OutdatedVersion = 2,
            ObsoleteVersion = 3,
            RequiredVersion = 4,
            NonRequiredVersion = 5
        }
        /// <summary>
        /// IThemeService sets, saves and loads these; there is no 0, so a default value matches
        /// none of Light, Dark or SystemDefault.
        /// </summary>
        public enum AppThemeOption
        {
            Light = 1,
            Dark = 2,
            SystemDefault = 3
        }

        /// <summary>
        /// Values run 1 through 31 with no gaps, so a cast from an int n yields a named member
        /// exactly when n is between 1 and 31.
        /// </summary>
        public enum MainApplication
        {
            Home = 1,
            MyPlan = 2,
            Assistant = 3,
            Health = 4,
            ProviderDirectory = 5,
            More = 6,
            AcquirePlan = 7,
            ContactUs = 8,
            MyInbox = 9,
            Services = 10,
            Preauthorizations = 11,
            MyCard = 12,
            MyPayments = 13,
            Reimbursements = 14,
            CareSummary = 15,
            Consultations = 16,
            EmergencyRoom = 17,
            HospitalAdmissions = 18,
            MedicationList = 19,
            MedicalVisits = 20,
            MedicalEquipment = 21,
            RadiologyImaging = 22,
            LaboratoryResults = 23,
            AmbulatoryProcedures = 24,
            RxPayment = 25,
            CostEstimator = 26,
            MyCoverage = 27,
            CoordinationOfBenefits = 28,
            ProofOfCoverage = 29,
            StudentCertification = 30,
            HealthInsuranceCertification = 31,
        }

        public enum CustomTabItemType
        {
            LinkWithTitle = 1,
            Link = 2,
            MenuPopup = 3,
            ProviderDirectoryExternalRedirect = 4
        }
        /// <summary>
        /// No explicit values, so Loading is 0, Success 1 and Empty 2, and an unassigned PageState
        /// reads as Loading. Reordering the members changes these numbers.
        /// </summary>
        public enum PageState
        {
            Loading,
            Success,
            Empty
        }
        /// <summary>
        /// Single member with the implicit value 0, equal to the type's default.
        /// </summary>
        public enum ActionToHandle
        {
            ShareButtonActionLog
        }
        /// <summary>
        /// Single member with the implicit value 0, equal to the type's default.
        /// </summary>
        public enum ErrorLogType
        {
            General
        }
        /// <summary>
        /// Loading, Success and Empty match PageState member names, so PageState.Success.ToString()
        /// equals ScreenState.Success; LoadingAnonymous has no PageState counterpart. Being const,
        /// these strings are compiled into each caller that uses them.
        /// </summary>
        public static class ScreenState
        {
            public const string Loading = "Loading";
            public const string LoadingAnonymous = "LoadingAnonymous";
            public const string Success = "Success";
            public const string Empty = "Empty";
        }
        /// <summary>
        /// Default is 0, so an unassigned style reads as Default.
        /// </summary>
        public enum StatusBarStyle
        {
            Default = 0,
            DarkText = 1,
            WhiteText = 2,
            Hidden = 3
        }
    }
}
