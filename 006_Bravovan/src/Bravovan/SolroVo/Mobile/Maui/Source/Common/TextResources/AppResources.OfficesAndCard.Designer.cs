namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    internal partial class AppResources {

        internal static string MyPayments_MyPayments_RemainingBalanceDsiclaimer {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_RemainingBalanceDsiclaimer", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_Title {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_Title", resourceCulture);
            }
        }
        
        internal static string ContactUs_OfficeDetail_Holidays {
            get {
                return ResourceManager.GetString("ContactUs_OfficeDetail_Holidays", resourceCulture);
            }
        }
        
        internal static string OurOffices_Offices_Title {
            get {
                return ResourceManager.GetString("OurOffices_Offices_Title", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_ViewMaps {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_ViewMaps", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_AddressTitle {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_AddressTitle", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_DisabledAccessTitle {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_DisabledAccessTitle", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_PhoneTitle {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_PhoneTitle", resourceCulture);
            }
        }

        internal static string OurOffices_OfficeDetail_FaxTitle {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_FaxTitle", resourceCulture);
            }
        }

        internal static string OurOffices_OfficeDetail_CallPhone {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_CallPhone", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_NotDisableAccess {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_NotDisableAccess", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_DisableAccess {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_DisableAccess", resourceCulture);
            }
        }
        
        internal static string OurOffices_Offices_OfficesList {
            get {
                return ResourceManager.GetString("OurOffices_Offices_OfficesList", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_Information {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_Information", resourceCulture);
            }
        }
        
        internal static string OurOffices_OfficeDetail_WorkingHours {
            get {
                return ResourceManager.GetString("OurOffices_OfficeDetail_WorkingHours", resourceCulture);
            }
        }
        
        internal static string InvalidAccessToken_ErrorButton {
            get {
                return ResourceManager.GetString("InvalidAccessToken_ErrorButton", resourceCulture);
            }
        }
        
        internal static string InvalidAccessToken_ErrorMessage {
            get {
                return ResourceManager.GetString("InvalidAccessToken_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string InvalidAccessToken_ErrorTitle {
            get {
                return ResourceManager.GetString("InvalidAccessToken_ErrorTitle", resourceCulture);
            }
        }
        
        internal static string App_RootedDevice_Title {
            get {
                return ResourceManager.GetString("App_RootedDevice_Title", resourceCulture);
            }
        }
        
        internal static string App_RootedDevice_Message {
            get {
                return ResourceManager.GetString("App_RootedDevice_Message", resourceCulture);
            }
        }
        
        internal static string Alerts_AlertOptionsList_CancelButton {
            get {
                return ResourceManager.GetString("Alerts_AlertOptionsList_CancelButton", resourceCulture);
            }
        }

        internal static string Alerts_AlertOptionsList_ContinueButton {
            get {
                return ResourceManager.GetString("Alerts_AlertOptionsList_ContinueButton", resourceCulture);
            }
        }
        
        internal static string Alerts_AlertWithInput_CancelButton {
            get {
                return ResourceManager.GetString("Alerts_AlertWithInput_CancelButton", resourceCulture);
            }
        }

        internal static string Alerts_AlertWithInput_SaveButton {
            get {
                return ResourceManager.GetString("Alerts_AlertWithInput_SaveButton", resourceCulture);
            }
        }

        internal static string MyPlan_MyPlan_ProfileImage {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_ProfileImage", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_SelectDependentButton {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_SelectDependentButton", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_GeneralItemsList {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_GeneralItemsList", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_PaymentItemsList {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_PaymentItemsList", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_ClaimSummary {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_ClaimSummary", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_ProviderInformation {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_ProviderInformation", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_ClaimImage {
            get {
                return ResourceManager.GetString("MyPlan_Services_ClaimImage", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_ClaimItem {
            get {
                return ResourceManager.GetString("MyPlan_Services_ClaimItem", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_ClaimSelectButton {
            get {
                return ResourceManager.GetString("MyPlan_Services_ClaimSelectButton", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_ClaimServiceCount {
            get {
                return ResourceManager.GetString("MyPlan_Services_ClaimServiceCount", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_DependentInformation {
            get {
                return ResourceManager.GetString("MyPlan_Services_DependentInformation", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_DependentProfileImage {
            get {
                return ResourceManager.GetString("MyPlan_Services_DependentProfileImage", resourceCulture);
            }
        }
        
        internal static string Common_ListItem {
            get {
                return ResourceManager.GetString("Common_ListItem", resourceCulture);
            }
        }
        
        internal static string Common_PageLayout {
            get {
                return ResourceManager.GetString("Common_PageLayout", resourceCulture);
            }
        }

        internal static string Common_SelectButton {
            get {
                return ResourceManager.GetString("Common_SelectButton", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_CategorySummary {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_CategorySummary", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_ClaimsList {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_ClaimsList", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_DisclaimerMessage {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_DisclaimerMessage", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_SelectLob_Comm {
            get {
                return ResourceManager.GetString("ProviderDirectory_SelectLob_Comm", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_SelectLob_MA {
            get {
                return ResourceManager.GetString("ProviderDirectory_SelectLob_MA", resourceCulture);
            }
        }
        
        internal static string Common_DobleTapToActivate {
            get {
                return ResourceManager.GetString("Common_DobleTapToActivate", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_EditBalanceButton {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_EditBalanceButton", resourceCulture);
            }
        }
        
        internal static string ContactUs_ContactUs_MainOfficeFrame {
            get {
                return ResourceManager.GetString("ContactUs_ContactUs_MainOfficeFrame", resourceCulture);
            }
        }
        
        internal static string ContactUs_ContactUs_PhonesList {
            get {
                return ResourceManager.GetString("ContactUs_ContactUs_PhonesList", resourceCulture);
            }
        }
        
        internal static string ContactUs_ContactUs_TabButtons {
            get {
                return ResourceManager.GetString("ContactUs_ContactUs_TabButtons", resourceCulture);
            }
        }

        internal static string Common_DebuggerAttachedErrorPage_Message {
            get {
                return ResourceManager.GetString("Common_DebuggerAttachedErrorPage_Message", resourceCulture);
            }
        }
        
        internal static string Common_DebuggerAttachedErrorPage_Title {
            get {
                return ResourceManager.GetString("Common_DebuggerAttachedErrorPage_Title", resourceCulture);
            }
        }
        
        internal static string Common_DisabledSecurityErrorPage_Message {
            get {
                return ResourceManager.GetString("Common_DisabledSecurityErrorPage_Message", resourceCulture);
            }
        }
        
        internal static string Common_DisabledSecurityErrorPage_Title {
            get {
                return ResourceManager.GetString("Common_DisabledSecurityErrorPage_Title", resourceCulture);
            }
        }
        
        internal static string ContactUs_OfficeDetail_Lob {
            get {
                return ResourceManager.GetString("ContactUs_OfficeDetail_Lob", resourceCulture);
            }
        }
        
        internal static string Common_TermsAlertMessage {
            get {
                return ResourceManager.GetString("Common_TermsAlertMessage", resourceCulture);
            }
        }
        
        internal static string Common_TermsAlertTitle {
            get {
                return ResourceManager.GetString("Common_TermsAlertTitle", resourceCulture);
            }
        }
        
        internal static string OnboardingWizard_Step1_Icon {
            get {
                return ResourceManager.GetString("OnboardingWizard_Step1_Icon", resourceCulture);
            }
        }
        
        internal static string OnboardingWizard_Step1_Image {
            get {
                return ResourceManager.GetString("OnboardingWizard_Step1_Image", resourceCulture);
            }
        }
        
        internal static string OnboardingWizard_Step2_Icon {
            get {
                return ResourceManager.GetString("OnboardingWizard_Step2_Icon", resourceCulture);
            }
        }
        
        internal static string OnboardingWizard_Step2_Image {
            get {
                return ResourceManager.GetString("OnboardingWizard_Step2_Image", resourceCulture);
            }
        }
        
        internal static string OnboardingWizard_Step3_Icon {
            get {
                return ResourceManager.GetString("OnboardingWizard_Step3_Icon", resourceCulture);
            }
        }
        
        internal static string OnboardingWizard_Step3_Image {
            get {
                return ResourceManager.GetString("OnboardingWizard_Step3_Image", resourceCulture);
            }
        }

        internal static string Account_Welcome_Back {
            get {
                return ResourceManager.GetString("Account_Welcome_Back", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_Title {
            get {
                return ResourceManager.GetString("MyPayments_Payment_Title", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_RedirectAccept {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_RedirectAccept", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_RedirectCancel {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_RedirectCancel", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_RedirectMessage {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_RedirectMessage", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_RedirectSecondMessage {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_RedirectSecondMessage", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_RedirectTitle {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_RedirectTitle", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_ErrorButton {
            get {
                return ResourceManager.GetString("MyPayments_Payment_ErrorButton", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_ErrorMessage {
            get {
                return ResourceManager.GetString("MyPayments_Payment_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_ErrorTitle {
            get {
                return ResourceManager.GetString("MyPayments_Payment_ErrorTitle", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_Success {
            get {
                return ResourceManager.GetString("MyPayments_Payment_Success", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_SuccessMessage {
            get {
                return ResourceManager.GetString("MyPayments_Payment_SuccessMessage", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_SuccessTitle {
            get {
                return ResourceManager.GetString("MyPayments_Payment_SuccessTitle", resourceCulture);
            }
        }
        
        internal static string ContactUs_Lob_Comm {
            get {
                return ResourceManager.GetString("ContactUs_Lob_Comm", resourceCulture);
            }
        }
        
        internal static string ContactUs_Lob_MA {
            get {
                return ResourceManager.GetString("ContactUs_Lob_MA", resourceCulture);
            }
        }
        
        internal static string ContactUs_Lob_Vital {
            get {
                return ResourceManager.GetString("ContactUs_Lob_Vital", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_Lob_Commercial {
            get {
                return ResourceManager.GetString("ProviderDirectory_Lob_Commercial", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_Lob_MA {
            get {
                return ResourceManager.GetString("ProviderDirectory_Lob_MA", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_Lob_Vital {
            get {
                return ResourceManager.GetString("ProviderDirectory_Lob_Vital", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_Lob_ContinueButton {
            get {
                return ResourceManager.GetString("ProviderDirectory_Lob_ContinueButton", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_Lob_CancelButton {
            get {
                return ResourceManager.GetString("ProviderDirectory_Lob_CancelButton", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_ExpirationDate {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_ExpirationDate", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_MemberId {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_MemberId", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_MemberName {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_MemberName", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_CategoryItem {
            get {
                return ResourceManager.GetString("MyPlan_Services_CategoryItem", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_DependentItem {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_DependentItem", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_Medicines {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_Medicines", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_NoPaymentsTitle {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_NoPaymentsTitle", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_NoPayments {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_NoPayments", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_ServiceCode {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_ServiceCode", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_NoClaims {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_NoClaims", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_NoRecentClaims {
            get {
                return ResourceManager.GetString("MyPlan_Services_NoRecentClaims", resourceCulture);
            }
        }
        
        internal static string Common_NotFoundError_Text {
            get {
                return ResourceManager.GetString("Common_NotFoundError_Text", resourceCulture);
            }
        }
        
        internal static string Common_NotFoundError_Title {
            get {
                return ResourceManager.GetString("Common_NotFoundError_Title", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_ServiceErrorPageButtonText {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_ServiceErrorPageButtonText", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_MemberNotAllowedMessage {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_MemberNotAllowedMessage", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_MemberNotAllowedTitle {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_MemberNotAllowedTitle", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_MemberNotAllowedSecondMessage {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_MemberNotAllowedSecondMessage", resourceCulture);
            }
        }

        internal static string MyPlan_MyPlan_MainMember {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_MainMember", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_MemberIdEntry {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_MemberIdEntry", resourceCulture);
            }
        }
        
        internal static string Alerts_AlertWithCurrencyInput_AmountEntry {
            get {
                return ResourceManager.GetString("Alerts_AlertWithCurrencyInput_AmountEntry", resourceCulture);
            }
        }
        
        internal static string Alerts_AlertWithCurrencyInput_AmountLabel {
            get {
                return ResourceManager.GetString("Alerts_AlertWithCurrencyInput_AmountLabel", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_EmailEntry {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_EmailEntry", resourceCulture);
            }
        }
        
        internal static string MyCoverage_SelectMember_DependentItem {
            get {
                return ResourceManager.GetString("MyCoverage_SelectMember_DependentItem", resourceCulture);
            }
        }
        
        internal static string MyCoverage_SelectMember_MeinMemberItem {
            get {
                return ResourceManager.GetString("MyCoverage_SelectMember_MeinMemberItem", resourceCulture);
            }
        }
        
        internal static string Common_Shell_Back {
            get {
                return ResourceManager.GetString("Common_Shell_Back", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_HelpLogo {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_HelpLogo", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentItem {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentItem", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_ServiceItem {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_ServiceItem", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_TerminationDate {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_TerminationDate", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_Dental {
            get {
                return ResourceManager.GetString("MyPlan_Services_Dental", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Laboratory {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Laboratory", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Radiology {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Radiology", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyCard {
            get {
                return ResourceManager.GetString("Home_Home_MyCard", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_MemberIdEntryPlaceholder {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_MemberIdEntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_AlertButtonText {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_AlertButtonText", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_AlertMessage {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_AlertMessage", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_AlertTitle {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_AlertTitle", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_EmailLabel {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_EmailLabel", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_EmailPlaceholder {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_EmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_ExpirationMessage {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_ExpirationMessage", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_InvalidEmail {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_InvalidEmail", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_MemberId {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_MemberId", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_MemberName {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_MemberName", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_Send {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_Send", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_SendAlertMessage {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_SendAlertMessage", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_SendAlertMessageError {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_SendAlertMessageError", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_SendAlertTitle {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_SendAlertTitle", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_SubtitleText {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_SubtitleText", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_TitleText {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_TitleText", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCard_SendCard {
            get {
                return ResourceManager.GetString("MyCard_MyCard_SendCard", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCard_NoCardsAvailable {
            get {
                return ResourceManager.GetString("MyCard_MyCard_NoCardsAvailable", resourceCulture);
            }
        }
        
        internal static string MyCard_TitleText {
            get {
                return ResourceManager.GetString("MyCard_TitleText", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_BottomText {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_BottomText", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_SurpriseBilling {
            get {
                return ResourceManager.GetString("MyPlan_Services_SurpriseBilling", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_TeltavanURL {
            get {
                return ResourceManager.GetString("MyPlan_Services_TeltavanURL", resourceCulture);
            }
        }
        
        internal static string Home_Home_WelcomeMessageAfternoon {
            get {
                return ResourceManager.GetString("Home_Home_WelcomeMessageAfternoon", resourceCulture);
            }
        }
        
        internal static string Home_Home_WelcomeMessageDay {
            get {
                return ResourceManager.GetString("Home_Home_WelcomeMessageDay", resourceCulture);
            }
        }
        
        internal static string Home_Home_WelcomeMessageNight {
            get {
                return ResourceManager.GetString("Home_Home_WelcomeMessageNight", resourceCulture);
            }
        }
        
        internal static string Home_Home_ClinicalProfile {
            get {
                return ResourceManager.GetString("Home_Home_ClinicalProfile", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyDoctorsShort {
            get {
                return ResourceManager.GetString("Home_Home_MyDoctorsShort", resourceCulture);
            }
        }
        
        internal static string Common_MaintenanceError_LabelSecondaryText {
            get {
                return ResourceManager.GetString("Common_MaintenanceError_LabelSecondaryText", resourceCulture);
            }
        }
        
        internal static string Common_ConnectivityError_TextSecondary {
            get {
                return ResourceManager.GetString("Common_ConnectivityError_TextSecondary", resourceCulture);
            }
        }
        
        internal static string Common_ServiceError_TextSecondary {
            get {
                return ResourceManager.GetString("Common_ServiceError_TextSecondary", resourceCulture);
            }
        }
        
        internal static string ContactUs_SendForm_ReasonCategoryMock {
            get {
                return ResourceManager.GetString("ContactUs_SendForm_ReasonCategoryMock", resourceCulture);
            }
        }
        
        internal static string ContactUs_Subject {
            get {
                return ResourceManager.GetString("ContactUs_Subject", resourceCulture);
            }
        }
        
        internal static string ContactUs_SendForm_ReasonItemMock {
            get {
                return ResourceManager.GetString("ContactUs_SendForm_ReasonItemMock", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_MemberPolicyNotAllowedMessage {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_MemberPolicyNotAllowedMessage", resourceCulture);
            }
        }
        
        internal static string AppResources_MyPayments_MyPayments_EditPaymentAmoutErrorDescription {
            get {
                return ResourceManager.GetString("AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorDescription", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmoutErrorLessThan {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmoutErrorLessThan", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmoutErrorDescription {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmoutErrorDescription", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_EmailLabelRequired {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_EmailLabelRequired", resourceCulture);
            }
        }
        
        internal static string Common_BiometricTitle {
            get {
                return ResourceManager.GetString("Common_BiometricTitle", resourceCulture);
            }
        }
        
        internal static string Alerts_AlertWithCurrencyInput_RequiredLabel {
            get {
                return ResourceManager.GetString("Alerts_AlertWithCurrencyInput_RequiredLabel", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentHistoryTitle {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentHistoryTitle", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentHistoryAction {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentHistoryAction", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentHistoryDescription {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentHistoryDescription", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PlanPaymentAction {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PlanPaymentAction", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PlanPaymentDescription {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PlanPaymentDescription", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PreviousPayments {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PreviousPayments", resourceCulture);
            }
        }
        
        internal static string ContactUs_OfficeDetail_OpenMapErrorTitle {
            get {
                return ResourceManager.GetString("ContactUs_OfficeDetail_OpenMapErrorTitle", resourceCulture);
            }
        }
        
        internal static string ContactUs_OfficeDetail_OpenMapErrorMessage {
            get {
                return ResourceManager.GetString("ContactUs_OfficeDetail_OpenMapErrorMessage", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_PaymentInformation {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_PaymentInformation", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_MemberFullName {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_MemberFullName", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_MemberFullNameEntry {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_MemberFullNameEntry", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_ExpirationDate {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_ExpirationDate", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_ExpirationDateEntry {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_ExpirationDateEntry", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_AmountToPay {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_AmountToPay", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_AmountToPayEntry {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_AmountToPayEntry", resourceCulture);
            }
        }
    }
}
