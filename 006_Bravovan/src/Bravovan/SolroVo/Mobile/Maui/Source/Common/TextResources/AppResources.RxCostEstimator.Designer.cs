namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources {
    internal partial class AppResources {
        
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
        
        internal static string Rx_Payment_DescriptionMA {
            get {
                return ResourceManager.GetString("Rx_Payment_DescriptionMA", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_Message_TitleCOM {
            get {
                return ResourceManager.GetString("Rx_Payment_Message_TitleCOM", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_DescriptionCOM {
            get {
                return ResourceManager.GetString("Rx_Payment_DescriptionCOM", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_GoPayment_Button {
            get {
                return ResourceManager.GetString("Rx_Payment_GoPayment_Button", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_MoreInformation_Button {
            get {
                return ResourceManager.GetString("Rx_Payment_MoreInformation_Button", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_PopUp_Title {
            get {
                return ResourceManager.GetString("Rx_Payment_PopUp_Title", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_PopUp_Message {
            get {
                return ResourceManager.GetString("Rx_Payment_PopUp_Message", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_PopUp_Continue {
            get {
                return ResourceManager.GetString("Rx_Payment_PopUp_Continue", resourceCulture);
            }
        }
        
        internal static string Rx_Payment_PopUp_Cancel {
            get {
                return ResourceManager.GetString("Rx_Payment_PopUp_Cancel", resourceCulture);
            }
        }
        
        internal static string System_Default_Description {
            get {
                return ResourceManager.GetString("System_Default_Description", resourceCulture);
            }
        }
        
        internal static string CostEstimator_PageTitle {
            get {
                return ResourceManager.GetString("CostEstimator_PageTitle", resourceCulture);
            }
        }
        
        internal static string CostEstimator_Title {
            get {
                return ResourceManager.GetString("CostEstimator_Title", resourceCulture);
            }
        }
        
        internal static string CostEstimator_Description {
            get {
                return ResourceManager.GetString("CostEstimator_Description", resourceCulture);
            }
        }
        
        internal static string CostEstimator_MedicalServicesTitle {
            get {
                return ResourceManager.GetString("CostEstimator_MedicalServicesTitle", resourceCulture);
            }
        }
        
        internal static string CostEstimator_PharmacyCalculatorTitle_Abarca {
            get {
                return ResourceManager.GetString("CostEstimator_PharmacyCalculatorTitle_Abarca", resourceCulture);
            }
        }
        
        internal static string CostEstimator_PharmacyCalculatorTitle_CareMark {
            get {
                return ResourceManager.GetString("CostEstimator_PharmacyCalculatorTitle_CareMark", resourceCulture);
            }
        }
        
        internal static string PharmacyCalculator_PopUp_Title {
            get {
                return ResourceManager.GetString("PharmacyCalculator_PopUp_Title", resourceCulture);
            }
        }
        
        internal static string PharmacyCalculator_PopUp_Message {
            get {
                return ResourceManager.GetString("PharmacyCalculator_PopUp_Message", resourceCulture);
            }
        }
        
        internal static string PharmacyCalculator_PopUp_Continue {
            get {
                return ResourceManager.GetString("PharmacyCalculator_PopUp_Continue", resourceCulture);
            }
        }
        
        internal static string PharmacyCalculator_PopUp_Cancel {
            get {
                return ResourceManager.GetString("PharmacyCalculator_PopUp_Cancel", resourceCulture);
            }
        }
        
        internal static string PharmacyCalculator_PageTitle_Abarca {
            get {
                return ResourceManager.GetString("PharmacyCalculator_PageTitle_Abarca", resourceCulture);
            }
        }
        
        internal static string PharmacyCalculator_PageTitle_CareMark {
            get {
                return ResourceManager.GetString("PharmacyCalculator_PageTitle_CareMark", resourceCulture);
            }
        }
        
        internal static string MedicalServices_PageTitle {
            get {
                return ResourceManager.GetString("MedicalServices_PageTitle", resourceCulture);
            }
        }

        internal static string Menu_ManageProfilePicture_Permission {
            get {
                return ResourceManager.GetString("Menu_ManageProfilePicture_Permission", resourceCulture);
            }
        }

        internal static string Account_SignUp_ErrorTitle {
            get {
                return ResourceManager.GetString("Account_SignUp_ErrorTitle", resourceCulture);
            }
        }

        internal static string Account_SignUp_ErrorDescription {
            get {
                return ResourceManager.GetString("Account_SignUp_ErrorDescription", resourceCulture);
            }
        }

        internal static string Account_SignUp_ButtonText {
            get {
                return ResourceManager.GetString("Account_SignUp_ButtonText", resourceCulture);
            }
        }
    }
}
