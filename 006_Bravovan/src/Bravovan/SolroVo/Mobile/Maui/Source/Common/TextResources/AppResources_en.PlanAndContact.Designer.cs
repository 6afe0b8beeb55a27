namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    internal partial class AppResources_en {
        
        internal static string Invite_Form_FirstnameEntry {
            get {
                return ResourceManager.GetString("Invite_Form_FirstnameEntry", resourceCulture);
            }
        }
        
        internal static string Invite_Form_LastnameEntry {
            get {
                return ResourceManager.GetString("Invite_Form_LastnameEntry", resourceCulture);
            }
        }
        
        internal static string Invite_Form_NicknameEntry {
            get {
                return ResourceManager.GetString("Invite_Form_NicknameEntry", resourceCulture);
            }
        }
        
        internal static string UserAccessDenied_ButtonText {
            get {
                return ResourceManager.GetString("UserAccessDenied_ButtonText", resourceCulture);
            }
        }
        
        internal static string UserAccessDenied_Text {
            get {
                return ResourceManager.GetString("UserAccessDenied_Text", resourceCulture);
            }
        }
        
        internal static string UserAccessDenied_Title {
            get {
                return ResourceManager.GetString("UserAccessDenied_Title", resourceCulture);
            }
        }
        
        internal static string CurrentCulture {
            get {
                return ResourceManager.GetString("CurrentCulture", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_Dependents {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_Dependents", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_MainTitle {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_MainTitle", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_MyServices {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_MyServices", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_SeePlanDetail {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_SeePlanDetail", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Title {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Title", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_EffectiveDate {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_EffectiveDate", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_BcbsCode {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_BcbsCode", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_BinRcn {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_BinRcn", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Coverage {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Coverage", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Emergency {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Emergency", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_ErTeleconsulta {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_ErTeleconsulta", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Generalist {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Generalist", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_GroupNumber {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_GroupNumber", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Hospital {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Hospital", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_CopayCoinsurance {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_CopayCoinsurance", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_NoCopayCoinsurance {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_NoCopayCoinsurance", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_MyPlanDetail {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_MyPlanDetail", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_RxGroup {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_RxGroup", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_Specialist {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_Specialist", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_SubSpecialist {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_SubSpecialist", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_UrgentCareRoomClinicasSanitas {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_UrgentCareRoomClinicasSanitas", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_NoCopayCoinsuranceMessage {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_NoCopayCoinsuranceMessage", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_AllServices {
            get {
                return ResourceManager.GetString("MyPlan_Services_AllServices", resourceCulture);
            }
        }
        
        internal static string MyPlan_Services_Title {
            get {
                return ResourceManager.GetString("MyPlan_Services_Title", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_MemberPayment {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_MemberPayment", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_PlanCoverage {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_PlanCoverage", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_ServiceCount {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_ServiceCount", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_ServiceCountOn {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_ServiceCountOn", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_Services {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_Services", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimDetail_Title {
            get {
                return ResourceManager.GetString("MyPlan_ClaimDetail_Title", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_Disclaimer {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_Disclaimer", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_MemberPayment {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_MemberPayment", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_PlanCoverage {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_PlanCoverage", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_NoData {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_NoData", resourceCulture);
            }
        }
        
        internal static string MyPlan_ServicesOf_Title {
            get {
                return ResourceManager.GetString("MyPlan_ServicesOf_Title", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_EmailLabel {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_EmailLabel", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_EmailPlaceholder {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_EmailPlaceholder", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_ExpirationMessage {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_ExpirationMessage", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_Send {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_Send", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_SubtitleText {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_SubtitleText", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_TitleText {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_TitleText", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_InvalidEmail {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_InvalidEmail", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_SendAlertMessage {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_SendAlertMessage", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_SendAlertMessageError {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_SendAlertMessageError", resourceCulture);
            }
        }
        
        internal static string MyCoverage_MyCoverage_SendAlertTitle {
            get {
                return ResourceManager.GetString("MyCoverage_MyCoverage_SendAlertTitle", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_NoDependentsMessage {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_NoDependentsMessage", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_NoDataMessage {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_NoDataMessage", resourceCulture);
            }
        }
        
        internal static string DialogManager_NoInternetConnectionMessage {
            get {
                return ResourceManager.GetString("DialogManager_NoInternetConnectionMessage", resourceCulture);
            }
        }
        
        internal static string DialogManager_NoInternetConnectionOk {
            get {
                return ResourceManager.GetString("DialogManager_NoInternetConnectionOk", resourceCulture);
            }
        }
        
        internal static string DialogManager_NoInternetConnectionTitle {
            get {
                return ResourceManager.GetString("DialogManager_NoInternetConnectionTitle", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertObsoleteApp_Accept {
            get {
                return ResourceManager.GetString("AppShell_AlertObsoleteApp_Accept", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertObsoleteApp_Message {
            get {
                return ResourceManager.GetString("AppShell_AlertObsoleteApp_Message", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertObsoleteApp_Title {
            get {
                return ResourceManager.GetString("AppShell_AlertObsoleteApp_Title", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertOutdatedApp_Accept {
            get {
                return ResourceManager.GetString("AppShell_AlertOutdatedApp_Accept", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertOutdatedApp_Dismiss {
            get {
                return ResourceManager.GetString("AppShell_AlertOutdatedApp_Dismiss", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertOutdatedApp_Message {
            get {
                return ResourceManager.GetString("AppShell_AlertOutdatedApp_Message", resourceCulture);
            }
        }
        
        internal static string AppShell_AlertOutdatedApp_Title {
            get {
                return ResourceManager.GetString("AppShell_AlertOutdatedApp_Title", resourceCulture);
            }
        }
        
        internal static string Common_MaintenanceError_ButtonText {
            get {
                return ResourceManager.GetString("Common_MaintenanceError_ButtonText", resourceCulture);
            }
        }
        
        internal static string Common_MaintenanceError_LabelText {
            get {
                return ResourceManager.GetString("Common_MaintenanceError_LabelText", resourceCulture);
            }
        }
        
        internal static string MyPlan_ClaimsByCategory_MyServices {
            get {
                return ResourceManager.GetString("MyPlan_ClaimsByCategory_MyServices", resourceCulture);
            }
        }
        
        internal static string MyCoverage_SelectMember_Dependents {
            get {
                return ResourceManager.GetString("MyCoverage_SelectMember_Dependents", resourceCulture);
            }
        }
        
        internal static string MyPlan_Title_Modal {
            get {
                return ResourceManager.GetString("MyPlan_Title_Modal", resourceCulture);
            }
        }
        
        internal static string MyPlan_Modal_Dependent_Legal_Age {
            get {
                return ResourceManager.GetString("MyPlan_Modal_Dependent_Legal_Age", resourceCulture);
            }
        }
        
        internal static string MyCoverage_SelectMember_Title {
            get {
                return ResourceManager.GetString("MyCoverage_SelectMember_Title", resourceCulture);
            }
        }
        
        internal static string Common_ServiceError_ButtonText {
            get {
                return ResourceManager.GetString("Common_ServiceError_ButtonText", resourceCulture);
            }
        }
        
        internal static string Common_ServiceError_Text {
            get {
                return ResourceManager.GetString("Common_ServiceError_Text", resourceCulture);
            }
        }
        
        internal static string Common_ServiceError_ReloadButtonText {
            get {
                return ResourceManager.GetString("Common_ServiceError_ReloadButtonText", resourceCulture);
            }
        }
        
        internal static string Common_ServiceError_GoHomeButtonText {
            get {
                return ResourceManager.GetString("Common_ServiceError_GoHomeButtonText", resourceCulture);
            }
        }
        
        internal static string Common_ConnectivityError_Text {
            get {
                return ResourceManager.GetString("Common_ConnectivityError_Text", resourceCulture);
            }
        }
        
        internal static string AcquirePlan_AcquirePlan_Title {
            get {
                return ResourceManager.GetString("AcquirePlan_AcquirePlan_Title", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_ProviderDirectory_Title {
            get {
                return ResourceManager.GetString("ProviderDirectory_ProviderDirectory_Title", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_SelectLob_Header {
            get {
                return ResourceManager.GetString("ProviderDirectory_SelectLob_Header", resourceCulture);
            }
        }
        
        internal static string ProviderDirectory_SelectLob_Title {
            get {
                return ResourceManager.GetString("ProviderDirectory_SelectLob_Title", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_Cancel {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_Cancel", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_FirstLabel {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_FirstLabel", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_Header {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_Header", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_NewAccount {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_NewAccount", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_Question {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_Question", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_SecondLabel {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_SecondLabel", resourceCulture);
            }
        }
        
        internal static string Account_CommercialSignUpOptions_ValidateAccount {
            get {
                return ResourceManager.GetString("Account_CommercialSignUpOptions_ValidateAccount", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_Cancel {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_Cancel", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_Header {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_Header", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_InvalidMemberId {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_InvalidMemberId", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_MemberId {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_MemberId", resourceCulture);
            }
        }
        
        internal static string Account_SignUpMemberId_Next {
            get {
                return ResourceManager.GetString("Account_SignUpMemberId_Next", resourceCulture);
            }
        }
        
        internal static string ContactUs_ContactUs_Title {
            get {
                return ResourceManager.GetString("ContactUs_ContactUs_Title", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_Title {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_Title", resourceCulture);
            }
        }
        
        internal static string ContactUs_fCallLines_Title {
            get {
                return ResourceManager.GetString("ContactUs_fCallLines_Title", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_Description {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_Description", resourceCulture);
            }
        }
        
        internal static string ContactUs_OrWriteToUs_Title {
            get {
                return ResourceManager.GetString("ContactUs_OrWriteToUs_Title", resourceCulture);
            }
        }
        
        internal static string ContactUs_OrWriteToUs_Description {
            get {
                return ResourceManager.GetString("ContactUs_OrWriteToUs_Description", resourceCulture);
            }
        }
        
        internal static string ContactUs_OrWriteToUs_Button {
            get {
                return ResourceManager.GetString("ContactUs_OrWriteToUs_Button", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_CallCenterTitle {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_CallCenterTitle", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_CallCenterDescription {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_CallCenterDescription", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_TeleconsultaTitle {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_TeleconsultaTitle", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_TeleconsultaDescription {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_TeleconsultaDescription", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_TeleconsejoTitle {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_TeleconsejoTitle", resourceCulture);
            }
        }
        
        internal static string ContactUs_CallLines_TeleconsejoDescription {
            get {
                return ResourceManager.GetString("ContactUs_CallLines_TeleconsejoDescription", resourceCulture);
            }
        }
        
        internal static string WriteUs_WriteUs_Title {
            get {
                return ResourceManager.GetString("WriteUs_WriteUs_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_Title {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_ContactReason_Title {
            get {
                return ResourceManager.GetString("WriteUs_ContactReason_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Email_Title {
            get {
                return ResourceManager.GetString("WriteUs_Email_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Email_InvalidMessage {
            get {
                return ResourceManager.GetString("WriteUs_Email_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string WriteUs_Email_PlaceHolder {
            get {
                return ResourceManager.GetString("WriteUs_Email_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string WriteUs_FirstName_Title {
            get {
                return ResourceManager.GetString("WriteUs_FirstName_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_FirstName_InvalidMessage {
            get {
                return ResourceManager.GetString("WriteUs_FirstName_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string WriteUs_LastName_Title {
            get {
                return ResourceManager.GetString("WriteUs_LastName_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_LastName_InvalidMessage {
            get {
                return ResourceManager.GetString("WriteUs_LastName_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string WriteUs_Message_Title {
            get {
                return ResourceManager.GetString("WriteUs_Message_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Message_InvalidMessage {
            get {
                return ResourceManager.GetString("WriteUs_Message_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string WriteUs_Message_PlaceHolder {
            get {
                return ResourceManager.GetString("WriteUs_Message_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string WriteUs_Phone_Title {
            get {
                return ResourceManager.GetString("WriteUs_Phone_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Phone_InvalidMessage {
            get {
                return ResourceManager.GetString("WriteUs_Phone_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string WriteUs_Phone_PlaceHolder {
            get {
                return ResourceManager.GetString("WriteUs_Phone_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string WriteUs_Email_Entry {
            get {
                return ResourceManager.GetString("WriteUs_Email_Entry", resourceCulture);
            }
        }
        
        internal static string WriteUs_FirstName_Entry {
            get {
                return ResourceManager.GetString("WriteUs_FirstName_Entry", resourceCulture);
            }
        }
        
        internal static string WriteUs_LastName_Entry {
            get {
                return ResourceManager.GetString("WriteUs_LastName_Entry", resourceCulture);
            }
        }
        
        internal static string WriteUs_Message_Entry {
            get {
                return ResourceManager.GetString("WriteUs_Message_Entry", resourceCulture);
            }
        }
        
        internal static string WriteUs_Phone_Entry {
            get {
                return ResourceManager.GetString("WriteUs_Phone_Entry", resourceCulture);
            }
        }
        
        internal static string WriteUs_Category_Title {
            get {
                return ResourceManager.GetString("WriteUs_Category_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Reason_Title {
            get {
                return ResourceManager.GetString("WriteUs_Reason_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Submit_Title {
            get {
                return ResourceManager.GetString("WriteUs_Submit_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_Submit_Success {
            get {
                return ResourceManager.GetString("WriteUs_Submit_Success", resourceCulture);
            }
        }
        
        internal static string WriteUs_Submit_Failed {
            get {
                return ResourceManager.GetString("WriteUs_Submit_Failed", resourceCulture);
            }
        }
        
        internal static string WriteUs_Required_ErrorMessage {
            get {
                return ResourceManager.GetString("WriteUs_Required_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string WriteUs_Required_ErrorMessageCategory {
            get {
                return ResourceManager.GetString("WriteUs_Required_ErrorMessageCategory", resourceCulture);
            }
        }
        
        internal static string WriteUs_Required_Title {
            get {
                return ResourceManager.GetString("WriteUs_Required_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_FileSize_Title {
            get {
                return ResourceManager.GetString("WriteUs_FileSize_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_FileSize_Type {
            get {
                return ResourceManager.GetString("WriteUs_FileSize_Type", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_PopUpTitle {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_PopUpTitle", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_Cancel {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_Cancel", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_PhotoOption {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_PhotoOption", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_DocumentOption {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_DocumentOption", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_SizeAltert {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_SizeAltert", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_AmountAltert {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_AmountAltert", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_ExtensionAltert {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_ExtensionAltert", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_RepeatedAltert {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_RepeatedAltert", resourceCulture);
            }
        }
        
        internal static string WriteUs_AttachFile_ErrorUploadingFile {
            get {
                return ResourceManager.GetString("WriteUs_AttachFile_ErrorUploadingFile", resourceCulture);
            }
        }
        
        internal static string WriteUs_DeleteFile_Title {
            get {
                return ResourceManager.GetString("WriteUs_DeleteFile_Title", resourceCulture);
            }
        }
        
        internal static string WriteUs_DeleteFile_Accept {
            get {
                return ResourceManager.GetString("WriteUs_DeleteFile_Accept", resourceCulture);
            }
        }
        
        internal static string WriteUs_DeleteFile_Cancel {
            get {
                return ResourceManager.GetString("WriteUs_DeleteFile_Cancel", resourceCulture);
            }
        }
        
        internal static string CallLines_MetroArea_Title {
            get {
                return ResourceManager.GetString("CallLines_MetroArea_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_TollFree_Title {
            get {
                return ResourceManager.GetString("CallLines_TollFree_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_Call_Title {
            get {
                return ResourceManager.GetString("CallLines_Call_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_TTYTTD_Title {
            get {
                return ResourceManager.GetString("CallLines_TTYTTD_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_HearingImpaired_Title {
            get {
                return ResourceManager.GetString("CallLines_HearingImpaired_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_Advantage_Title {
            get {
                return ResourceManager.GetString("CallLines_Advantage_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_Salud_Title {
            get {
                return ResourceManager.GetString("CallLines_Salud_Title", resourceCulture);
            }
        }
        
        internal static string CallLines_Vital_Title {
            get {
                return ResourceManager.GetString("CallLines_Vital_Title", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_Account {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_Account", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmount {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmount", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmountAccept {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmountAccept", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmountCancel {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmountCancel", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmountDescription {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmountDescription", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmoutError {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmoutError", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_EditPaymentAmoutErrorAccept {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_EditPaymentAmoutErrorAccept", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_Expiration {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_Expiration", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_InvoiceDate {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_InvoiceDate", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_InvoicePeriod {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_InvoicePeriod", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_CurrentBalance {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_CurrentBalance", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_Pay {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_Pay", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentDisclaimer {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentDisclaimer", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentSuccess {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentSuccess", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_PaymentsHistory {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_PaymentsHistory", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_CreditCard {
            get {
                return ResourceManager.GetString("MyPayments_History_CreditCard", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_BankTransfer {
            get {
                return ResourceManager.GetString("MyPayments_History_BankTransfer", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_Check {
            get {
                return ResourceManager.GetString("MyPayments_History_Check", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_Cash {
            get {
                return ResourceManager.GetString("MyPayments_History_Cash", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_LockBox {
            get {
                return ResourceManager.GetString("MyPayments_History_LockBox", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_ACH {
            get {
                return ResourceManager.GetString("MyPayments_History_ACH", resourceCulture);
            }
        }
        
        internal static string MyPayments_History_Other {
            get {
                return ResourceManager.GetString("MyPayments_History_Other", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_OtherActions {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_OtherActions", resourceCulture);
            }
        }
    }
}
