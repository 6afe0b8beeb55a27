/*
 * Serves localized text to the rest of the app through static, get-only string properties on the
 * internal AppResources class. Each property asks ResourceManager.GetString for the entry whose
 * key is the same text as the property name, passing resourceCulture, and returns whatever comes
 * back. Those two members are the only shared state. The properties keep no cache and do not
 * depend on one another, so they can be read in any order at any time. Keys are grouped loosely by
 * prefix, such as ConsultationsAndReferrals_, Reimbursement_Help_, MyHealthOptionItem_Access_,
 * Preauthorizations_ and Pager, but are not stored in key order.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    internal partial class AppResources {
        
        /// <summary>
        /// Every getter in this class has this single shape: it hands a key literal and
        /// resourceCulture to ResourceManager.GetString and returns the result as is. The literal,
        /// not the property name, picks the entry, so renaming the property leaves the text
        /// unchanged, while editing the literal makes it read another entry.
        /// </summary>
        internal static string MyInbox_Notifications_RemoveConfirmationMessage {
            get {
                // No field keeps the returned text, so each read is a new lookup. If
                // resourceCulture changes between two reads of this property, the second read is
                // resolved against the new culture, which is how a language switch reaches callers
                // on their next read without any change here.
                return ResourceManager.GetString("MyInbox_Notifications_RemoveConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are not ordered by key: ItemAction_ViewMore_Title here and
        /// ItemAction_MarkAsRead_Title far below share a prefix but sit apart, so locate an entry
        /// by searching for its key rather than by its place in the class. Placement has no effect
        /// on what a getter returns.
        /// </summary>
        internal static string ItemAction_ViewMore_Title {
            get {
                return ResourceManager.GetString("ItemAction_ViewMore_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Monkeypox key, its Description and its ActionTitle are three unrelated lookups.
        /// Reading one neither loads nor checks the others, so an entry absent from the resource
        /// data affects only the property whose literal names it, and the others still return their
        /// text.
        /// </summary>
        internal static string Home_NotificationCenter_Anonymous_Monkeypox {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_Monkeypox", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_MonkeypoxDescription {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_MonkeypoxDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// BirthDate and the BirthDateAditionalAge entry below are two separate lookups, and each
        /// can be translated without touching the other.
        /// </summary>
        internal static string Menu_MyInformation_BirthDate {
            get {
                return ResourceManager.GetString("Menu_MyInformation_BirthDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The compiler never compares a key literal with the resource data, so this literal must
        /// match the entry name exactly as written. A mismatch still builds; it only surfaces at
        /// run time, when the lookup finds no entry for the key.
        /// </summary>
        internal static string Menu_MyInformation_BirthDateAditionalAge {
            get {
                return ResourceManager.GetString("Menu_MyInformation_BirthDateAditionalAge", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_MonkeypoxActionTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_MonkeypoxActionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// A get-only static property cannot be assigned from code. Changing the text users get
        /// from it means editing the resource entry for this key, once in the neutral resources and
        /// again in each culture that defines its own copy.
        /// </summary>
        internal static string UserOptions_UserOptions_MainTitle {
            get {
                return ResourceManager.GetString("UserOptions_UserOptions_MainTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Title entry and the TitleComm entry just below are separate keys, so each can carry
        /// its own wording and its own translations. Both getters work identically; which of the
        /// two is shown is decided by the code that reads them, not here.
        /// </summary>
        internal static string ConsultationsAndReferrals_ConsultationsAndReferrals_Title {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_ConsultationsAndReferrals_Title", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_ConsultationsAndReferrals_TitleComm {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_ConsultationsAndReferrals_TitleComm", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_RequestingProvider_Title {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_RequestingProvider_Title", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_RespondBy_Title {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_RespondBy_Title", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_Specialty_Title {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_Specialty_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// InProgress, Responded and Expired are three separate properties, with no lookup table
        /// joining them to a status value. Supporting another status takes a new property, a
        /// resource entry with the matching key, and a change in whatever code chooses among these
        /// three.
        /// </summary>
        internal static string ConsultationsAndReferrals_Status_InProgress {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_Status_InProgress", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_Status_Responded {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_Status_Responded", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_Status_Expired {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_Status_Expired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two DateType entries read the same resourceCulture. When both are read while that
        /// value is unchanged, they come back in the same culture, or from the same fallback chain
        /// if that culture lacks one of them.
        /// </summary>
        internal static string ConsultationsAndReferrals_DateType_ReferralDate {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_DateType_ReferralDate", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_DateType_ResponseDate {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_DateType_ResponseDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns the stored string with no trimming, no
        /// formatting and no default put in its place. Any placeholder or line break inside the
        /// entry reaches the caller exactly as written in the resource data.
        /// </summary>
        internal static string ConsultationsAndReferrals_MoreActions_DownloadDocument {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_MoreActions_DownloadDocument", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AmbulatoryProcedures_ keys cover a title, an empty-state title and message, and four
        /// field titles. This class does not generate a property from an entry or an entry from a
        /// property, so adding a field title means adding both, with the same key text in each.
        /// </summary>
        internal static string AmbulatoryProcedures_AmbulatoryProcedures_Title {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_AmbulatoryProcedures_Title", resourceCulture);
            }
        }
        
        internal static string AmbulatoryProcedures_EmptyState_Title {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_EmptyState_Title", resourceCulture);
            }
        }
        
        internal static string AmbulatoryProcedures_EmptyState_Message {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_EmptyState_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example of culture fallback in ResourceManager.GetString: with resourceCulture
        /// holding fr-CA, a read of this property looks for the key in the fr-CA resources, then in
        /// fr, then in the neutral resources, and returns the first match. A null resourceCulture
        /// makes the lookup use the current UI culture instead.
        /// </summary>
        internal static string AmbulatoryProcedures_ProcedureDate_Title {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_ProcedureDate_Title", resourceCulture);
            }
        }
        
        internal static string AmbulatoryProcedures_Service_Title {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_Service_Title", resourceCulture);
            }
        }
        
        internal static string AmbulatoryProcedures_RequestingPhysician_Title {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_RequestingPhysician_Title", resourceCulture);
            }
        }
        
        internal static string AmbulatoryProcedures_Provider_Title {
            get {
                return ResourceManager.GetString("AmbulatoryProcedures_Provider_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Description and DescriptionCommercial are alternative texts kept as two entries, next to
        /// the EmptyState_Title entry below. The class does not link the three; each read is its
        /// own lookup, and the choice between the two descriptions lies with the caller.
        /// </summary>
        internal static string ConsultationsAndReferrals_EmptyState_Description {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_EmptyState_Description", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_EmptyState_DescriptionCommercial {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_EmptyState_DescriptionCommercial", resourceCulture);
            }
        }
        
        internal static string ConsultationsAndReferrals_EmptyState_Title {
            get {
                return ResourceManager.GetString("ConsultationsAndReferrals_EmptyState_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// MyCard_Title_Dependents, MyCardRequestDuplicateErrorMessageText and
        /// MyCard_MyCardDetail_NoCardToShow further down mix underscore and run-together forms of
        /// the MyCard prefix, so a search for MyCard_ alone misses some of them.
        /// </summary>
        internal static string MyCard_Title_Dependents {
            get {
                return ResourceManager.GetString("MyCard_Title_Dependents", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys here follow no single pattern. This one, like several MemberGuest, Pager and MyCard
        /// keys, has no underscores at all, so the literal must be copied whole rather than
        /// assembled from prefix and suffix parts.
        /// </summary>
        internal static string MyCardRequestDuplicateErrorMessageText {
            get {
                return ResourceManager.GetString("MyCardRequestDuplicateErrorMessageText", resourceCulture);
            }
        }
        
        internal static string ItemAction_MarkAsRead_Title {
            get {
                return ResourceManager.GetString("ItemAction_MarkAsRead_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reimbursement_Help_ holds a Title, a SubTitle and four heading and body pairs: When,
        /// HowReceive, WhenCan and HowSubmitReimbursement. The last body key has no Description
        /// suffix, so match these keys by their full text rather than by assuming a suffix.
        /// </summary>
        internal static string Reimbursement_Help_Title {
            get {
                return ResourceManager.GetString("Reimbursement_Help_Title", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_SubTitle {
            get {
                return ResourceManager.GetString("Reimbursement_Help_SubTitle", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_WhenTitle {
            get {
                return ResourceManager.GetString("Reimbursement_Help_WhenTitle", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_WhenDescription {
            get {
                return ResourceManager.GetString("Reimbursement_Help_WhenDescription", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_HowReceiveTitle {
            get {
                return ResourceManager.GetString("Reimbursement_Help_HowReceiveTitle", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_HowReceiveDescription {
            get {
                return ResourceManager.GetString("Reimbursement_Help_HowReceiveDescription", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_WhenCanTitle {
            get {
                return ResourceManager.GetString("Reimbursement_Help_WhenCanTitle", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_WhenCanDescription {
            get {
                return ResourceManager.GetString("Reimbursement_Help_WhenCanDescription", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_HowSubmitReimbursementTitle {
            get {
                return ResourceManager.GetString("Reimbursement_Help_HowSubmitReimbursementTitle", resourceCulture);
            }
        }
        
        internal static string Reimbursement_Help_HowSubmitReimbursement {
            get {
                return ResourceManager.GetString("Reimbursement_Help_HowSubmitReimbursement", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is read on its own. The getter has no notion of steps; it only returns the
        /// entry for this key.
        /// </summary>
        internal static string Reimbursement_StepOne_Cancel_Confirm {
            get {
                return ResourceManager.GetString("Reimbursement_StepOne_Cancel_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts a run of MyHealthOptionItem_Access_ keys, one per item, with a Comm
        /// variant for consultations. Each is a separate lookup, so one item's text may be missing
        /// from a culture and fall back to the neutral resources while the rest resolve in that
        /// culture.
        /// </summary>
        internal static string MyHealthOptionItemDescription_AllAccess {
            get {
                return ResourceManager.GetString("MyHealthOptionItemDescription_AllAccess", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_Preuthorization {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_Preuthorization", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_CareSummary {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_CareSummary", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_Consultations {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_Consultations", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_ConsultationsComm {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_ConsultationsComm", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_Assessments {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_Assessments", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_EmergencyRoomVisits {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_EmergencyRoomVisits", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_Medications {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_Medications", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_MedicalEquipment {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_MedicalEquipment", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_HospitalAdmissions {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_HospitalAdmissions", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_MedicalVisits {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_MedicalVisits", resourceCulture);
            }
        }
        
        /// <summary>
        /// DurableMedicalEquipment and MedicalEquipment above are distinct keys. Even if their
        /// stored texts are equal, editing one entry never changes the other.
        /// </summary>
        internal static string MyHealthOptionItem_Access_DurableMedicalEquipment {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_DurableMedicalEquipment", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_RadiologyImaging {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_RadiologyImaging", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_OtherAmbulatoryProcedures {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_OtherAmbulatoryProcedures", resourceCulture);
            }
        }
        
        internal static string MyHealthOptionItem_Access_Laboratory {
            get {
                return ResourceManager.GetString("MyHealthOptionItem_Access_Laboratory", resourceCulture);
            }
        }
        
        /// <summary>
        /// The laboratory empty-list title and message are kept as two entries, so a culture can
        /// translate one and leave the other to fall back to the neutral text.
        /// </summary>
        internal static string Health_LaboratoryCategoriesList_EmptyListTitle {
            get {
                return ResourceManager.GetString("Health_LaboratoryCategoriesList_EmptyListTitle", resourceCulture);
            }
        }
        
        internal static string Health_LaboratoryCategoriesList_EmptyListMessage {
            get {
                return ResourceManager.GetString("Health_LaboratoryCategoriesList_EmptyListMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShowLess and ShowMore are two entries rather than one toggled value, so code flipping
        /// between the two states reads a different property each time. The Preauthorizatoins_
        /// prefix below has its own ShowMore and ShowLess pair under other keys, and editing one
        /// pair leaves the other untouched.
        /// </summary>
        internal static string LabResults_LabResultStudy_ShowLess {
            get {
                return ResourceManager.GetString("LabResults_LabResultStudy_ShowLess", resourceCulture);
            }
        }
        
        internal static string LabResults_LabResultStudy_ShowMore {
            get {
                return ResourceManager.GetString("LabResults_LabResultStudy_ShowMore", resourceCulture);
            }
        }
        
        internal static string LabResults_LabResultStudy_ResultDate {
            get {
                return ResourceManager.GetString("LabResults_LabResultStudy_ResultDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MemberGuest keys are spread across the class, here and again from
        /// MemberGuestHomeHeaderGreeting on. Lookup is by key alone, so gathering or splitting them
        /// in this file changes nothing at run time.
        /// </summary>
        internal static string MemberGuestOtherPolicies {
            get {
                return ResourceManager.GetString("MemberGuestOtherPolicies", resourceCulture);
            }
        }
        
        internal static string MemberGuestMyConnections {
            get {
                return ResourceManager.GetString("MemberGuestMyConnections", resourceCulture);
            }
        }
        
        internal static string MemberGuestExpiredPermission {
            get {
                return ResourceManager.GetString("MemberGuestExpiredPermission", resourceCulture);
            }
        }
        
        /// <summary>
        /// MedicationList_SupplyDate sits apart from the other MedicationList_ keys below. Treat
        /// the whole MedicationList_ prefix as one group when adding or renaming medication texts.
        /// </summary>
        internal static string MedicationList_SupplyDate {
            get {
                return ResourceManager.GetString("MedicationList_SupplyDate", resourceCulture);
            }
        }
        
        internal static string MedicalEquipment_Equipment_Title {
            get {
                return ResourceManager.GetString("MedicalEquipment_Equipment_Title", resourceCulture);
            }
        }
        
        internal static string MedicalEquipment_RequestingPhysician_Title {
            get {
                return ResourceManager.GetString("MedicalEquipment_RequestingPhysician_Title", resourceCulture);
            }
        }
        
        internal static string MedicalEquipment_Provider_Title {
            get {
                return ResourceManager.GetString("MedicalEquipment_Provider_Title", resourceCulture);
            }
        }
        
        internal static string MedicationList_MedicationName {
            get {
                return ResourceManager.GetString("MedicationList_MedicationName", resourceCulture);
            }
        }
        
        internal static string MedicationList_Provider {
            get {
                return ResourceManager.GetString("MedicationList_Provider", resourceCulture);
            }
        }
        
        /// <summary>
        /// RefillsAvailable and DaysSupply return text from the resource data, never a number. Any
        /// count placed beside or into that text is supplied by the caller, not by this getter.
        /// </summary>
        internal static string MedicationList_RefillsAvailable {
            get {
                return ResourceManager.GetString("MedicationList_RefillsAvailable", resourceCulture);
            }
        }
        
        internal static string MedicationList_PharmacyName {
            get {
                return ResourceManager.GetString("MedicationList_PharmacyName", resourceCulture);
            }
        }
        
        internal static string MedicationList_DaysSupply {
            get {
                return ResourceManager.GetString("MedicationList_DaysSupply", resourceCulture);
            }
        }
        
        /// <summary>
        /// The medication list and the medical equipment entries below each have their own
        /// EmptyTitle and EmptyDescription, so translating one list's empty text never changes
        /// another's.
        /// </summary>
        internal static string MedicationList_EmptyTitle {
            get {
                return ResourceManager.GetString("MedicationList_EmptyTitle", resourceCulture);
            }
        }
        
        internal static string MedicationList_EmptyDescription {
            get {
                return ResourceManager.GetString("MedicationList_EmptyDescription", resourceCulture);
            }
        }
        
        internal static string MedicalEquipment_EmptyTitle {
            get {
                return ResourceManager.GetString("MedicalEquipment_EmptyTitle", resourceCulture);
            }
        }
        
        internal static string MedicalEquipment_EmptyDescription {
            get {
                return ResourceManager.GetString("MedicalEquipment_EmptyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Home_Home_Preauthorization and Preauthorizations_Preauthorizations_Title are separate
        /// keys. If their stored texts happen to match, they still have to be edited separately to
        /// stay matched.
        /// </summary>
        internal static string Home_Home_Preauthorization {
            get {
                return ResourceManager.GetString("Home_Home_Preauthorization", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_Preauthorizations_Title {
            get {
                return ResourceManager.GetString("Preauthorizations_Preauthorizations_Title", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_Preauthorizations_RequestDate {
            get {
                return ResourceManager.GetString("Preauthorizations_Preauthorizations_RequestDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys from here to the NoRecords entries use the Preauthorizatoins_ prefix, while those
        /// around them use Preauthorizations_. A text search for one prefix misses the other, so
        /// search for both when changing preauthorization texts.
        /// </summary>
        internal static string Preauthorizatoins_AuthorizationNumber_Title {
            get {
                return ResourceManager.GetString("Preauthorizatoins_AuthorizationNumber_Title", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_OrderingProvider_Title {
            get {
                return ResourceManager.GetString("Preauthorizatoins_OrderingProvider_Title", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_ServicingProvider_Title {
            get {
                return ResourceManager.GetString("Preauthorizatoins_ServicingProvider_Title", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_Services_Title {
            get {
                return ResourceManager.GetString("Preauthorizatoins_Services_Title", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_Diagnosis_Title {
            get {
                return ResourceManager.GetString("Preauthorizatoins_Diagnosis_Title", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_Preauthorizations_ShowMore {
            get {
                return ResourceManager.GetString("Preauthorizatoins_Preauthorizations_ShowMore", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_Preauthorizations_ShowLess {
            get {
                return ResourceManager.GetString("Preauthorizatoins_Preauthorizations_ShowLess", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoRecordsToDisplay and NoRecordsDescription are a heading and body pair read as two
        /// lookups. The hospital admission and radiology entries further down use the same
        /// arrangement.
        /// </summary>
        internal static string Preauthorizatoins_Preauthorizations_NoRecordsToDisplay {
            get {
                return ResourceManager.GetString("Preauthorizatoins_Preauthorizations_NoRecordsToDisplay", resourceCulture);
            }
        }
        
        internal static string Preauthorizatoins_Preauthorizations_NoRecordsDescription {
            get {
                return ResourceManager.GetString("Preauthorizatoins_Preauthorizations_NoRecordsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The status keys are All plus seven All_ entries: Approved, Denied, Dismissal, Extended,
        /// Pending, Requested and Void. Each is fetched by name, so the set of labels offered is
        /// fixed by which of these properties the caller reads, not by any list built here.
        /// </summary>
        internal static string Preauthorizations_PreauthorizationsStatus_All {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Approved {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Approved", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Denied {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Denied", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Dismissal {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Dismissal", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Extended {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Extended", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Pending {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Pending", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Requested {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Requested", resourceCulture);
            }
        }
        
        internal static string Preauthorizations_PreauthorizationsStatus_All_Void {
            get {
                return ResourceManager.GetString("Preauthorizations_PreauthorizationsStatus_All_Void", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this key is absent from every culture's resources, including the neutral set,
        /// GetString returns null and the getter passes that null straight through. Code that
        /// concatenates or measures this greeting has to allow for it.
        /// </summary>
        internal static string MemberGuestHomeHeaderGreeting {
            get {
                return ResourceManager.GetString("MemberGuestHomeHeaderGreeting", resourceCulture);
            }
        }
        
        internal static string MemberGuestSelected {
            get {
                return ResourceManager.GetString("MemberGuestSelected", resourceCulture);
            }
        }
        
        internal static string MemberGuestPrimaryPlan {
            get {
                return ResourceManager.GetString("MemberGuestPrimaryPlan", resourceCulture);
            }
        }
        
        internal static string MemberGuestSecondaryPlan {
            get {
                return ResourceManager.GetString("MemberGuestSecondaryPlan", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu_ManageProfilePicture_Success and the two EditProfilePicture_Photo_ entries below
        /// use different prefixes, so a search on either prefix alone finds only part of the
        /// profile picture texts.
        /// </summary>
        internal static string Menu_ManageProfilePicture_Success {
            get {
                return ResourceManager.GetString("Menu_ManageProfilePicture_Success", resourceCulture);
            }
        }
        
        internal static string EditProfilePicture_Photo_Save {
            get {
                return ResourceManager.GetString("EditProfilePicture_Photo_Save", resourceCulture);
            }
        }
        
        internal static string EditProfilePicture_Photo_Cancel {
            get {
                return ResourceManager.GetString("EditProfilePicture_Photo_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two PagerErrorMessage entries and the seven PagerErrorCode entries below are all
        /// strings read from the resource data through resourceCulture. A code value can therefore
        /// differ between cultures if a culture defines its own entry, and any comparison against
        /// one sees the value for the culture current at that read.
        /// </summary>
        internal static string PagerErrorMessageNotInitialized {
            get {
                return ResourceManager.GetString("PagerErrorMessageNotInitialized", resourceCulture);
            }
        }
        
        internal static string PagerErrorMessageGeneric {
            get {
                return ResourceManager.GetString("PagerErrorMessageGeneric", resourceCulture);
            }
        }
        
        internal static string PagerErrorCodeNotInitialized {
            get {
                return ResourceManager.GetString("PagerErrorCodeNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        /// These code values live in the resource data, and no enum or constant in this class backs
        /// them. Adding a new code means adding both a property and an entry.
        /// </summary>
        internal static string PagerErrorCodeInvalidEncounterReason {
            get {
                return ResourceManager.GetString("PagerErrorCodeInvalidEncounterReason", resourceCulture);
            }
        }
        
        internal static string PagerErrorCodeNotFound {
            get {
                return ResourceManager.GetString("PagerErrorCodeNotFound", resourceCulture);
            }
        }
        
        internal static string PagerErrorCodeInvalidCredentials {
            get {
                return ResourceManager.GetString("PagerErrorCodeInvalidCredentials", resourceCulture);
            }
        }
        
        internal static string PagerErrorCodeInvalidApiKey {
            get {
                return ResourceManager.GetString("PagerErrorCodeInvalidApiKey", resourceCulture);
            }
        }
        
        internal static string PagerErrorCodeNetwork {
            get {
                return ResourceManager.GetString("PagerErrorCodeNetwork", resourceCulture);
            }
        }
        
        internal static string PagerErrorCodeGeneric {
            get {
                return ResourceManager.GetString("PagerErrorCodeGeneric", resourceCulture);
            }
        }
        
        /// <summary>
        /// AssistantName comes from the resource data like any other text, so the name shown can
        /// vary by culture if a culture supplies its own entry.
        /// </summary>
        internal static string AssistantName {
            get {
                return ResourceManager.GetString("AssistantName", resourceCulture);
            }
        }
        
        internal static string ConfirmChangeUserTitle {
            get {
                return ResourceManager.GetString("ConfirmChangeUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reimbursement_AttachFiles_Required and Reimbursement_PostalAddress_NoDataAvailable only
        /// supply text. Nothing in this class checks attachments or addresses, so the condition for
        /// showing either lies with the caller.
        /// </summary>
        internal static string Reimbursement_AttachFiles_Required {
            get {
                return ResourceManager.GetString("Reimbursement_AttachFiles_Required", resourceCulture);
            }
        }
        
        internal static string Reimbursement_PostalAddress_NoDataAvailable {
            get {
                return ResourceManager.GetString("Reimbursement_PostalAddress_NoDataAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// WhenNull and WhenEmpty are two separate entries, so the two cases they are named for can
        /// carry different values. Deciding which one applies rests with the caller.
        /// </summary>
        internal static string MyCardErrorCodeWhenNull {
            get {
                return ResourceManager.GetString("MyCardErrorCodeWhenNull", resourceCulture);
            }
        }
        
        internal static string MyCardErrorCodeWhenEmpty {
            get {
                return ResourceManager.GetString("MyCardErrorCodeWhenEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two FilterDate entries hold text only. The date rules they are named for are not
        /// checked in this class, so the wording and the rules change independently.
        /// </summary>
        internal static string Reimbursement_FilterDate_InvalidPreviousDate {
            get {
                return ResourceManager.GetString("Reimbursement_FilterDate_InvalidPreviousDate", resourceCulture);
            }
        }
        
        internal static string Reimbursement_FilterDate_InvalidToDate {
            get {
                return ResourceManager.GetString("Reimbursement_FilterDate_InvalidToDate", resourceCulture);
            }
        }
        
        internal static string UserVitalAccessDenied_Text {
            get {
                return ResourceManager.GetString("UserVitalAccessDenied_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of these anonymous notification topics has a Title and a Description entry:
        /// HorrorOfShingles, SocialCalendar, MentalHealth, HealthyHabits and, further down,
        /// FebruaryMonthToConnect. Monkeypox near the top differs, with no Title suffix on its base
        /// key.
        /// </summary>
        internal static string Home_NotificationCenter_Anonymous_HorrorOfShinglesTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_HorrorOfShinglesTitle", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_HorrorOfShinglesDescription {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_HorrorOfShinglesDescription", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_SocialCalendarTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_SocialCalendarTitle", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_SocialCalendarDescription {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_SocialCalendarDescription", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_MentalHealthTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_MentalHealthTitle", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_MentalHealthDescription {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_MentalHealthDescription", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_HealthyHabitsTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_HealthyHabitsTitle", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_HealthyHabitsDescription {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_HealthyHabitsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExternalLinkActionTitle carries no topic in its key, unlike the Monkeypox ActionTitle
        /// entry. One entry therefore serves every reader of this property, and changing its text
        /// changes it for all of them at once.
        /// </summary>
        internal static string Home_NotificationCenter_Anonymous_ExternalLinkActionTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_ExternalLinkActionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Timeline's Description appears before its Title here. Order in the class is irrelevant
        /// to lookup, so the pair behaves the same whichever comes first.
        /// </summary>
        internal static string Timeline_EmptyTimeline_Description {
            get {
                return ResourceManager.GetString("Timeline_EmptyTimeline_Description", resourceCulture);
            }
        }
        
        internal static string Timeline_EmptyTimeline_Title {
            get {
                return ResourceManager.GetString("Timeline_EmptyTimeline_Title", resourceCulture);
            }
        }
        
        internal static string MyCard_MyCardDetail_NoCardToShow {
            get {
                return ResourceManager.GetString("MyCard_MyCardDetail_NoCardToShow", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MyPayment_PopUp_ entries give the title, description, Yes and No texts as four
        /// lookups. Each reads resourceCulture on its own, so reading all four under one culture
        /// value keeps them consistent.
        /// </summary>
        internal static string MyPayment_PopUp_Title {
            get {
                return ResourceManager.GetString("MyPayment_PopUp_Title", resourceCulture);
            }
        }
        
        internal static string MyPayment_PopUp_Description {
            get {
                return ResourceManager.GetString("MyPayment_PopUp_Description", resourceCulture);
            }
        }
        
        internal static string MyPayment_PopUp_Yes {
            get {
                return ResourceManager.GetString("MyPayment_PopUp_Yes", resourceCulture);
            }
        }
        
        internal static string MyPayment_PopUp_No {
            get {
                return ResourceManager.GetString("MyPayment_PopUp_No", resourceCulture);
            }
        }
        
        /// <summary>
        /// EmergencyRoomVisits_, MedicalVisits_, MyHealth_HospitalAdmissions_ and
        /// MyHealth_RadiologyImagings_ each hold a pair of Empty or NoRecords entries plus field
        /// entries. Each prefix is its own set of keys, so texts with the same wording, such as
        /// Diagnosis, are still stored and translated once per prefix.
        /// </summary>
        internal static string EmergencyRoomVisits_EmptyTitle {
            get {
                return ResourceManager.GetString("EmergencyRoomVisits_EmptyTitle", resourceCulture);
            }
        }
        
        internal static string EmergencyRoomVisits_EmptyDescription {
            get {
                return ResourceManager.GetString("EmergencyRoomVisits_EmptyDescription", resourceCulture);
            }
        }
        
        internal static string EmergencyRoomVisits_VisitDate {
            get {
                return ResourceManager.GetString("EmergencyRoomVisits_VisitDate", resourceCulture);
            }
        }
        
        internal static string EmergencyRoomVisits_Hospital {
            get {
                return ResourceManager.GetString("EmergencyRoomVisits_Hospital", resourceCulture);
            }
        }
        
        internal static string EmergencyRoomVisits_Diagnosis {
            get {
                return ResourceManager.GetString("EmergencyRoomVisits_Diagnosis", resourceCulture);
            }
        }
        
        internal static string MedicalVisits_EmptyTitle {
            get {
                return ResourceManager.GetString("MedicalVisits_EmptyTitle", resourceCulture);
            }
        }
        
        internal static string MedicalVisits_EmptyDescription {
            get {
                return ResourceManager.GetString("MedicalVisits_EmptyDescription", resourceCulture);
            }
        }
        
        internal static string MedicalVisits_VisitDate {
            get {
                return ResourceManager.GetString("MedicalVisits_VisitDate", resourceCulture);
            }
        }
        
        internal static string MedicalVisits_Physician {
            get {
                return ResourceManager.GetString("MedicalVisits_Physician", resourceCulture);
            }
        }
        
        internal static string MedicalVisits_Diagnosis {
            get {
                return ResourceManager.GetString("MedicalVisits_Diagnosis", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_FebruaryMonthToConnectTitle {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_FebruaryMonthToConnectTitle", resourceCulture);
            }
        }
        
        internal static string Home_NotificationCenter_Anonymous_FebruaryMonthToConnectDescription {
            get {
                return ResourceManager.GetString("Home_NotificationCenter_Anonymous_FebruaryMonthToConnectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// HospitalAdmissions has separate AdmissionDate and DischargeDate entries. Formatting of
        /// any dates placed beside them is not done here.
        /// </summary>
        internal static string MyHealth_HospitalAdmissions_Title {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_Title", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_NoRecordsToDisplay {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_NoRecordsToDisplay", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_NoRecordsDescription {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_NoRecordsDescription", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_AdmissionDate {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_AdmissionDate", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_DischargeDate {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_DischargeDate", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_Hospital {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_Hospital", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_AdmittingPhysician {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_AdmittingPhysician", resourceCulture);
            }
        }
        
        internal static string MyHealth_HospitalAdmissions_Diagnosis {
            get {
                return ResourceManager.GetString("MyHealth_HospitalAdmissions_Diagnosis", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RadiologyImagings keys include RequestingPhysician and Provider entries that are
        /// distinct from the like-named AmbulatoryProcedures_ and MedicalEquipment_ entries above.
        /// Editing one prefix's text leaves the others as they were.
        /// </summary>
        internal static string MyHealth_RadiologyImagings_Title {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_Title", resourceCulture);
            }
        }
        
        internal static string MyHealth_RadiologyImagings_NoRecordsToDisplay {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_NoRecordsToDisplay", resourceCulture);
            }
        }
        
        internal static string MyHealth_RadiologyImagings_NoRecordsDescription {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_NoRecordsDescription", resourceCulture);
            }
        }
        
        internal static string MyHealth_RadiologyImagings_StudyDate {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_StudyDate", resourceCulture);
            }
        }
        
        internal static string MyHealth_RadiologyImagings_Procedure {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_Procedure", resourceCulture);
            }
        }
        
        internal static string MyHealth_RadiologyImagings_RequestingPhysician {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_RequestingPhysician", resourceCulture);
            }
        }
        
        internal static string MyHealth_RadiologyImagings_Provider {
            get {
                return ResourceManager.GetString("MyHealth_RadiologyImagings_Provider", resourceCulture);
            }
        }
        
        /// <summary>
        /// General_FilterButton_Title is the only key with the General_ prefix in this class. It is
        /// read like all the others, through resourceCulture and with no caching.
        /// </summary>
        internal static string General_FilterButton_Title {
            get {
                return ResourceManager.GetString("General_FilterButton_Title", resourceCulture);
            }
        }
    }
}
