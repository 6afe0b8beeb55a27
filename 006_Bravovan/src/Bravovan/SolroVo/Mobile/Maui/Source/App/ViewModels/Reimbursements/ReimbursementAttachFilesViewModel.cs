/*
 * Drives the reimbursement-request step where the user attaches files, working on a
 * CreateReimbursement object handed in through navigation query data. ApplyQueryAttributes stores
 * that object, and InitializeAsync then fills the screen's texts and visibility flags by matching
 * its ServiceTypeId against pairs of configured category ids. The page must pass its FileControl
 * in through SetFileControl, because OnFilesChanged and Continue read the file count and the files
 * from it. Continue writes the files onto the same CreateReimbursement and passes that object on
 * to the provider-information route. Cancel asks for confirmation and returns to the
 * reimbursements route.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements
{
    [QueryProperty(nameof(CreateReimbursement), nameof(CreateReimbursement))]
    public partial class ReimbursementAttachFilesViewModel(INavigationService navigationService,
                ITextResourceManager textResourceManager,
                IPopupService popupService,
                IDialogManager dialogManager,
                IAuthenticationManager authenticationManager,
                IUserService userService,
                ILogManager logManager)
                : ViewModelBase(navigationService, textResourceManager, popupService, dialogManager,
                authenticationManager, userService, logManager)
    {
        // Data
        [ObservableProperty]
        private CreateReimbursement _createReimbursement;

        /// <summary>
        /// Set to the generic attach question on every LoadData run that has a request; only the
        /// Others category replaces it.
        /// </summary>
        [ObservableProperty]
        private string _questionTextValue = string.Empty;

        [ObservableProperty]
        private string _receiptTextValue = string.Empty;

        [ObservableProperty]
        private string _serviceTextValue = string.Empty;

        [ObservableProperty]
        private string _providerTextValue = string.Empty;

        [ObservableProperty]
        private string _otherTextValue = string.Empty;

        /// <summary>
        /// Start for every matched category except Others, which centers the question; an unmatched
        /// id also keeps Start.
        /// </summary>
        [ObservableProperty]
        private TextAlignment _textAlignmentQuestion;

        /// <summary>
        /// True only for the natural-fit category; every other branch sets it false.
        /// </summary>
        [ObservableProperty]
        private bool _isNaturalFitTextVisible;

        /// <summary>
        /// This and the five texts below are filled only in the natural-fit branch and otherwise
        /// stay empty.
        /// </summary>
        [ObservableProperty]
        private string _naturalFitFirstText = string.Empty;

        [ObservableProperty]
        private string _naturalFitSecondText = string.Empty;

        [ObservableProperty]
        private string _naturalFitThirdText = string.Empty;

        [ObservableProperty]
        private string _naturalFitFourthText = string.Empty;

        [ObservableProperty]
        private string _naturalFitFifthText = string.Empty;

        [ObservableProperty]
        private string _naturalFitSixthText = string.Empty;

        /// <summary>
        /// Copied from the request's ServiceTypeTextResource when LoadData runs with a non-null
        /// request.
        /// </summary>
        [ObservableProperty]
        private string _typeName = string.Empty;

        // Inputs
        [ObservableProperty]
        private bool _isContinueEnabled;

        // Inputs validations
        [ObservableProperty]
        private bool _isVisibleData;

        /// <summary>
        /// Raised when OnFilesChanged sees no files or when Continue finds no file with a name;
        /// lowered when OnFilesChanged sees at least one file.
        /// </summary>
        [ObservableProperty]
        private bool _isVisibleErrorFiles;

        /// <summary>
        /// Null until the page calls SetFileControl, so the file-count reads in OnFilesChanged use
        /// null-conditional access.
        /// </summary>
        private FileControl FileControl
        {
            get;
            set;
        }

        /// <summary>
        /// Runs LoadData inside the base page wrapper with logout on exception disabled and the
        /// main loading indicator off; LoadData itself is synchronous and makes no service call.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await ExecuteServiceCallOnPageAsync(async () =>
            {
                LoadData();
            }, raiseExceptionLogout: false, enableMainLoading: false);
        }

        /// <summary>
        /// Gives the view model the page's file picker control, which is its only source of the
        /// file count and of the files sent on in Continue.
        /// </summary>
        public void SetFileControl(FileControl fileControl)
        {
            this.FileControl = fileControl;
        }

        /// <summary>
        /// Reads the request object placed in the query under the CreateReimbursement key by the
        /// previous step.
        /// </summary>
        public override void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            if (query.TryGetValue(nameof(CreateReimbursement), out var compose))
            {
                // A direct cast, so a value of another type under this key throws
                // InvalidCastException instead of being ignored.
                this.CreateReimbursement = (CreateReimbursement)compose;
            }

            // Emptying the dictionary after reading means its entries are not applied again from
            // it.
            query.Clear();
        }

        /// <summary>
        /// When no control is set, Count() yields null, and both lifted comparisons below evaluate
        /// to false, so the button stays disabled and no error shows.
        /// </summary>
        [RelayCommand]
        public void OnFilesChanged()
        {
            // For example, with 2 files Continue is enabled and the error is hidden; with 0 files
            // Continue is disabled and the error is shown.
            this.IsContinueEnabled = this.FileControl?.Count() > 0;
            this.IsVisibleErrorFiles = this.FileControl?.Count() < 1;
        }

        /// <summary>
        /// Sets the shared defaults first, then picks one branch where either of two configured ids
        /// matches ServiceTypeId; an id that matches no pair keeps only the defaults.
        /// </summary>
        private void LoadData()
        {
            // Without a request there is nothing to show, so every text keeps its previous value.
            if (this.CreateReimbursement == null)
            {
                return;
            }

            TypeName = CreateReimbursement.ServiceTypeTextResource;
            QuestionTextValue = AppResources.Reimbursement_Request_Attach_Question;
            TextAlignmentQuestion = TextAlignment.Start;
            // Default for all categories; the natural-fit and Others branches turn it off.
            IsVisibleData = true;

            // Each category check compares against two configured setting ids, and the first
            // matching branch wins, so if two settings shared a value only the earlier branch
            // would apply.
            if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesMedicalServiceEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesMedicalServiceEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_MedicalService_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_MedicalService_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_MedicalService_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_MedicalService_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesOrthodoncyEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesOrthodoncyEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_Orthodoncy_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Orthodoncy_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Orthodoncy_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Orthodoncy_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesDentalEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesDentalEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_Dental_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Dental_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Dental_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Dental_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesSurgeryEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesSurgeryEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_Surgery_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Surgery_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Surgery_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Surgery_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesAmbulatoryEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesAmbulatoryEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_Ambulatory_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Ambulatory_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Ambulatory_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Ambulatory_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesMedicalEquipmentEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesMedicalEquipmentEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_MedicalEquipment_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_MedicalEquipment_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_MedicalEquipment_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_MedicalEquipment_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesNurseyEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesNurseyEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_Nursing_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Nursing_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Nursing_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Nursing_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesPharmacyEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesPharmacyEsId)
            {
                ReceiptTextValue = AppResources.Reimbursement_Request_Drugs_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Drugs_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Drugs_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Drugs_Other;
                IsNaturalFitTextVisible = false;
                IsVisibleData = true;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesNaturalFitEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesNaturalFitEsId)
            {
                // Reuses the pharmacy branch's receipt, service, provider and other texts, but
                // sets IsVisibleData to false, so what appears on screen depends on how the view
                // uses that flag.
                ReceiptTextValue = AppResources.Reimbursement_Request_Drugs_Receipt;
                ServiceTextValue = AppResources.Reimbursement_Request_Drugs_Service;
                ProviderTextValue = AppResources.Reimbursement_Request_Drugs_Provider;
                OtherTextValue = AppResources.Reimbursement_Request_Drugs_Other;
                NaturalFitFirstText = AppResources.Reimbursement_Request_NaturalFit_FirstText;
                NaturalFitSecondText = AppResources.Reimbursement_Request_NaturalFit_SecondText;
                NaturalFitThirdText = AppResources.Reimbursement_Request_NaturalFit_ThirdText;
                NaturalFitFourthText = AppResources.Reimbursement_Request_NaturalFit_FourthText;
                // Reads the resource spelled FithText, which supplies the fifth natural-fit text.
                NaturalFitFifthText = AppResources.Reimbursement_Request_NaturalFit_FithText;
                NaturalFitSixthText = AppResources.Reimbursement_Request_NaturalFit_SixthText;
                IsNaturalFitTextVisible = true;
                IsVisibleData = false;
            }
            else if (CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesOthersEnId
                || CreateReimbursement.ServiceTypeId == ConfigurationManager.Settings.ReimbursementFormCategoriesOthersEsId)
            {
                // Only the question text and its alignment change here; the receipt, service,
                // provider and other texts keep whatever values they already held.
                QuestionTextValue = AppResources.Reimbursement_Request_Attach_Question_Others;
                TextAlignmentQuestion = TextAlignment.Center;
                IsVisibleData = false;
                IsNaturalFitTextVisible = false;
            }

        }

        /// <summary>
        /// Disables Continue at once so the command cannot be started again while the files are
        /// collected; on the no-file path it stays disabled until OnFilesChanged runs again.
        /// </summary>
        [RelayCommand]
        private async Task Continue()
        {
            IsContinueEnabled = false;

            // Gets the selected files from the control in the form the request stores, awaiting
            // the control's asynchronous conversion.
            var files = await this.FileControl?.ReturnFilesOnBase();

            // Needs at least one file with a non-empty FileName; a list holding only unnamed
            // entries counts as having no files.
            if (files?.Count > 0 && files.Any(f => !string.IsNullOrEmpty(f.FileName)))
            {
                if (this.CreateReimbursement != null)
                {
                    // Assigns the list itself to the request, so the next step sees exactly these
                    // files.
                    CreateReimbursement.Files = files;
                }
            }
            else
            {
                // Shows the missing-files error and stops, so no navigation happens.
                IsVisibleErrorFiles = true; 
                return;
            }

            // Navigates only when a request exists, passing the same instance under the key that
            // the next page reads.
            if (this.CreateReimbursement != null)
            {
                await NavigationService.NavigateToAsync(RouteConstants.ReimbursementProviderInformation,
                    new Dictionary<string, object>
                    {
                        { nameof(CreateReimbursement), CreateReimbursement }
                    });
            }
        }

        /// <summary>
        /// Asks the user to confirm leaving the request flow before anything is discarded.
        /// </summary>
        [RelayCommand]
        private async Task Cancel()
        {
            var modalParameter = new ShowMessageParametersWithOptions
            {
                Title = AppResources.Reimbursement_StepOne_Cancel_Confirm,
                AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
                CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel,
            };

            // The dialog returns true when the accept option is chosen; any other answer leaves
            // the user on this page with the request unchanged.
            var result = await this.DialogManager.ShowMessageAsync(modalParameter);
            if (result)
            {
                // Goes to the reimbursements route without passing any query data, so nothing from
                // this request is carried back.
                await NavigationService.NavigateToAsync(RouteConstants.Reimbursements);
            }
        }
    }
}
