/*
 * Drives a reimbursement filter screen. On initialization it presets a date range that ends today
 * and reaches back a configured number of months, then loads category options for the stored user.
 * Category taps toggle selection and re-check the dates, and the dates alone decide whether the
 * filter button is enabled and which error text shows. Search builds a first-page request from the
 * dates, the selected category ids and the MemberId received as a navigation query parameter. It
 * then navigates back and publishes the request through WeakReferenceMessenger as a
 * FilterReimbursement, while Close publishes one carrying null.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using CommunityToolkit.Mvvm.Messaging;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
using Microsoft.Maui.ApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements
{
    [QueryProperty(nameof(MemberId), nameof(MemberId))]
    public partial class ReimbursementsFilterViewModel : ViewModelBase
    {
        private readonly IReimbursementsService _reimbursementService;
        private readonly IStorageManager _storageManager;
        [ObservableProperty]
        private DateTime? _fromDateSelected;
        [ObservableProperty]
        private DateTime? _toDateSelected;
        [ObservableProperty]
        private ObservableCollection<ReimbursementTypeOption> _categories;
        [ObservableProperty]
        private bool _isFilterButtonEnabled;
        [ObservableProperty]
        private bool _isErrorDatesVisible;
        [ObservableProperty]
        private string _errorMessageInvalidDate;
        [ObservableProperty]
        private User _currentUser;
        private readonly int _pageSize;
        /// <summary>
        /// Because the field is static, it is read from ConfigurationManager.Settings once, when
        /// the class is first used; instances created later keep that first value.
        /// </summary>
        private readonly static int _defaultMonthBack = ConfigurationManager.Settings.ReimbursementMaxMonthsHistory;

        /// <summary>
        /// The QueryProperty attribute fills this from the navigation query key of the same name,
        /// and Search copies it into the request unchanged.
        /// </summary>
        public string MemberId { get; set; }

        public ReimbursementsFilterViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            IReimbursementsService reimbursementService,
            IStorageManager storageManager,
            ILogManager logManager)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _reimbursementService = reimbursementService;
            _storageManager = storageManager;
            _categories = new ObservableCollection<ReimbursementTypeOption>();
            _errorMessageInvalidDate = string.Empty;
            // This page size is read for each instance and is used only by the request that Search
            // builds.
            _pageSize = ConfigurationManager.Settings.ReimbursemePageSize;
        }

        public override async Task InitializeAsync()
        {
            // The list is replaced so that a repeated initialization does not duplicate the
            // options that LoadTypes appends.
            Categories = new ObservableCollection<ReimbursementTypeOption>();
           
            // The dates are queued to the main thread without being awaited, so they may be
            // applied after the service call below has started. For example, with a setting of 3
            // and today 15 May, the range is 15 February to 15 May, with the time stripped from
            // both.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                DateTime currentDate = DateTime.Now.Date;
                FromDateSelected = currentDate.AddMonths(_defaultMonthBack * -1);
                currentDate = DateTime.Now;
                ToDateSelected = currentDate.Date;
            });

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                await LoadTypes();
            }, useCacheFound: false, isForceRefresh: false, reloadDataOnIgnore: true);

            // This is set only after loading finishes; until then EnableFilterButton returns at
            // once and leaves the button state unchanged.
            Initializated = true;
        }
        public bool Initializated { get; set; }

        /// <summary>
        /// Reads the stored user, requests categories using the integer value of its Lob, and
        /// appends one option per result. If a call throws, CurrentState stays at Loading because
        /// the Success assignment is never reached.
        /// </summary>
        private async Task LoadTypes()
        {
            CurrentState = "Loading";

            _currentUser = await _storageManager.GetCurrentUserInformationAsync();

            var response = await _reimbursementService.GetReimbursementCategories((int)_currentUser.Lob.Value, false);

            // An empty response leaves Categories empty while still ending in the Success state.
            if (response.Count > 0)
            {
                foreach (var type in response)
                {
                    Categories.Add(new ReimbursementTypeOption(type));
                }
            }

            CurrentState = "Success";
        }

        [RelayCommand]
        private async Task Close()
        {
            await LogManager.Log(AppEnums.LogAction.GoBackReimbursementsFromFilter, null);

            await NavigationService.NavigateToAsync(RouteConstants.BackRoute);

            // The message is sent only after navigating back, so receivers get the null payload
            // once the filter page has been left.
            WeakReferenceMessenger.Default.Send(new FilterReimbursement(null));
        }

        /// <summary>
        /// The RelayCommand attribute turns this into SelectCategoryCommand, and a null parameter
        /// is ignored.
        /// </summary>
        [RelayCommand]
        private void SelectCategory(ReimbursementTypeOption Category)
        {
            if (Category == null)
            {
                return;
            }
            // The flag is toggled rather than set, so a second tap deselects the option before the
            // button state is re-evaluated.
            Category.IsSelected = !Category.IsSelected;
            EnableFilterButton();
        }

        [RelayCommand]
        private async Task Search()
        {
            // The button is disabled before the call below, so repeated taps cannot start another
            // search while it runs.
            IsFilterButtonEnabled = false;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                var parameters = new GetReimbursementsRequest();
                parameters.MemberId = MemberId;
                // Every request starts at page 0 with the configured page size and bypasses the
                // cache.
                parameters.PageNumber = 0;
                parameters.PageSize = _pageSize;
                // Only the date part is kept, and each DateTimeOffset takes its offset from the
                // Kind of the DateTime value.
                parameters.DateFrom = new DateTimeOffset(FromDateSelected.Value.Date);
                parameters.DateTo = new DateTimeOffset(ToDateSelected.Value.Date);
                parameters.ServiceTypeIds = new List<int>();
                parameters.UseCache = false;
                // Only selected options add their ids; with none selected, the list stays empty
                // and the request is still sent.
                foreach (var Category in Categories)
                {
                    if (Category.IsSelected)
                    {
                        parameters.ServiceTypeIds.Add(Category.Id);
                    }
                }

                await LogManager.Log(AppEnums.LogAction.SelectedReimbursementFilter, parameters);

                await NavigationService.NavigateToAsync(RouteConstants.BackRoute);
                WeakReferenceMessenger.Default.Send(new FilterReimbursement(parameters));

            }, useCacheFound: false, isForceRefresh: false, reloadDataOnIgnore: true);
        }

        /// <summary>
        /// Both dates must be set, neither may be later than today, and From must not be later than
        /// To; the first failing rule sets the error text and disables the button.
        /// </summary>
        public void EnableFilterButton()
        {
            if (!Initializated)
            {
                return;
            }
            var types = Categories.Where(c => c.IsSelected);
            var hasTypes = types != null && types.Count() != 0;

            var hasDates = FromDateSelected.HasValue && ToDateSelected.HasValue;
            if (hasDates)
            {
                // For example, with today 15 May, From 1 May and To 16 May fails this check and
                // shows the error.
                if (FromDateSelected.Value <= DateTime.Now.Date && ToDateSelected.Value <= DateTime.Now.Date)
                {
                    // From 10 May with To 5 May reaches this branch, while equal dates pass.
                    if (FromDateSelected.Value > ToDateSelected.Value)
                    {
                        // La fecha de inicio no puede ser posterior a la fecha de fin
                        ErrorMessageInvalidDate = AppResources.Reimbursement_FilterDate_InvalidPreviousDate;
                        hasDates = false;
                        IsErrorDatesVisible = true;
                    }
                    else
                    {
                        hasDates = true;
                        IsErrorDatesVisible = false;
                    }
                }
                else
                {
                    ErrorMessageInvalidDate = AppResources.Reimbursement_FilterDate_InvalidPreviousDate;
                    hasDates = false;
                    IsErrorDatesVisible = true;
                }
            }
            else
            {
                // A missing date uses a different resource text from the one used for the range
                // errors.
                IsErrorDatesVisible = true;
                ErrorMessageInvalidDate = AppResources.CancelPolicy_CancelationDate_InvalidMessage;
                hasDates = false;
            }

            if (hasDates)
            {
                IsFilterButtonEnabled = true;
            }
            else
            {
                IsFilterButtonEnabled = false;
            }
        }

    }
}
