namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    internal partial class AppResources {
        
        internal static string Payments_OtherPolicyPayments_Step2_AmountToPayLegend {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_AmountToPayLegend", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_Required {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_Required", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_BillNotification {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_BillNotification", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_BillNotificationLegend {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_BillNotificationLegend", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_Email {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_Email", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_EmailEntry {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_EmailEntry", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_Phone {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_Phone", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_PhoneEntry {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_PhoneEntry", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_PayButton {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_PayButton", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_CancelButton {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_CancelButton", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_EmailOrPhoneRequired {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_EmailOrPhoneRequired", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_EmailInvalidFormat {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_EmailInvalidFormat", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_InvalidEmailError {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_InvalidEmailError", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_InvalidPhoneError {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_InvalidPhoneError", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_AmountToPayMaxError {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_AmountToPayMaxError", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_AmountToPayMinError {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_AmountToPayMinError", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_InvalidAmounToPayError {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_InvalidAmounToPayError", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step2_BalanceInformation {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_BalanceInformation", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step1_PaymentRetryErrorTitle {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_PaymentRetryErrorTitle", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_Step1_PaymentRetryErrorDescription {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_PaymentRetryErrorDescription", resourceCulture);
            }
        }
        internal static string OtherPolicePaymentStepOneCancel {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneCancel", resourceCulture);
            }
        }
        internal static string OtherPolicePaymentStepOneContinue {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneContinue", resourceCulture);
            }
        }
        internal static string OtherPolicePaymentStepOneDayPicker {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneDayPicker", resourceCulture);
            }
        }
        internal static string OtherPolicePaymentStepOneDescription {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneDescription", resourceCulture);
            }
        }
        internal static string Payments_OtherPolicyPayments_BeneficiaryInformation {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_BeneficiaryInformation", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneLabelMember {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneLabelMember", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneLabelSsn {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneLabelSsn", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneSsnPlaceholder {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneSsnPlaceholder", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneLabelDateOfBirth {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneLabelDateOfBirth", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneRequiredLabel {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneRequiredLabel", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneMonthPicker {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneMonthPicker", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneYearPicker {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneYearPicker", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneRequieredLastSsn {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneRequieredLastSsn", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneRequieredContractNumber {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneRequieredContractNumber", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneDateInvalid {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneDateInvalid", resourceCulture);
            }
        }
        
        internal static string OtherPolicePaymentStepOneEntryMemberPlaceHolder {
            get {
                return ResourceManager.GetString("OtherPolicePaymentStepOneEntryMemberPlaceHolder", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step1_MemberNotExistsOrNotElegible {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_MemberNotExistsOrNotElegible", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step1_MemberNotCommercial {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_MemberNotCommercial", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step1_NotIndividualPlanOrNotNotMain {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_NotIndividualPlanOrNotNotMain", resourceCulture);
            }
        }
        
        internal static string GenericExceptionModalTitle {
            get {
                return ResourceManager.GetString("GenericExceptionModalTitle", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_NewPaymentOption {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_NewPaymentOption", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_SavedPoliciesOption {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_SavedPoliciesOption", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_SaveCheckboxText {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_SaveCheckboxText", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_SavedPoliciesHeader {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_SavedPoliciesHeader", resourceCulture);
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
        
        internal static string Payments_OtherPolicyPayments_Title {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Title", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_CancelModalTitle {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_CancelModalTitle", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_CancelModalDescription {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_CancelModalDescription", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_CancelModalButtonYes {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_CancelModalButtonYes", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_CancelModalButtonNo {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_CancelModalButtonNo", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_PhoneFormatError {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_PhoneFormatError", resourceCulture);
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
        
        internal static string Payments_OtherPolicyPayments_Step2_PaymentSuccess {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_PaymentSuccess", resourceCulture);
            }
        }
        
        internal static string MyPayments_Balance_BalanceNotAvailable {
            get {
                return ResourceManager.GetString("MyPayments_Balance_BalanceNotAvailable", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_InformationNotAvailable {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_InformationNotAvailable", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_BalanceNotAvailable {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_BalanceNotAvailable", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_DateNotAvailable {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_DateNotAvailable", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step1_FinanceFunctionalitiesNotAllowed {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_FinanceFunctionalitiesNotAllowed", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step1_NoPermissionToPay {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step1_NoPermissionToPay", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_EmailEntryPlaceholder {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_EmailEntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string Payments_OtherPolicyPayments_Step2_PhoneEntryPlaceholder {
            get {
                return ResourceManager.GetString("Payments_OtherPolicyPayments_Step2_PhoneEntryPlaceholder", resourceCulture);
            }
        }
        
        internal static string MyInbox_Menu_New {
            get {
                return ResourceManager.GetString("MyInbox_Menu_New", resourceCulture);
            }
        }
        
        internal static string MyInbox_Menu_Read {
            get {
                return ResourceManager.GetString("MyInbox_Menu_Read", resourceCulture);
            }
        }
        
        internal static string Home_QuickAccess_MyInbox {
            get {
                return ResourceManager.GetString("Home_QuickAccess_MyInbox", resourceCulture);
            }
        }
        
        internal static string MyInbox_PageTitle {
            get {
                return ResourceManager.GetString("MyInbox_PageTitle", resourceCulture);
            }
        }
        
        internal static string Alerts_EmptyAlerts_Description {
            get {
                return ResourceManager.GetString("Alerts_EmptyAlerts_Description", resourceCulture);
            }
        }
        
        internal static string Alerts_EmptyAlerts_Title {
            get {
                return ResourceManager.GetString("Alerts_EmptyAlerts_Title", resourceCulture);
            }
        }
        
        internal static string MyInbox_EmptyListTitle {
            get {
                return ResourceManager.GetString("MyInbox_EmptyListTitle", resourceCulture);
            }
        }
        
        internal static string MyInbox_EmptyListMessage {
            get {
                return ResourceManager.GetString("MyInbox_EmptyListMessage", resourceCulture);
            }
        }
        
        internal static string MyPlan_MyPlan_TabTitleOne {
            get {
                return ResourceManager.GetString("MyPlan_MyPlan_TabTitleOne", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_GeneralBenefits {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_GeneralBenefits", resourceCulture);
            }
        }
        
        internal static string MyPlan_PlanDetail_AdditionalBenefits {
            get {
                return ResourceManager.GetString("MyPlan_PlanDetail_AdditionalBenefits", resourceCulture);
            }
        }
        
        internal static string My_Card_Double_Tap_Text {
            get {
                return ResourceManager.GetString("My_Card_Double_Tap_Text", resourceCulture);
            }
        }
        
        internal static string My_Card_Option_Download_Description {
            get {
                return ResourceManager.GetString("My_Card_Option_Download_Description", resourceCulture);
            }
        }
        
        internal static string My_Card_Option_Download_Title {
            get {
                return ResourceManager.GetString("My_Card_Option_Download_Title", resourceCulture);
            }
        }
        
        internal static string My_Card_Option_Request_Duplicate_Description {
            get {
                return ResourceManager.GetString("My_Card_Option_Request_Duplicate_Description", resourceCulture);
            }
        }
        
        internal static string My_Card_Option_Request_Duplicate_Title {
            get {
                return ResourceManager.GetString("My_Card_Option_Request_Duplicate_Title", resourceCulture);
            }
        }
        
        internal static string My_Card_Option_Share_Description {
            get {
                return ResourceManager.GetString("My_Card_Option_Share_Description", resourceCulture);
            }
        }
        
        internal static string My_Card_Option_Share_Title {
            get {
                return ResourceManager.GetString("My_Card_Option_Share_Title", resourceCulture);
            }
        }
        
        internal static string Assistant_PageTitle {
            get {
                return ResourceManager.GetString("Assistant_PageTitle", resourceCulture);
            }
        }
        
        internal static string Assistant_Body_QuestionsTitle {
            get {
                return ResourceManager.GetString("Assistant_Body_QuestionsTitle", resourceCulture);
            }
        }
        
        internal static string Assistant_Body_ButtonTitle {
            get {
                return ResourceManager.GetString("Assistant_Body_ButtonTitle", resourceCulture);
            }
        }
        
        internal static string AssistantDialogDescriptionPartOne {
            get {
                return ResourceManager.GetString("AssistantDialogDescriptionPartOne", resourceCulture);
            }
        }
        
        internal static string AssistantDialogDescriptionPartTwo {
            get {
                return ResourceManager.GetString("AssistantDialogDescriptionPartTwo", resourceCulture);
            }
        }
        
        internal static string AssistantDialogDescriptionPartThree {
            get {
                return ResourceManager.GetString("AssistantDialogDescriptionPartThree", resourceCulture);
            }
        }
        
        internal static string AssistantDialogTitle {
            get {
                return ResourceManager.GetString("AssistantDialogTitle", resourceCulture);
            }
        }
        
        internal static string Assistant_Language_QuestionTitle {
            get {
                return ResourceManager.GetString("Assistant_Language_QuestionTitle", resourceCulture);
            }
        }
        
        internal static string Assistant_Language_QuestionDescription {
            get {
                return ResourceManager.GetString("Assistant_Language_QuestionDescription", resourceCulture);
            }
        }
        
        internal static string Assistant_Language_SpanishOption {
            get {
                return ResourceManager.GetString("Assistant_Language_SpanishOption", resourceCulture);
            }
        }
        
        internal static string Assistant_Language_EnglishOption {
            get {
                return ResourceManager.GetString("Assistant_Language_EnglishOption", resourceCulture);
            }
        }
        
        internal static string Assistant_AlreadyEncounterSession {
            get {
                return ResourceManager.GetString("Assistant_AlreadyEncounterSession", resourceCulture);
            }
        }
        
        internal static string Home_Home_More {
            get {
                return ResourceManager.GetString("Home_Home_More", resourceCulture);
            }
        }
        
        internal static string Home_Home_Health {
            get {
                return ResourceManager.GetString("Home_Home_Health", resourceCulture);
            }
        }
        
        internal static string Home_Home_MyServices {
            get {
                return ResourceManager.GetString("Home_Home_MyServices", resourceCulture);
            }
        }
        
        internal static string Home_Home_Reimbursement {
            get {
                return ResourceManager.GetString("Home_Home_Reimbursement", resourceCulture);
            }
        }
        
        internal static string Home_Header_Greeting {
            get {
                return ResourceManager.GetString("Home_Header_Greeting", resourceCulture);
            }
        }
        
        internal static string Health_Health_Title {
            get {
                return ResourceManager.GetString("Health_Health_Title", resourceCulture);
            }
        }
        
        internal static string Health_Tab_Alerts {
            get {
                return ResourceManager.GetString("Health_Tab_Alerts", resourceCulture);
            }
        }
        
        internal static string Health_Tab_Timeline {
            get {
                return ResourceManager.GetString("Health_Tab_Timeline", resourceCulture);
            }
        }
        
        internal static string Health_Tab_MyHealth {
            get {
                return ResourceManager.GetString("Health_Tab_MyHealth", resourceCulture);
            }
        }
        
        internal static string Alert_Healt_Option_Read {
            get {
                return ResourceManager.GetString("Alert_Healt_Option_Read", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Reimbursement_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Reimbursement_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Reimbursement_CreateReimbursement {
            get {
                return ResourceManager.GetString("Reimbursement_Reimbursement_CreateReimbursement", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Reimbursement_Empty_State_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Reimbursement_Empty_State_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Reimbursement_Empty_State_Description {
            get {
                return ResourceManager.GetString("Reimbursement_Reimbursement_Empty_State_Description", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Reimbursement_Create_Button {
            get {
                return ResourceManager.GetString("Reimbursement_Reimbursement_Create_Button", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Reimbursement_Create_Now_Button {
            get {
                return ResourceManager.GetString("Reimbursement_Reimbursement_Create_Now_Button", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_ContinueButton {
            get {
                return ResourceManager.GetString("Reimbursement_Request_ContinueButton", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_CancelButton {
            get {
                return ResourceManager.GetString("Reimbursement_Request_CancelButton", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Description {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Description", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_AlertSuccess {
            get {
                return ResourceManager.GetString("Reimbursement_Request_AlertSuccess", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_AlertError {
            get {
                return ResourceManager.GetString("Reimbursement_Request_AlertError", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Question {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Question", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Question_Others {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Question_Others", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Attach_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Attach_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalService_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalService_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalService_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalService_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalService_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalService_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalService_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalService_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Orthodoncy_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Orthodoncy_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Orthodoncy_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Orthodoncy_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Orthodoncy_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Orthodoncy_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Orthodoncy_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Orthodoncy_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Dental_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Dental_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Dental_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Dental_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Dental_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Dental_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Dental_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Dental_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Surgery_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Surgery_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Surgery_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Surgery_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Surgery_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Surgery_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Surgery_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Surgery_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Ambulatory_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Ambulatory_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Ambulatory_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Ambulatory_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Ambulatory_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Ambulatory_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Ambulatory_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Ambulatory_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalEquipment_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalEquipment_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalEquipment_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalEquipment_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalEquipment_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalEquipment_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_MedicalEquipment_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_MedicalEquipment_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Nursing_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Nursing_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Nursing_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Nursing_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Nursing_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Nursing_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Nursing_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Nursing_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Drugs_Receipt {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Drugs_Receipt", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Drugs_Service {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Drugs_Service", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Drugs_Provider {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Drugs_Provider", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Drugs_Other {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Drugs_Other", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_NaturalFit_FirstText {
            get {
                return ResourceManager.GetString("Reimbursement_Request_NaturalFit_FirstText", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_NaturalFit_SecondText {
            get {
                return ResourceManager.GetString("Reimbursement_Request_NaturalFit_SecondText", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_NaturalFit_ThirdText {
            get {
                return ResourceManager.GetString("Reimbursement_Request_NaturalFit_ThirdText", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_NaturalFit_FourthText {
            get {
                return ResourceManager.GetString("Reimbursement_Request_NaturalFit_FourthText", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_NaturalFit_FithText {
            get {
                return ResourceManager.GetString("Reimbursement_Request_NaturalFit_FithText", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_NaturalFit_SixthText {
            get {
                return ResourceManager.GetString("Reimbursement_Request_NaturalFit_SixthText", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Request_Provider_Fullname {
            get {
                return ResourceManager.GetString("Reimbursement_Request_Provider_Fullname", resourceCulture);
            }
        }
    }
}
