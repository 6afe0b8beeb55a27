/*
 * View model for a member's list of other ambulatory procedures. Shell navigation delivers the
 * member id through the write-only MemberId query property into MemberIdParam. InitializeAsync
 * runs the base setup and then fetches the procedures with that id. The response is mapped into
 * display models, and the page state becomes "Loading", then "Empty" or "Success".
 * AddMemberIdToCache stores the id under the same cache key the timeline view model writes.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth
{
    [QueryProperty(nameof(MemberId), nameof(MemberId))]
    public partial class AmbulatoryProceduresViewModel : ViewModelBase
    {
        private readonly IHealthService healthService;

        /// <summary>
        /// Used only to save the selected member id for other screens that read the same cache key.
        /// </summary>
        private readonly ICacheManager CacheManager;

        [ObservableProperty]
        private ObservableCollection<AmbulatoryProcedureModel> _otherAmbulatoryProcedures;

        [ObservableProperty]
        private bool _isEmpty;

        [ObservableProperty]
        private string _memberIdParam;

        public AmbulatoryProceduresViewModel(INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            IHealthService healthService,
            ILogManager logManager,
            ICacheManager cacheManager)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            this.healthService = healthService;
            this.CacheManager = cacheManager;

            this._otherAmbulatoryProcedures = [];
            this._memberIdParam = string.Empty;
        }

        #region Properties
        /// <summary>
        /// Write-only by design of the query binding. It forwards to the observable MemberIdParam
        /// so the setter raises change notification.
        /// </summary>
        public string MemberId
        {
            set
            {
                MemberIdParam = value;
            }
        }
        #endregion Properties

        #region Initialization
        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // LoadPage reads MemberIdParam at this moment. The query value must already be applied
            // for the request to target the right member.
            await LoadPage();
        }
        #endregion Initialization

        #region Public Methods

        public async Task AddMemberIdToCache()
        {
            // Null or empty ids are skipped, so an empty string never overwrites the cached key.
            if (!string.IsNullOrEmpty(MemberIdParam))
                await CacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
        #endregion Public Methods

        #region Private Methods
        private async Task LoadPage()
        {
            // Set before the call so the page shows its loading view for the whole request. The
            // callback replaces it with "Empty" or "Success".
            CurrentState = "Loading";

            var request = new GetOtherAmbulatoryProceduresRequest()
            {
                MemberId = MemberIdParam
            };

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                var ambulatoryProcedures = await healthService.GetOtherAmbulatoryProcedures(request);

                // The whole collection is replaced instead of filled in place, so the bound list
                // is notified once through the generated property.
                OtherAmbulatoryProcedures = Map(ambulatoryProcedures);

                // Only the final row is told to hide its separator. With three procedures, the
                // third gets HasSeparator false and the first two keep whatever the model defaults
                // to.
                if (OtherAmbulatoryProcedures.Count > 0)
                    OtherAmbulatoryProcedures.Last().HasSeparator = false;

                IsEmpty = OtherAmbulatoryProcedures.Count == 0;

                CurrentState = IsEmpty ? "Empty" : "Success";
            }, false, false, true);
        }

        /// <summary>
        /// Builds one display model per response entry, in response order. An empty response list
        /// gives an empty collection.
        /// </summary>
        private static ObservableCollection<AmbulatoryProcedureModel> Map(GetOtherAmbulatoryProceduresResponse otherAmbulatoryProceduresResponse)
        {
            var result = new ObservableCollection<AmbulatoryProcedureModel>();

            foreach (OtherAmbulatoryProcedures ambulatoryProcedureResponse in otherAmbulatoryProceduresResponse.OtherAmbulatoryProcedures)
            {
                result.Add(new AmbulatoryProcedureModel
                {
                    Date = ambulatoryProcedureResponse.Date.ToString("MM/dd/yyyy"),
                    Provider = ambulatoryProcedureResponse.Provider,
                    RequestingPhysician = ambulatoryProcedureResponse.RequestingPhysician,
                    Service = ambulatoryProcedureResponse.Service
                });
            }
            return result;
        }
        #endregion Private Methods
    }
}
