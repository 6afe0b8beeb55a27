namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    internal partial class AppResources {
        
        internal static string Reimbursement_Request_Provider_Speciality {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Speciality", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_OfficeNumber {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_OfficeNumber", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_PhysicalAddress {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_PhysicalAddress", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_Fullname {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_Fullname", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_Speciality {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_Speciality", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_OfficeNumber {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_OfficeNumber", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_PhysicalAddress {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_PhysicalAddress", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_Fullname_PlaceHolder {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_Fullname_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_Speciality_PlaceHolder {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_Speciality_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_OfficeNumber_PlaceHolder {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_OfficeNumber_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_PhysicalAddress_PlaceHolder {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_PhysicalAddress_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_State_PlaceHolder {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_State_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Member_Information_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Member_Information_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Member_Information_Postal_Address {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Member_Information_Postal_Address", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Member_Information_Postal_Email {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Member_Information_Postal_Email", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Member_Information_New_Postal_Address {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Member_Information_New_Postal_Address", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Provider_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Provider_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Detail_Files_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Detail_Files_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Fullname_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Fullname_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Fullname_Invalid {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Fullname_Invalid", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Speciality_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Speciality_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Speciality_Invalid {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Speciality_Invalid", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_OfficeNumber_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_OfficeNumber_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Address_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Address_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Address_Invalid {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Address_Invalid", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_OfficeNumber_Invalid {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_OfficeNumber_Invalid", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_AddressRecordsYes {
            get {
                return ResourceManager.GetString("Reimbursement_Request_AddressRecordsYes", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_AddressRecordsNo {
            get {
                return ResourceManager.GetString("Reimbursement_Request_AddressRecordsNo", resourceCulture);
            }
        }
        
        internal static string Reimbursements_SelectType {
            get {
                return ResourceManager.GetString("Reimbursements_SelectType", resourceCulture);
            }
        }
        
        internal static string Reimbursements_SelectSubType1 {
            get {
                return ResourceManager.GetString("Reimbursements_SelectSubType1", resourceCulture);
            }
        }
        
        internal static string Reimbursements_SelectSubType2 {
            get {
                return ResourceManager.GetString("Reimbursements_SelectSubType2", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Question {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Question", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Line1 {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Line1", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Line2 {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Line2", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_City {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_City", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_State {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_State", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Zipcode {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Zipcode", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Email {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Email", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Checkbox {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Checkbox", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Line1_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Line1_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Line1_Validate_Format {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Line1_Validate_Format", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Line2_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Line2_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_City_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_City_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_City_Validate_Format {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_City_Validate_Format", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_State_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_State_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_State_Validate_Format {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_State_Validate_Format", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Zipcode_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Zipcode_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Zipcode_Validate_Format {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Zipcode_Validate_Format", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Email_Validate_Format {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Email_Validate_Format", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Email_Validate {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Email_Validate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Submit {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Submit", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Disclamer1 {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Disclamer1", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Disclamer2 {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Disclamer2", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Disclamer3 {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Disclamer3", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_PostalAddress {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_PostalAddress", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_PostalAddress_Alert {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_PostalAddress_Alert", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Attestation {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Attestation", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Attestation_Text_Lob_MA {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Attestation_Text_Lob_MA", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Attestation_Text_Lob_COM {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Attestation_Text_Lob_COM", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Attestation_Acept {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Attestation_Acept", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Member_Attestation_Cancel {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Member_Attestation_Cancel", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_MedicalService {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_MedicalService", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Orthodoncy {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Orthodoncy", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Dental {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Dental", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Surgery {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Surgery", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Ambulatory {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Ambulatory", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_MedicalEquipment {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_MedicalEquipment", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Nursey {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Nursey", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Pharmacy {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Pharmacy", resourceCulture);
            }
        }
        
        internal static string Reimbursement_ServiceType_Others {
            get {
                return ResourceManager.GetString("Reimbursement_ServiceType_Others", resourceCulture);
            }
        }
        
        internal static string MyCard_Request_Duplicate_Card_Question {
            get {
                return ResourceManager.GetString("MyCard_Request_Duplicate_Card_Question", resourceCulture);
            }
        }
        
        internal static string MyCard_Request_Duplicate_Card_Question_Accept {
            get {
                return ResourceManager.GetString("MyCard_Request_Duplicate_Card_Question_Accept", resourceCulture);
            }
        }
        
        internal static string MyCard_Request_Duplicate_Card_Question_Cancel {
            get {
                return ResourceManager.GetString("MyCard_Request_Duplicate_Card_Question_Cancel", resourceCulture);
            }
        }
        
        internal static string ServicesButtonHistoryText {
            get {
                return ResourceManager.GetString("ServicesButtonHistoryText", resourceCulture);
            }
        }
        
        internal static string ServicesDisaclaimerDependentText {
            get {
                return ResourceManager.GetString("ServicesDisaclaimerDependentText", resourceCulture);
            }
        }
        
        internal static string ServiceFilterPageTitle {
            get {
                return ResourceManager.GetString("ServiceFilterPageTitle", resourceCulture);
            }
        }
        
        internal static string ServiceDetailProviderPaidPlanText {
            get {
                return ResourceManager.GetString("ServiceDetailProviderPaidPlanText", resourceCulture);
            }
        }
        
        internal static string ServiceDetailProviderPaidText {
            get {
                return ResourceManager.GetString("ServiceDetailProviderPaidText", resourceCulture);
            }
        }
        
        internal static string ServiceDetailProviderSubtitle {
            get {
                return ResourceManager.GetString("ServiceDetailProviderSubtitle", resourceCulture);
            }
        }
        
        internal static string ServicesPaymentTitle {
            get {
                return ResourceManager.GetString("ServicesPaymentTitle", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Ago {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Ago", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Seconds {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Seconds", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Minutes {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Minutes", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Hours {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Hours", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Days {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Days", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Weeks {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Weeks", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Months {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Months", resourceCulture);
            }
        }
        
        internal static string Util_ElapsedTimeFromDate_Years {
            get {
                return ResourceManager.GetString("Util_ElapsedTimeFromDate_Years", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_NoNotificationsAvailablePrimary {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_NoNotificationsAvailablePrimary", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_NoNotificationsAvailableSecondary {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_NoNotificationsAvailableSecondary", resourceCulture);
            }
        }
        
        internal static string Home_Header_Guest {
            get {
                return ResourceManager.GetString("Home_Header_Guest", resourceCulture);
            }
        }
        
        internal static string ServiceFilterFromDateTitle {
            get {
                return ResourceManager.GetString("ServiceFilterFromDateTitle", resourceCulture);
            }
        }
        
        internal static string ServiceFilterToDateTitle {
            get {
                return ResourceManager.GetString("ServiceFilterToDateTitle", resourceCulture);
            }
        }
        
        internal static string Assistant_Head_Title {
            get {
                return ResourceManager.GetString("Assistant_Head_Title", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCoverage {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCoverage", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCoverageDescription {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCoverageDescription", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCoordination {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCoordination", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCoordinationDescription {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCoordinationDescription", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemProofCoverage {
            get {
                return ResourceManager.GetString("MyPlanOptionItemProofCoverage", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemProofCoverageDescription {
            get {
                return ResourceManager.GetString("MyPlanOptionItemProofCoverageDescription", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemHealth {
            get {
                return ResourceManager.GetString("MyPlanOptionItemHealth", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemHealthDescription {
            get {
                return ResourceManager.GetString("MyPlanOptionItemHealthDescription", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemDigitalId {
            get {
                return ResourceManager.GetString("MyPlanOptionItemDigitalId", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemDigitalIdDescription {
            get {
                return ResourceManager.GetString("MyPlanOptionItemDigitalIdDescription", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCancelPolicy {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCancelPolicy", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCancelPolicyDescription {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCancelPolicyDescription", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCancelPolicy_MA {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCancelPolicy_MA", resourceCulture);
            }
        }
        
        internal static string MyPlanOptionItemCancelPolicyDescription_MA {
            get {
                return ResourceManager.GetString("MyPlanOptionItemCancelPolicyDescription_MA", resourceCulture);
            }
        }
        
        internal static string MyCardRequestDuplicateSuccessMessageText {
            get {
                return ResourceManager.GetString("MyCardRequestDuplicateSuccessMessageText", resourceCulture);
            }
        }
        
        internal static string MyCardRequestDuplicateBloquedMessageTitleText {
            get {
                return ResourceManager.GetString("MyCardRequestDuplicateBloquedMessageTitleText", resourceCulture);
            }
        }
        
        internal static string MyCardRequestDuplicateBloquedMessageTitleDescriptionText {
            get {
                return ResourceManager.GetString("MyCardRequestDuplicateBloquedMessageTitleDescriptionText", resourceCulture);
            }
        }
        
        internal static string MyPlan_DependentsList_EmptyListMessage {
            get {
                return ResourceManager.GetString("MyPlan_DependentsList_EmptyListMessage", resourceCulture);
            }
        }
        
        internal static string MyPlan_DependentsList_EmptyListTitle {
            get {
                return ResourceManager.GetString("MyPlan_DependentsList_EmptyListTitle", resourceCulture);
            }
        }
        
        internal static string MyPlan_DependentsList_ActionButton {
            get {
                return ResourceManager.GetString("MyPlan_DependentsList_ActionButton", resourceCulture);
            }
        }
        
        internal static string MyPlan_Dependents_Relationship {
            get {
                return ResourceManager.GetString("MyPlan_Dependents_Relationship", resourceCulture);
            }
        }
        
        internal static string Service_ServiceList_EmptyListTitle {
            get {
                return ResourceManager.GetString("Service_ServiceList_EmptyListTitle", resourceCulture);
            }
        }
        
        internal static string Service_ServiceList_EmptyListMessage {
            get {
                return ResourceManager.GetString("Service_ServiceList_EmptyListMessage", resourceCulture);
            }
        }
        
        internal static string Menu_Notifications_Other_Users_Description {
            get {
                return ResourceManager.GetString("Menu_Notifications_Other_Users_Description", resourceCulture);
            }
        }
        
        internal static string ServiceFilterBtnText {
            get {
                return ResourceManager.GetString("ServiceFilterBtnText", resourceCulture);
            }
        }
        
        internal static string ServiceFilterTitleList {
            get {
                return ResourceManager.GetString("ServiceFilterTitleList", resourceCulture);
            }
        }
        
        internal static string ItemAction_ExternalWebPageviewer_Title {
            get {
                return ResourceManager.GetString("ItemAction_ExternalWebPageviewer_Title", resourceCulture);
            }
        }
        
        internal static string MyCard_Request_Share_Card_Question {
            get {
                return ResourceManager.GetString("MyCard_Request_Share_Card_Question", resourceCulture);
            }
        }
        
        internal static string DependentViewIdCardActionItem {
            get {
                return ResourceManager.GetString("DependentViewIdCardActionItem", resourceCulture);
            }
        }
        
        internal static string DependentViewProofCoverageActionItem {
            get {
                return ResourceManager.GetString("DependentViewProofCoverageActionItem", resourceCulture);
            }
        }
        
        internal static string DependentViewHealthCertificationActionItem {
            get {
                return ResourceManager.GetString("DependentViewHealthCertificationActionItem", resourceCulture);
            }
        }
        
        internal static string DependentRemoveDependentActionItem {
            get {
                return ResourceManager.GetString("DependentRemoveDependentActionItem", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelPolicy_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelPolicy_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_Title_MA {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_Title_MA", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_Month {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_Month", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_Day {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_Day", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_Year {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_Year", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_Required {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_Required", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_InvalidMessage {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_InvalidMessage", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelationDate_InvalidPreviousDate {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelationDate_InvalidPreviousDate", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Reason_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_Reason_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Reason_Editor {
            get {
                return ResourceManager.GetString("CancelPolicy_Reason_Editor", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Reason_Placeholder {
            get {
                return ResourceManager.GetString("CancelPolicy_Reason_Placeholder", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Reason_Placeholder_MA {
            get {
                return ResourceManager.GetString("CancelPolicy_Reason_Placeholder_MA", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Reason_Required {
            get {
                return ResourceManager.GetString("CancelPolicy_Reason_Required", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Reason_Required_MA {
            get {
                return ResourceManager.GetString("CancelPolicy_Reason_Required_MA", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_RequestButton_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_RequestButton_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_RequestButton_Title_MA {
            get {
                return ResourceManager.GetString("CancelPolicy_RequestButton_Title_MA", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Required_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_Required_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Files_Required {
            get {
                return ResourceManager.GetString("CancelPolicy_Files_Required", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_Files_Required_MA {
            get {
                return ResourceManager.GetString("CancelPolicy_Files_Required_MA", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_EndConfirmation_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_EndConfirmation_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_EndConfirmationComm_Message {
            get {
                return ResourceManager.GetString("CancelPolicy_EndConfirmationComm_Message", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_EndConfirmationMA_Message {
            get {
                return ResourceManager.GetString("CancelPolicy_EndConfirmationMA_Message", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_EndConfirmation_Accept {
            get {
                return ResourceManager.GetString("CancelPolicy_EndConfirmation_Accept", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_EndConfirmation_Cancel {
            get {
                return ResourceManager.GetString("CancelPolicy_EndConfirmation_Cancel", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_StartConfirmationDependents_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_StartConfirmationDependents_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_StartConfirmation_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_StartConfirmation_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_StartConfirmation_Accept {
            get {
                return ResourceManager.GetString("CancelPolicy_StartConfirmation_Accept", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_StartConfirmation_Cancel {
            get {
                return ResourceManager.GetString("CancelPolicy_StartConfirmation_Cancel", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelPolicy_Success {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelPolicy_Success", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_CancelPolicy_Error {
            get {
                return ResourceManager.GetString("CancelPolicy_CancelPolicy_Error", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_NotAllowed_Title {
            get {
                return ResourceManager.GetString("CancelPolicy_NotAllowed_Title", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_NotAllowed_Message {
            get {
                return ResourceManager.GetString("CancelPolicy_NotAllowed_Message", resourceCulture);
            }
        }
        
        internal static string CancelPolicy_NotAllowed_ButtonText {
            get {
                return ResourceManager.GetString("CancelPolicy_NotAllowed_ButtonText", resourceCulture);
            }
        }
        
        internal static string MyPayments_Payment_PaymentErrorMessage {
            get {
                return ResourceManager.GetString("MyPayments_Payment_PaymentErrorMessage", resourceCulture);
            }
        }
        
        internal static string EducationalProgram_TitleText {
            get {
                return ResourceManager.GetString("EducationalProgram_TitleText", resourceCulture);
            }
        }
        
        internal static string Not_Implemented_Functionallity_Text {
            get {
                return ResourceManager.GetString("Not_Implemented_Functionallity_Text", resourceCulture);
            }
        }
        
        internal static string AvailableSoon_Functionallity_Text {
            get {
                return ResourceManager.GetString("AvailableSoon_Functionallity_Text", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPaymentsHistory_NoPaymentsTitle {
            get {
                return ResourceManager.GetString("MyPayments_MyPaymentsHistory_NoPaymentsTitle", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPaymentsHistory_NoPaymentsDescription {
            get {
                return ResourceManager.GetString("MyPayments_MyPaymentsHistory_NoPaymentsDescription", resourceCulture);
            }
        }
        
        internal static string MyPayments_MyPayments_MemberNotAllowedMessageServiceDown {
            get {
                return ResourceManager.GetString("MyPayments_MyPayments_MemberNotAllowedMessageServiceDown", resourceCulture);
            }
        }
        
        internal static string MyInbox_Notifications_RemoveActionItem {
            get {
                return ResourceManager.GetString("MyInbox_Notifications_RemoveActionItem", resourceCulture);
            }
        }
        
        internal static string MyInbox_Notifications_RemoveConfirmationYes {
            get {
                return ResourceManager.GetString("MyInbox_Notifications_RemoveConfirmationYes", resourceCulture);
            }
        }
        
        internal static string MyInbox_Notifications_RemoveConfirmationNo {
            get {
                return ResourceManager.GetString("MyInbox_Notifications_RemoveConfirmationNo", resourceCulture);
            }
        }
    }
}
