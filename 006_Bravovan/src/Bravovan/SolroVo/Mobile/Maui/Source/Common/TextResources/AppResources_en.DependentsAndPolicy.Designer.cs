namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class AppResources_en {
        
        internal static string AddDependents_RelationshipAdditionalMessage {
            get {
                return ResourceManager.GetString("AddDependents_RelationshipAdditionalMessage", resourceCulture);
            }
        }
        
        internal static string AddDependents_OtherText {
            get {
                return ResourceManager.GetString("AddDependents_OtherText", resourceCulture);
            }
        }
        
        internal static string Dependents_Add {
            get {
                return ResourceManager.GetString("Dependents_Add", resourceCulture);
            }
        }
        
        internal static string AddDependents_GenderLabelText {
            get {
                return ResourceManager.GetString("AddDependents_GenderLabelText", resourceCulture);
            }
        }
        
        internal static string AddDependents_GenderErrorRequired {
            get {
                return ResourceManager.GetString("AddDependents_GenderErrorRequired", resourceCulture);
            }
        }
        
        internal static string AddDependents_SecuritySocialNumberLabelText {
            get {
                return ResourceManager.GetString("AddDependents_SecuritySocialNumberLabelText", resourceCulture);
            }
        }
        
        internal static string AddDependents_SecuritySocialNumberPlaceholderText {
            get {
                return ResourceManager.GetString("AddDependents_SecuritySocialNumberPlaceholderText", resourceCulture);
            }
        }
        
        internal static string AddDependents_SocialSecurityRequiredError {
            get {
                return ResourceManager.GetString("AddDependents_SocialSecurityRequiredError", resourceCulture);
            }
        }
        
        internal static string AddDependents_SocialSecurityFormatError {
            get {
                return ResourceManager.GetString("AddDependents_SocialSecurityFormatError", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesLabelText {
            get {
                return ResourceManager.GetString("AddDependents_FilesLabelText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesLabelRequiredText {
            get {
                return ResourceManager.GetString("AddDependents_FilesLabelRequiredText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationMarriageTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationMarriageTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationMarriageDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationMarriageDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationBirthTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationBirthTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationBirthDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationBirthDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationStudentChildrenTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationStudentChildrenTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationStudentChildrenDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationStudentChildrenDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationDisabledChildrenTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationDisabledChildrenTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationDisabledChildrenDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationDisabledChildrenDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationCustodialOrAdoptedChildrenTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationCustodialOrAdoptedChildrenTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationCustodialOrAdoptedChildrenDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationCustodialOrAdoptedChildrenDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationAdditionsToCarePlusCoverageTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationAdditionsToCarePlusCoverageTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationAdditionsToCarePlusCoverageDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationAdditionsToCarePlusCoverageDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationDisabilityOfAnEligibleDependentTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationDisabilityOfAnEligibleDependentTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationDisabilityOfAnEligibleDependentDescriptionText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationDisabilityOfAnEligibleDependentDescriptionText", resourceCulture);
            }
        }
        
        internal static string AddDependents_FilesSpecificationOtherTitleText {
            get {
                return ResourceManager.GetString("AddDependents_FilesSpecificationOtherTitleText", resourceCulture);
            }
        }
        
        internal static string AddDependents_RequestAddition {
            get {
                return ResourceManager.GetString("AddDependents_RequestAddition", resourceCulture);
            }
        }
        
        internal static string AddDependents_RequestAdditionConfirmTitle {
            get {
                return ResourceManager.GetString("AddDependents_RequestAdditionConfirmTitle", resourceCulture);
            }
        }
        
        internal static string AddDependents_RequestAdditionSuccessText {
            get {
                return ResourceManager.GetString("AddDependents_RequestAdditionSuccessText", resourceCulture);
            }
        }
        
        internal static string Error_Message_PDFViewer {
            get {
                return ResourceManager.GetString("Error_Message_PDFViewer", resourceCulture);
            }
        }
        
        internal static string Assistant_ActionName_StudentCertification {
            get {
                return ResourceManager.GetString("Assistant_ActionName_StudentCertification", resourceCulture);
            }
        }
        
        internal static string Assistant_ActionName_ExplanationOfBenefits {
            get {
                return ResourceManager.GetString("Assistant_ActionName_ExplanationOfBenefits", resourceCulture);
            }
        }
        
        internal static string Assistant_ActionName_SubmitReimbursement {
            get {
                return ResourceManager.GetString("Assistant_ActionName_SubmitReimbursement", resourceCulture);
            }
        }
        
        internal static string Assistant_ActionName_OtcBalance {
            get {
                return ResourceManager.GetString("Assistant_ActionName_OtcBalance", resourceCulture);
            }
        }
        
        internal static string Assistant_ActionName_ComboCard {
            get {
                return ResourceManager.GetString("Assistant_ActionName_ComboCard", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_RemoveAccount_Title {
            get {
                return ResourceManager.GetString("RemoveAccount_RemoveAccount_Title", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_RemoveAccount_Button {
            get {
                return ResourceManager.GetString("RemoveAccount_RemoveAccount_Button", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Cancel_Button {
            get {
                return ResourceManager.GetString("RemoveAccount_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Attestation_BoldText {
            get {
                return ResourceManager.GetString("RemoveAccount_Attestation_BoldText", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Attestation_Text {
            get {
                return ResourceManager.GetString("RemoveAccount_Attestation_Text", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Attestation_Accept {
            get {
                return ResourceManager.GetString("RemoveAccount_Attestation_Accept", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Modal_Title {
            get {
                return ResourceManager.GetString("RemoveAccount_Modal_Title", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Modal_Message {
            get {
                return ResourceManager.GetString("RemoveAccount_Modal_Message", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Modal_Yes {
            get {
                return ResourceManager.GetString("RemoveAccount_Modal_Yes", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Modal_No {
            get {
                return ResourceManager.GetString("RemoveAccount_Modal_No", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Error_Title {
            get {
                return ResourceManager.GetString("RemoveAccount_Error_Title", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_SuccesfullyProcessed_Title {
            get {
                return ResourceManager.GetString("RemoveAccount_SuccesfullyProcessed_Title", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_Close_Button {
            get {
                return ResourceManager.GetString("RemoveAccount_Close_Button", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_SignIn_MemberMessage {
            get {
                return ResourceManager.GetString("RemoveAccount_SignIn_MemberMessage", resourceCulture);
            }
        }
        
        internal static string RemoveAccount_SignIn_MemberGuestMessage {
            get {
                return ResourceManager.GetString("RemoveAccount_SignIn_MemberGuestMessage", resourceCulture);
            }
        }
        
        internal static string EditInformation_Toaster_Success {
            get {
                return ResourceManager.GetString("EditInformation_Toaster_Success", resourceCulture);
            }
        }
        
        internal static string EditInformation_Toaster_Error {
            get {
                return ResourceManager.GetString("EditInformation_Toaster_Error", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimCategory_Dental {
            get {
                return ResourceManager.GetString("MyPlan_ClaimCategory_Dental", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimCategory_Hospital {
            get {
                return ResourceManager.GetString("MyPlan_ClaimCategory_Hospital", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimCategory_Doctor {
            get {
                return ResourceManager.GetString("MyPlan_ClaimCategory_Doctor", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimCategory_Pharmacy {
            get {
                return ResourceManager.GetString("MyPlan_ClaimCategory_Pharmacy", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_SubTitle_AllServices {
            get {
                return ResourceManager.GetString("MyPlan_Services_SubTitle_AllServices", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_SubTitle_RecentServices {
            get {
                return ResourceManager.GetString("MyPlan_Services_SubTitle_RecentServices", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_TotalServices {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_TotalServices", resourceCulture);
            }
        }
        
        internal static string ServiceDetail_ServiceDate {
            get {
                return ResourceManager.GetString("ServiceDetail_ServiceDate", resourceCulture);
            }
        }
        
        internal static string ServiceDetail_Services {
            get {
                return ResourceManager.GetString("ServiceDetail_Services", resourceCulture);
            }
        }
        
        internal static string ServiceDetail_MemberPaidText {
            get {
                return ResourceManager.GetString("ServiceDetail_MemberPaidText", resourceCulture);
            }
        }
        
        internal static string ServiceDetail_PlanPaidText {
            get {
                return ResourceManager.GetString("ServiceDetail_PlanPaidText", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_RemoveDependent_Title {
            get {
                return ResourceManager.GetString("RemoveDependent_RemoveDependent_Title", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Disclaimer_PartI {
            get {
                return ResourceManager.GetString("RemoveDependent_Disclaimer_PartI", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Disclaimer_PartII {
            get {
                return ResourceManager.GetString("RemoveDependent_Disclaimer_PartII", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_Required {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_Required", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_Name {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_Name", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_NameEntry {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_NameEntry", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_CancellationDate {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_CancellationDate", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_CancellationDate_Month {
            get {
                return ResourceManager.GetString("RemoveDependent_CancellationDate_Month", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_CancellationDate_Year {
            get {
                return ResourceManager.GetString("RemoveDependent_CancellationDate_Year", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_CancellationDate_Day {
            get {
                return ResourceManager.GetString("RemoveDependent_CancellationDate_Day", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_CancellationDate_InvalidMessage {
            get {
                return ResourceManager.GetString("RemoveDependent_CancellationDate_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_CancellationDate_InvalidDate {
            get {
                return ResourceManager.GetString("RemoveDependent_CancellationDate_InvalidDate", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_CancellationReason {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_CancellationReason", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_CancellationReasonPlaceholder {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_CancellationReasonPlaceholder", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_CancellationReasonPicker {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_CancellationReasonPicker", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_CancellationReasonInvalid {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_CancellationReasonInvalid", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_Message {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_Message", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_MessagePlaceholder {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_MessagePlaceholder", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_MessageEntry {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_MessageEntry", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_EmptyMessage_Invalid {
            get {
                return ResourceManager.GetString("RemoveDependent_EmptyMessage_Invalid", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Message_Invalid {
            get {
                return ResourceManager.GetString("RemoveDependent_Message_Invalid", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_Documentation {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_Documentation", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_DocumentationMessage_Divorce {
            get {
                return ResourceManager.GetString("RemoveDependent_DocumentationMessage_Divorce", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_DocumentationMessage_Marriage {
            get {
                return ResourceManager.GetString("RemoveDependent_DocumentationMessage_Marriage", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_DocumentationMessage_Death {
            get {
                return ResourceManager.GetString("RemoveDependent_DocumentationMessage_Death", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Form_SubmitButton {
            get {
                return ResourceManager.GetString("RemoveDependent_Form_SubmitButton", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_ConfirmationMessage_Title {
            get {
                return ResourceManager.GetString("RemoveDependent_ConfirmationMessage_Title", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_ConfirmationMessage_Yes {
            get {
                return ResourceManager.GetString("RemoveDependent_ConfirmationMessage_Yes", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_ConfirmationMessage_No {
            get {
                return ResourceManager.GetString("RemoveDependent_ConfirmationMessage_No", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Confirmation_Toaster {
            get {
                return ResourceManager.GetString("RemoveDependent_Confirmation_Toaster", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_FehbOrGroup_Disclaimer_PartI {
            get {
                return ResourceManager.GetString("RemoveDependent_FehbOrGroup_Disclaimer_PartI", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_FehbOrGroup_OkButton {
            get {
                return ResourceManager.GetString("RemoveDependent_FehbOrGroup_OkButton", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Reason_Divorce {
            get {
                return ResourceManager.GetString("RemoveDependent_Reason_Divorce", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Reason_Marriage {
            get {
                return ResourceManager.GetString("RemoveDependent_Reason_Marriage", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Reason_Death {
            get {
                return ResourceManager.GetString("RemoveDependent_Reason_Death", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_Reason_Other {
            get {
                return ResourceManager.GetString("RemoveDependent_Reason_Other", resourceCulture);
            }
        }
        
        internal static string RaceAndEthnicity_UpdateNotification_Title {
            get {
                return ResourceManager.GetString("RaceAndEthnicity_UpdateNotification_Title", resourceCulture);
            }
        }
        
        internal static string RaceAndEthnicity_UpdateNotification_Description {
            get {
                return ResourceManager.GetString("RaceAndEthnicity_UpdateNotification_Description", resourceCulture);
            }
        }
        
        internal static string RaceAndEthnicity_UpdateNotification_Button {
            get {
                return ResourceManager.GetString("RaceAndEthnicity_UpdateNotification_Button", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_Title {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_Title", resourceCulture);
            }
        }
        
        internal static string Menu_EditInformationPopUp_Description {
            get {
                return ResourceManager.GetString("Menu_EditInformationPopUp_Description", resourceCulture);
            }
        }
        
        internal static string AddDependents_ConfirmModal_Yes {
            get {
                return ResourceManager.GetString("AddDependents_ConfirmModal_Yes", resourceCulture);
            }
        }
        
        internal static string AddDependents_ConfirmModal_No {
            get {
                return ResourceManager.GetString("AddDependents_ConfirmModal_No", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_FehbOrGroup_Disclaimer_PartII {
            get {
                return ResourceManager.GetString("RemoveDependent_FehbOrGroup_Disclaimer_PartII", resourceCulture);
            }
        }
        
        internal static string RemoveDependent_FehbOrGroup_Disclaimer_Alert {
            get {
                return ResourceManager.GetString("RemoveDependent_FehbOrGroup_Disclaimer_Alert", resourceCulture);
            }
        }
        
        internal static string Dependents_ErrorGroupII {
            get {
                return ResourceManager.GetString("Dependents_ErrorGroupII", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_NewPolicy_Title {
            get {
                return ResourceManager.GetString("ChangePolicy_NewPolicy_Title", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_NewPolicy_Subtitle {
            get {
                return ResourceManager.GetString("ChangePolicy_NewPolicy_Subtitle", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_CancelButton {
            get {
                return ResourceManager.GetString("ChangePolicy_CancelButton", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_ContinueButton {
            get {
                return ResourceManager.GetString("ChangePolicy_ContinueButton", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_DayPicker {
            get {
                return ResourceManager.GetString("ChangePolicy_DayPicker", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_EntryMemberPlaceHolder {
            get {
                return ResourceManager.GetString("ChangePolicy_EntryMemberPlaceHolder", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_LabelContractNumber {
            get {
                return ResourceManager.GetString("ChangePolicy_LabelContractNumber", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_LabelDateOfBirth {
            get {
                return ResourceManager.GetString("ChangePolicy_LabelDateOfBirth", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_LabelSSN {
            get {
                return ResourceManager.GetString("ChangePolicy_LabelSSN", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_MonthPicker {
            get {
                return ResourceManager.GetString("ChangePolicy_MonthPicker", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_RequieredContractNumber {
            get {
                return ResourceManager.GetString("ChangePolicy_RequieredContractNumber", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_RequieredLastSsn {
            get {
                return ResourceManager.GetString("ChangePolicy_RequieredLastSsn", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_YearPicker {
            get {
                return ResourceManager.GetString("ChangePolicy_YearPicker", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Phone {
            get {
                return ResourceManager.GetString("ChangePolicy_Phone", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Phone_EntryPlaceholder {
            get {
                return ResourceManager.GetString("ChangePolicy_Phone_EntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_SsnPlaceholder {
            get {
                return ResourceManager.GetString("ChangePolicy_SsnPlaceholder", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_RequiredLabel {
            get {
                return ResourceManager.GetString("ChangePolicy_RequiredLabel", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_DateInvalid {
            get {
                return ResourceManager.GetString("ChangePolicy_DateInvalid", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_Title_Label {
            get {
                return ResourceManager.GetString("InactivePolicy_Title_Label", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_Message_Label {
            get {
                return ResourceManager.GetString("InactivePolicy_Message_Label", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_Message_Label1 {
            get {
                return ResourceManager.GetString("InactivePolicy_Message_Label1", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_Message_LabelBold {
            get {
                return ResourceManager.GetString("InactivePolicy_Message_LabelBold", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_Message_Label2 {
            get {
                return ResourceManager.GetString("InactivePolicy_Message_Label2", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_MaMessage_Label {
            get {
                return ResourceManager.GetString("InactivePolicy_MaMessage_Label", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_VitalMessage_Label {
            get {
                return ResourceManager.GetString("InactivePolicy_VitalMessage_Label", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_AssociatePolicy_Button {
            get {
                return ResourceManager.GetString("InactivePolicy_AssociatePolicy_Button", resourceCulture);
            }
        }
        
        internal static string InactivePolicy_SignOut_Button {
            get {
                return ResourceManager.GetString("InactivePolicy_SignOut_Button", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Labels {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Labels", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response", resourceCulture);
            }
        }
        
        internal static string ChangePolice_CancelModal_Description {
            get {
                return ResourceManager.GetString("ChangePolice_CancelModal_Description", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_CancelModal_CancelButton {
            get {
                return ResourceManager.GetString("ChangePolicy_CancelModal_CancelButton", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_CancelModal_ContinueButton {
            get {
                return ResourceManager.GetString("ChangePolicy_CancelModal_ContinueButton", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_CancelModal_Title {
            get {
                return ResourceManager.GetString("ChangePolicy_CancelModal_Title", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response_MemberNotEligible {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response_MemberNotEligible", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response_MemberNotFound {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response_MemberNotFound", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response_MemberIdAlreadyExists {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response_MemberIdAlreadyExists", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response_MemberUndefinedLob {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response_MemberUndefinedLob", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response_MemberSSNMismatch {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response_MemberSSNMismatch", resourceCulture);
            }
        }
        
        internal static string ChangePolicy_Error_Response_MemberDateOfBirthMismatch {
            get {
                return ResourceManager.GetString("ChangePolicy_Error_Response_MemberDateOfBirthMismatch", resourceCulture);
            }
        }
        
        internal static string Pager_LanguagePopUp_Title {
            get {
                return ResourceManager.GetString("Pager_LanguagePopUp_Title", resourceCulture);
            }
        }
        
        internal static string Pager_LanguagePopUp_Message {
            get {
                return ResourceManager.GetString("Pager_LanguagePopUp_Message", resourceCulture);
            }
        }
        
        internal static string Pager_LanguagePopUp_Spanish {
            get {
                return ResourceManager.GetString("Pager_LanguagePopUp_Spanish", resourceCulture);
            }
        }
        
        internal static string Pager_LanguagePopUp_English {
            get {
                return ResourceManager.GetString("Pager_LanguagePopUp_English", resourceCulture);
            }
        }
        
        internal static string Pager_LanguagePopUp_ContinueButton {
            get {
                return ResourceManager.GetString("Pager_LanguagePopUp_ContinueButton", resourceCulture);
            }
        }
        
        internal static string Pager_LanguagePopUp_CancelButton {
            get {
                return ResourceManager.GetString("Pager_LanguagePopUp_CancelButton", resourceCulture);
            }
        }
        
        internal static string RemoveOtherPolicy_ConfirmationMessage_Title {
            get {
                return ResourceManager.GetString("RemoveOtherPolicy_ConfirmationMessage_Title", resourceCulture);
            }
        }
        
        internal static string RemoveOtherPolicy_ConfirmationMessage_No {
            get {
                return ResourceManager.GetString("RemoveOtherPolicy_ConfirmationMessage_No", resourceCulture);
            }
        }
        
        internal static string RemoveOtherPolicy_ConfirmationMessage_Yes {
            get {
                return ResourceManager.GetString("RemoveOtherPolicy_ConfirmationMessage_Yes", resourceCulture);
            }
        }
        
        internal static string Presaved_OtherPolicy_Empty_State_Title {
            get {
                return ResourceManager.GetString("Presaved_OtherPolicy_Empty_State_Title", resourceCulture);
            }
        }
        
        internal static string Presaved_OtherPolicy_Item_ViewBalance {
            get {
                return ResourceManager.GetString("Presaved_OtherPolicy_Item_ViewBalance", resourceCulture);
            }
        }
        
        internal static string Presaved_OtherPolicy_Item_RemovePolicy {
            get {
                return ResourceManager.GetString("Presaved_OtherPolicy_Item_RemovePolicy", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_NewPaymentOption {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_NewPaymentOption", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_SaveCheckboxText {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_SaveCheckboxText", resourceCulture);
            }
        }
        
        internal static string CloseSnackBarText {
            get {
                return ResourceManager.GetString("CloseSnackBarText", resourceCulture);
            }
        }
        
        internal static string DependentViewHealthInsuranceCertificationActionItem {
            get {
                return ResourceManager.GetString("DependentViewHealthInsuranceCertificationActionItem", resourceCulture);
            }
        }
        
        internal static string MyplanOptionItemStudentCertification {
            get {
                return ResourceManager.GetString("MyplanOptionItemStudentCertification", resourceCulture);
            }
        }
        
        internal static string MyplanOptionItemStudentCertificationDescription {
            get {
                return ResourceManager.GetString("MyplanOptionItemStudentCertificationDescription", resourceCulture);
            }
        }
        
        internal static string DependentViewStudentCoverageCertificationActionItem {
            get {
                return ResourceManager.GetString("DependentViewStudentCoverageCertificationActionItem", resourceCulture);
            }
        }
        
        internal static string StudentCoverageCertificateError {
            get {
                return ResourceManager.GetString("StudentCoverageCertificateError", resourceCulture);
            }
        }
        
        internal static string HealthInsuranceCertificateError {
            get {
                return ResourceManager.GetString("HealthInsuranceCertificateError", resourceCulture);
            }
        }
        
        internal static string InactiveFeature_Common_Alert_Title {
            get {
                return ResourceManager.GetString("InactiveFeature_Common_Alert_Title", resourceCulture);
            }
        }
        
        internal static string InactiveFeature_Common_Alert_Message {
            get {
                return ResourceManager.GetString("InactiveFeature_Common_Alert_Message", resourceCulture);
            }
        }
        
        internal static string Home_Home_Rx_Payment {
            get {
                return ResourceManager.GetString("Home_Home_Rx_Payment", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_Title {
            get {
                return ResourceManager.GetString("Rx_Payment_Title", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_Message_TitleMA {
            get {
                return ResourceManager.GetString("Rx_Payment_Message_TitleMA", resourceCulture);
            }
        }
    }
}
