namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Account_OnboardingWizard_FirstSlideTitle {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_FirstSlideTitle", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_SecondSlideTitle {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_SecondSlideTitle", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_ThirdSlideTitle {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_ThirdSlideTitle", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_FirstSlideText {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_FirstSlideText", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_Next {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_Next", resourceCulture);
            }
        }
        
        internal static string Landing_Description_NoAccount {
            get {
                return ResourceManager.GetString("Landing_Description_NoAccount", resourceCulture);
            }
        }
        
        internal static string Landing_Title_NoAccount {
            get {
                return ResourceManager.GetString("Landing_Title_NoAccount", resourceCulture);
            }
        }
        
        internal static string Landing_Register_Now {
            get {
                return ResourceManager.GetString("Landing_Register_Now", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_Skip {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_Skip", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_SecondSlideText {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_SecondSlideText", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_Start {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_Start", resourceCulture);
            }
        }
        
        internal static string Account_OnboardingWizard_ThirdSlideText {
            get {
                return ResourceManager.GetString("Account_OnboardingWizard_ThirdSlideText", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_EnterAsGuest {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_EnterAsGuest", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_SignIn {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_SignIn", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_SignUp {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_SignUp", resourceCulture);
            }
        }
        
        internal static string Account_UserOnboarding_OR {
            get {
                return ResourceManager.GetString("Account_UserOnboarding_OR", resourceCulture);
            }
        }
        
        internal static string Account_Welcome_FirstLabel {
            get {
                return ResourceManager.GetString("Account_Welcome_FirstLabel", resourceCulture);
            }
        }
        
        internal static string Account_Welcome_SecondLabel {
            get {
                return ResourceManager.GetString("Account_Welcome_SecondLabel", resourceCulture);
            }
        }
        
        internal static string Account_Welcome_Title {
            get {
                return ResourceManager.GetString("Account_Welcome_Title", resourceCulture);
            }
        }
        
        internal static string Account_Welcome_Continue {
            get {
                return ResourceManager.GetString("Account_Welcome_Continue", resourceCulture);
            }
        }
        
        internal static string Home_Home_Home {
            get {
                return ResourceManager.GetString("Home_Home_Home", resourceCulture);
            }
        }
        
        internal static string DialogManager_OkButton {
            get {
                return ResourceManager.GetString("DialogManager_OkButton", resourceCulture);
            }
        }
        
        internal static string Home_Home_ContactUs {
            get {
                return ResourceManager.GetString("Home_Home_ContactUs", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyDoctors {
            get {
                return ResourceManager.GetString("Home_Home_MyDoctors", resourceCulture);
            }
        }
        
        internal static string Home_Home_Menu {
            get {
                return ResourceManager.GetString("Home_Home_Menu", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyCoverage {
            get {
                return ResourceManager.GetString("Home_Home_MyCoverage", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyPayments {
            get {
                return ResourceManager.GetString("Home_Home_MyPayments", resourceCulture);
            }
        }
        
        internal static string Home_Home_OtherPolicyPayments {
            get {
                return ResourceManager.GetString("Home_Home_OtherPolicyPayments", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyPlan {
            get {
                return ResourceManager.GetString("Home_Home_MyPlan", resourceCulture);
            }
        }
        
        internal static string Home_Home_PlanPurchase {
            get {
                return ResourceManager.GetString("Home_Home_PlanPurchase", resourceCulture);
            }
        }
        
        internal static string Home_Home_SignOut {
            get {
                return ResourceManager.GetString("Home_Home_SignOut", resourceCulture);
            }
        }
        
        internal static string Home_Home_Title {
            get {
                return ResourceManager.GetString("Home_Home_Title", resourceCulture);
            }
        }
        
        internal static string Home_Cellphone_Title {
            get {
                return ResourceManager.GetString("Home_Cellphone_Title", resourceCulture);
            }
        }
        
        internal static string Home_Cellphone_ProvideCellphoneMessage {
            get {
                return ResourceManager.GetString("Home_Cellphone_ProvideCellphoneMessage", resourceCulture);
            }
        }
        
        internal static string Home_Cellphone_UpdateCellphoneMessage {
            get {
                return ResourceManager.GetString("Home_Cellphone_UpdateCellphoneMessage", resourceCulture);
            }
        }
        
        internal static string Home_Cellphone_EntryTitle {
            get {
                return ResourceManager.GetString("Home_Cellphone_EntryTitle", resourceCulture);
            }
        }
        
        internal static string Home_Cellphone_EntryPlaceholder {
            get {
                return ResourceManager.GetString("Home_Cellphone_EntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string Home_More_Services {
            get {
                return ResourceManager.GetString("Home_More_Services", resourceCulture);
            }
        }
        
        internal static string Home_More_ProviderDirectory {
            get {
                return ResourceManager.GetString("Home_More_ProviderDirectory", resourceCulture);
            }
        }
        
        internal static string Home_More_Reimbursement {
            get {
                return ResourceManager.GetString("Home_More_Reimbursement", resourceCulture);
            }
        }
        
        internal static string Home_More_Payments {
            get {
                return ResourceManager.GetString("Home_More_Payments", resourceCulture);
            }
        }
        
        internal static string Home_More_EducationalProgram {
            get {
                return ResourceManager.GetString("Home_More_EducationalProgram", resourceCulture);
            }
        }
        
        internal static string Home_More_MyCard {
            get {
                return ResourceManager.GetString("Home_More_MyCard", resourceCulture);
            }
        }
        
        internal static string Home_More_PurchasePlan {
            get {
                return ResourceManager.GetString("Home_More_PurchasePlan", resourceCulture);
            }
        }
        
        internal static string Home_More_ContactUs {
            get {
                return ResourceManager.GetString("Home_More_ContactUs", resourceCulture);
            }
        }
        
        internal static string Settings_Settings_Title {
            get {
                return ResourceManager.GetString("Settings_Settings_Title", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_TabButtons {
            get {
                return ResourceManager.GetString("Menu_Menu_TabButtons", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_UserOptions {
            get {
                return ResourceManager.GetString("Menu_Menu_UserOptions", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_ManageConnections {
            get {
                return ResourceManager.GetString("Menu_Menu_ManageConnections", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_UserOptionsList {
            get {
                return ResourceManager.GetString("Menu_Menu_UserOptionsList", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_ManageConnectionsList {
            get {
                return ResourceManager.GetString("Menu_Menu_ManageConnectionsList", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_ManageProfile {
            get {
                return ResourceManager.GetString("Menu_Menu_ManageProfile", resourceCulture);
            }
        }
        
        internal static string Menu_ManageProfilePicture_Error {
            get {
                return ResourceManager.GetString("Menu_ManageProfilePicture_Error", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_ChangeUserID {
            get {
                return ResourceManager.GetString("Menu_Menu_ChangeUserID", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_ChangePassword {
            get {
                return ResourceManager.GetString("Menu_Menu_ChangePassword", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_MyInformation {
            get {
                return ResourceManager.GetString("Menu_Menu_MyInformation", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_Security {
            get {
                return ResourceManager.GetString("Menu_Menu_Security", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_Security_Biometric {
            get {
                return ResourceManager.GetString("Menu_Menu_Security_Biometric", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_Preferences {
            get {
                return ResourceManager.GetString("Menu_Menu_Preferences", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_Notifications {
            get {
                return ResourceManager.GetString("Menu_Menu_Notifications", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_ContactUs {
            get {
                return ResourceManager.GetString("Menu_Menu_ContactUs", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_OurOffices {
            get {
                return ResourceManager.GetString("Menu_Menu_OurOffices", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_Privacy {
            get {
                return ResourceManager.GetString("Menu_Menu_Privacy", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_TermsAndConditions {
            get {
                return ResourceManager.GetString("Menu_Menu_TermsAndConditions", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_LogOut {
            get {
                return ResourceManager.GetString("Menu_Menu_LogOut", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_RemoveAccount {
            get {
                return ResourceManager.GetString("Menu_Menu_RemoveAccount", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_Version {
            get {
                return ResourceManager.GetString("Menu_Menu_Version", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_Title {
            get {
                return ResourceManager.GetString("Menu_MyInformation_Title", resourceCulture);
            }
        }
        
        internal static string Menu_ManageProfilePicture_TakePicture {
            get {
                return ResourceManager.GetString("Menu_ManageProfilePicture_TakePicture", resourceCulture);
            }
        }
        
        internal static string Menu_ManageProfilePicture_FromGallery {
            get {
                return ResourceManager.GetString("Menu_ManageProfilePicture_FromGallery", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_BasicInformation {
            get {
                return ResourceManager.GetString("Menu_MyInformation_BasicInformation", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_ContactInformation {
            get {
                return ResourceManager.GetString("Menu_MyInformation_ContactInformation", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_FullName {
            get {
                return ResourceManager.GetString("Menu_MyInformation_FullName", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_ContractNumber {
            get {
                return ResourceManager.GetString("Menu_MyInformation_ContractNumber", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_Gender {
            get {
                return ResourceManager.GetString("Menu_MyInformation_Gender", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_GenderFemenine {
            get {
                return ResourceManager.GetString("Menu_MyInformation_GenderFemenine", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_GenderMasculine {
            get {
                return ResourceManager.GetString("Menu_MyInformation_GenderMasculine", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_PhysicalAddress {
            get {
                return ResourceManager.GetString("Menu_MyInformation_PhysicalAddress", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_PostalAddress {
            get {
                return ResourceManager.GetString("Menu_MyInformation_PostalAddress", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_PhoneNumber {
            get {
                return ResourceManager.GetString("Menu_MyInformation_PhoneNumber", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_Cellphone {
            get {
                return ResourceManager.GetString("Menu_MyInformation_Cellphone", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_Email {
            get {
                return ResourceManager.GetString("Menu_MyInformation_Email", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_Ethnicity {
            get {
                return ResourceManager.GetString("Menu_MyInformation_Ethnicity", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_Race {
            get {
                return ResourceManager.GetString("Menu_MyInformation_Race", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_NotAvailable {
            get {
                return ResourceManager.GetString("Menu_MyInformation_NotAvailable", resourceCulture);
            }
        }
        
        internal static string Menu_MyInformation_EditPhone {
            get {
                return ResourceManager.GetString("Menu_MyInformation_EditPhone", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_CellphoneField {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_CellphoneField", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_RaceField {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_RaceField", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_EthnicityField {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_EthnicityField", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_EmailField {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_EmailField", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_Required {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_Required", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_UpdateButton {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_UpdateButton", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_CellphonePlaceholder {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_CellphonePlaceholder", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_EmailPlaceholder {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_EmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_RacePlaceholder {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_RacePlaceholder", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_EthnicityPlaceholder {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_EthnicityPlaceholder", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_InvalidCellphone {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_InvalidCellphone", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_InvalidEmail {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_InvalidEmail", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_RequiredErrorCellphone {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_RequiredErrorCellphone", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_RequiredErrorRace {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_RequiredErrorRace", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_RequiredErrorEthnicity {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_RequiredErrorEthnicity", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_RequiredErrorEmail {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_RequiredErrorEmail", resourceCulture);
            }
        }
        
        internal static string Menu_Security_Title {
            get {
                return ResourceManager.GetString("Menu_Security_Title", resourceCulture);
            }
        }
        
        internal static string Menu_Security_AccessMethod {
            get {
                return ResourceManager.GetString("Menu_Security_AccessMethod", resourceCulture);
            }
        }
        
        internal static string Menu_Security_EnableBiometricLabel {
            get {
                return ResourceManager.GetString("Menu_Security_EnableBiometricLabel", resourceCulture);
            }
        }
        
        internal static string Menu_Security_Biometric_EnableBiometricLabel {
            get {
                return ResourceManager.GetString("Menu_Security_Biometric_EnableBiometricLabel", resourceCulture);
            }
        }
        
        internal static string Menu_Security_BiometricMessage_iOS {
            get {
                return ResourceManager.GetString("Menu_Security_BiometricMessage_iOS", resourceCulture);
            }
        }
        
        internal static string Menu_Security_BiometricMessage_Android {
            get {
                return ResourceManager.GetString("Menu_Security_BiometricMessage_Android", resourceCulture);
            }
        }
        
        internal static string Menu_Security_BiometricMessageConfigurationRequired_iOS {
            get {
                return ResourceManager.GetString("Menu_Security_BiometricMessageConfigurationRequired_iOS", resourceCulture);
            }
        }
        
        internal static string Menu_Security_BiometricMessageConfigurationRequired_Android {
            get {
                return ResourceManager.GetString("Menu_Security_BiometricMessageConfigurationRequired_Android", resourceCulture);
            }
        }
        
        internal static string Menu_Security_ChangeEmail {
            get {
                return ResourceManager.GetString("Menu_Security_ChangeEmail", resourceCulture);
            }
        }
        
        internal static string Menu_Security_ChangePassword {
            get {
                return ResourceManager.GetString("Menu_Security_ChangePassword", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_Title {
            get {
                return ResourceManager.GetString("Menu_Preference_Title", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_LanguageTitle {
            get {
                return ResourceManager.GetString("Menu_Preference_LanguageTitle", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_Spanish {
            get {
                return ResourceManager.GetString("Menu_Preference_Spanish", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_SpanishToggle {
            get {
                return ResourceManager.GetString("Menu_Preference_SpanishToggle", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_English {
            get {
                return ResourceManager.GetString("Menu_Preference_English", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_EnglishToggle {
            get {
                return ResourceManager.GetString("Menu_Preference_EnglishToggle", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_AppearanceTitle {
            get {
                return ResourceManager.GetString("Menu_Preference_AppearanceTitle", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_DarkMode {
            get {
                return ResourceManager.GetString("Menu_Preference_DarkMode", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_DarkModeToggle {
            get {
                return ResourceManager.GetString("Menu_Preference_DarkModeToggle", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_LightMode {
            get {
                return ResourceManager.GetString("Menu_Preference_LightMode", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_LightModeToggle {
            get {
                return ResourceManager.GetString("Menu_Preference_LightModeToggle", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_SystemDefault {
            get {
                return ResourceManager.GetString("Menu_Preference_SystemDefault", resourceCulture);
            }
        }
        
        internal static string Menu_Preference_SystemDefaultToggle {
            get {
                return ResourceManager.GetString("Menu_Preference_SystemDefaultToggle", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_Title {
            get {
                return ResourceManager.GetString("Menu_Notifications_Title", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_CommunicationCenter {
            get {
                return ResourceManager.GetString("Menu_Notifications_CommunicationCenter", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_Message {
            get {
                return ResourceManager.GetString("Menu_Notifications_Message", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_MyDependents {
            get {
                return ResourceManager.GetString("Menu_Notifications_MyDependents", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_OtherConnections {
            get {
                return ResourceManager.GetString("Menu_Notifications_OtherConnections", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_OtherConnectionsMessage {
            get {
                return ResourceManager.GetString("Menu_Notifications_OtherConnectionsMessage", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_MyInvitations {
            get {
                return ResourceManager.GetString("Menu_Notifications_MyInvitations", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_MyInvitationsToggle {
            get {
                return ResourceManager.GetString("Menu_Notifications_MyInvitationsToggle", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_OtherInvitations {
            get {
                return ResourceManager.GetString("Menu_Notifications_OtherInvitations", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_OtherInvitationsToggle {
            get {
                return ResourceManager.GetString("Menu_Notifications_OtherInvitationsToggle", resourceCulture);
            }
        }
        
        internal static string Menu_PrivacyPolicies_Title {
            get {
                return ResourceManager.GetString("Menu_PrivacyPolicies_Title", resourceCulture);
            }
        }
        
        internal static string Menu_TermsAndConditions_Title {
            get {
                return ResourceManager.GetString("Menu_TermsAndConditions_Title", resourceCulture);
            }
        }
        
        internal static string Menu_TermsAndConditions_Accept {
            get {
                return ResourceManager.GetString("Menu_TermsAndConditions_Accept", resourceCulture);
            }
        }
        
        internal static string Menu_TermsAndConditions_Cancel {
            get {
                return ResourceManager.GetString("Menu_TermsAndConditions_Cancel", resourceCulture);
            }
        }
        
        internal static string Menu_SignOutAlert_AcceptText {
            get {
                return ResourceManager.GetString("Menu_SignOutAlert_AcceptText", resourceCulture);
            }
        }
        
        internal static string Menu_SignOutAlert_CancelText {
            get {
                return ResourceManager.GetString("Menu_SignOutAlert_CancelText", resourceCulture);
            }
        }
        
        internal static string Menu_SignOutAlert_Title {
            get {
                return ResourceManager.GetString("Menu_SignOutAlert_Title", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_NavigateOnboardingAlertCancel {
            get {
                return ResourceManager.GetString("Menu_Menu_NavigateOnboardingAlertCancel", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_NavigateOnboardingAlertConfirm {
            get {
                return ResourceManager.GetString("Menu_Menu_NavigateOnboardingAlertConfirm", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_NavigateOnboardingAlertMessage {
            get {
                return ResourceManager.GetString("Menu_Menu_NavigateOnboardingAlertMessage", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_NavigateOnboardingAlertTitle {
            get {
                return ResourceManager.GetString("Menu_Menu_NavigateOnboardingAlertTitle", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_OptionsList {
            get {
                return ResourceManager.GetString("Menu_Menu_OptionsList", resourceCulture);
            }
        }
        
        internal static string Menu_Settings_ChangeLanguageError_AlertButton {
            get {
                return ResourceManager.GetString("Menu_Settings_ChangeLanguageError_AlertButton", resourceCulture);
            }
        }
        
        internal static string Menu_Settings_ChangeLanguageError_AlertMessage {
            get {
                return ResourceManager.GetString("Menu_Settings_ChangeLanguageError_AlertMessage", resourceCulture);
            }
        }
        
        internal static string Menu_Settings_ChangeLanguageError_AlertTitle {
            get {
                return ResourceManager.GetString("Menu_Settings_ChangeLanguageError_AlertTitle", resourceCulture);
            }
        }
        
        internal static string Menu_Menu_OptionItem {
            get {
                return ResourceManager.GetString("Menu_Menu_OptionItem", resourceCulture);
            }
        }
        
        internal static string Menu_RemoveAccount_Title {
            get {
                return ResourceManager.GetString("Menu_RemoveAccount_Title", resourceCulture);
            }
        }
        
        internal static string Menu_RemoveAccount_Description {
            get {
                return ResourceManager.GetString("Menu_RemoveAccount_Description", resourceCulture);
            }
        }
        
        internal static string Menu_RemoveAccount_Call {
            get {
                return ResourceManager.GetString("Menu_RemoveAccount_Call", resourceCulture);
            }
        }
        
        internal static string Menu_RemoveAccount_CallPhone {
            get {
                return ResourceManager.GetString("Menu_RemoveAccount_CallPhone", resourceCulture);
            }
        }
        
        internal static string Invite_Invite_InviteLabel {
            get {
                return ResourceManager.GetString("Invite_Invite_InviteLabel", resourceCulture);
            }
        }
        
        internal static string Invite_Popup_EditInvitation {
            get {
                return ResourceManager.GetString("Invite_Popup_EditInvitation", resourceCulture);
            }
        }
        
        internal static string Invite_Popup_RemoveAccess {
            get {
                return ResourceManager.GetString("Invite_Popup_RemoveAccess", resourceCulture);
            }
        }
        
        internal static string Invite_Popup_ViewContactInformation {
            get {
                return ResourceManager.GetString("Invite_Popup_ViewContactInformation", resourceCulture);
            }
        }
        
        internal static string Invite_Popup_AccessAsUser {
            get {
                return ResourceManager.GetString("Invite_Popup_AccessAsUser", resourceCulture);
            }
        }
        
        internal static string Invite_Form_RequiredErrorMessage {
            get {
                return ResourceManager.GetString("Invite_Form_RequiredErrorMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Firstname {
            get {
                return ResourceManager.GetString("Invite_Form_Firstname", resourceCulture);
            }
        }
        
        internal static string Invite_Form_FirstnameInvalidMessage {
            get {
                return ResourceManager.GetString("Invite_Form_FirstnameInvalidMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Lastname {
            get {
                return ResourceManager.GetString("Invite_Form_Lastname", resourceCulture);
            }
        }
        
        internal static string Invite_Form_LastnameInvalidMessage {
            get {
                return ResourceManager.GetString("Invite_Form_LastnameInvalidMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Nickname {
            get {
                return ResourceManager.GetString("Invite_Form_Nickname", resourceCulture);
            }
        }
        
        internal static string Invite_Form_NicknameInvalidMessage {
            get {
                return ResourceManager.GetString("Invite_Form_NicknameInvalidMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Relationship {
            get {
                return ResourceManager.GetString("Invite_Form_Relationship", resourceCulture);
            }
        }
        
        internal static string Invite_Form_RelationshipPickerTitle {
            get {
                return ResourceManager.GetString("Invite_Form_RelationshipPickerTitle", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Email {
            get {
                return ResourceManager.GetString("Invite_Form_Email", resourceCulture);
            }
        }
        
        internal static string Invite_Form_EmailPlaceholder {
            get {
                return ResourceManager.GetString("Invite_Form_EmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string Invite_Form_EmailInvalidMessage {
            get {
                return ResourceManager.GetString("Invite_Form_EmailInvalidMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Phone {
            get {
                return ResourceManager.GetString("Invite_Form_Phone", resourceCulture);
            }
        }
        
        internal static string Invite_Form_PhonePlaceholder {
            get {
                return ResourceManager.GetString("Invite_Form_PhonePlaceholder", resourceCulture);
            }
        }
        
        internal static string Invite_Form_PhoneInvalidMessage {
            get {
                return ResourceManager.GetString("Invite_Form_PhoneInvalidMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_DateOfBirth {
            get {
                return ResourceManager.GetString("Invite_Form_DateOfBirth", resourceCulture);
            }
        }
        
        internal static string Invite_Form_DateOfBirthInvalidMessage {
            get {
                return ResourceManager.GetString("Invite_Form_DateOfBirthInvalidMessage", resourceCulture);
            }
        }
        
        internal static string Invite_Form_EffectiveDate {
            get {
                return ResourceManager.GetString("Invite_Form_EffectiveDate", resourceCulture);
            }
        }
        
        internal static string Invite_Form_ExpirationDate {
            get {
                return ResourceManager.GetString("Invite_Form_ExpirationDate", resourceCulture);
            }
        }
        
        internal static string Invite_Form_SendButton {
            get {
                return ResourceManager.GetString("Invite_Form_SendButton", resourceCulture);
            }
        }
        
        internal static string Invite_Form_Required {
            get {
                return ResourceManager.GetString("Invite_Form_Required", resourceCulture);
            }
        }
        
        internal static string Invite_Form_DatePickerDay {
            get {
                return ResourceManager.GetString("Invite_Form_DatePickerDay", resourceCulture);
            }
        }
        
        internal static string Invite_Form_DatePickerMonth {
            get {
                return ResourceManager.GetString("Invite_Form_DatePickerMonth", resourceCulture);
            }
        }
    }
}
