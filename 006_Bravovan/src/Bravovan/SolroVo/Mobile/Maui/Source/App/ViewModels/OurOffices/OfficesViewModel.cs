/*
 * Loads the offices from the contact service and turns them into display models for an offices
 * page, showing the main office apart from the rest. InitializeAsync sets the page state around
 * LoadOfficesAsync. LoadOfficesAsync stores the raw offices in ServiceOffices, maps the main
 * office into MainOffice and the others into Offices, and fetches a photo for each through
 * GetOfficeImage. ServiceOffices is kept so that a tapped office id can be resolved back to its
 * raw record, logged and passed to the detail page.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices
{
    public partial class OfficesViewModel : ViewModelBase
    {
        private readonly IContactService _contactService;

        [ObservableProperty]
        private OfficeModel _mainOffice;

        [ObservableProperty]
        private List<OfficeModel> _offices;

        /// <summary>
        /// Raw offices as the service returned them; OfficeItemTapped looks up tapped ids here.
        /// </summary>
        [ObservableProperty]
        private List<Office> _serviceOffices;

        public OfficesViewModel(INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            ILogManager logManager,
            IContactService contactService,
            IAuthenticationManager authenticationManager,
            IUserService userService)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _contactService = contactService;
            _offices = new List<OfficeModel>();
            _serviceOffices = new List<Office>();
        }

        public override async Task InitializeAsync()
        {
            CurrentState = "Loading";
            await LoadOfficesAsync();
            // Reached only when LoadOfficesAsync returns without throwing.
            CurrentState = "Success";
        }

        private async Task LoadOfficesAsync()
        {
            await ExecuteServiceCallOnPageAsync(async () =>
            {
                var getOfficesResponse = await _contactService.GetOffices();
                // On a null list, ServiceOffices keeps its previous value (an empty list after
                // construction), so the steps below run on that.
                if (getOfficesResponse.Offices != null)
                {
                    ServiceOffices = getOfficesResponse.Offices;
                }

                // Only the first office flagged IsMain becomes MainOffice; with none, MainOffice
                // is left unchanged.
                var mainOffice = ServiceOffices.FirstOrDefault(o => o.IsMain);
                if (mainOffice is not null)
                {
                    var mainOfficeModel = Map(mainOffice);
                    mainOfficeModel.Image = await GetOfficeImage(mainOffice);
                    MainOffice = mainOfficeModel;
                }
                // The list overload skips every IsMain office, so the main office is not repeated
                // in Offices. If several are flagged, all of them are left out but only the first
                // is shown.
                var officeListModels = await Map(ServiceOffices);
                AddOffices(officeListModels);
            }, false, false, true);
        }

        private void AddOffices(List<OfficeModel> officeListModels)
        {
            if (officeListModels.Count > 0)
            {
                // Hides the separator after the last row only; with three offices, the first two
                // keep theirs. This changes the passed model before it is copied.
                officeListModels.Last().ShowSeparator = false;
            }

            // A new list instance is assigned so that the generated Offices setter sees a
            // different value and raises its change notification.
            var offices = new List<OfficeModel>();

            foreach (OfficeModel officeList in officeListModels)
            {
                offices.Add(officeList);
            }

            Offices = offices;
        }

        private async Task<ImageSource?> GetOfficeImage(Office officeResource)
        {
            ImageSource? resultImageSource = null;
            // Uses the photo with the lowest Order value. No photos, or a null photo in the
            // response, yields a null image, and each call makes at most one photo request.
            var photos = officeResource.Photos.OrderBy(p => p.Order);
            var officeImageReference = photos.FirstOrDefault();

            if (officeImageReference == null) return resultImageSource;

            var getOfficePhotoResponse = await _contactService.GetOfficePhoto(officeImageReference.Id);

            if (getOfficePhotoResponse.Photo != null)
            {
                resultImageSource = ImageHelper.FromSafeStream(getOfficePhotoResponse.Photo);
            }
            return resultImageSource;
        }

        [RelayCommand]
        private async Task OfficeItemTapped(long officeId)
        {
            // An unknown id leaves officeResource null. The log then gets null fields, and null is
            // still passed as SelectedOffice.
            var officeResource = ServiceOffices.FirstOrDefault(office => office.Id == officeId);
           
            await LogManager.Log(Common.Constants.AppEnums.LogAction.ViewOfficeDetail, new { officeResource?.Name, Latitude = officeResource?.Latitude, Longitude = officeResource?.Longitude });
            await NavigationService.NavigateToAsync(RouteConstants.OfficeDetail, new Dictionary<string, object>
            {
                { "SelectedOffice", officeResource! }
            });
        }

        private OfficeModel Map(Office office)
        {
            return new OfficeModel
            {
                Id = office.Id,
                Name = office.Name,
                AddressDescription = office.GetFormattedAddress(),
                LobDescription = office.GetFormattedLobs()
            };
        }

        private async Task<List<OfficeModel>> Map(List<Office> offices)
        {
            List<OfficeModel> officesModel = new();
            // Each photo request is awaited in turn, so load time grows with the number of
            // offices.
            foreach (Office office in offices.Where(o => !o.IsMain))
            {
                officesModel.Add(new OfficeModel
                {
                    Id = office.Id,
                    Name = office.Name,
                    AddressDescription = office.GetFormattedAddress(),
                    LobDescription = office.GetFormattedLobs(),
                    Image = await GetOfficeImage(office)
                });
            }
            return officesModel;
        }

    }
}
