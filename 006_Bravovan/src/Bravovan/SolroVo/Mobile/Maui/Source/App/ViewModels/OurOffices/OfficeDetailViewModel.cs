/*
 * Builds the office detail screen from an Office passed in through the "SelectedOffice" navigation
 * query. ApplyQueryAttributes stores that office in OfficeResource, sets the page title and starts
 * LoadOfficeDetail. LoadOfficeDetail builds the two tabs, then derives the Office display model
 * and its regular and holiday schedule lists from OfficeResource, and then fetches each photo into
 * Office.Images. Commands switch tabs, open the office location in the platform map app, and dial
 * a phone number, each logging the office name and coordinates first. The map pin and region
 * methods read only Office, so they return null until the detail has been loaded.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Image = Microsoft.Maui.Controls.Image;
using LogAction = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.LogAction;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices
{
    /// <summary>
    /// Provides the binding context for the OfficeDetailPage, handling all data and commands.
    /// </summary>
    [QueryProperty("SelectedOffice", "SelectedOffice")]
    public partial class OfficeDetailViewModel : ViewModelBase
    {
        /// <summary>
        /// The map URI template used to show the office location on Android.
        /// </summary>
        private const string AndroidDefaultMapUri = "geo:{{latitude}},{{longitude}}?q={{latitude}},{{longitude}}({{name}})";

        /// <summary>
        /// The map URI template used to show the office location on iOS.
        /// </summary>
        private const string IOsDefaultMapUri =
            "http://maps.apple.com/?q={{name}}&ll={{latitude}},{{longitude}}";

        /// <summary>
        /// The contact service
        /// </summary>
        private readonly IContactService _contactService;

        /// <summary>
        /// The work hours list
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<ScheduleDayModel> _workHoursList;

        /// <summary>
        /// Filled only with schedule entries flagged as holidays; ShowHolidaySchedule becomes true
        /// once this list has at least one row.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<ScheduleDayModel> _holidaysList;

        /// <summary>
        /// Set to the office name as soon as the navigation query is applied, before the detail
        /// load finishes.
        /// </summary>
        [ObservableProperty]
        private string _pageTitleView;

        /// <summary>
        /// The office
        /// </summary>
        [ObservableProperty]
        private OfficeDetailModel _office;

        /// <summary>
        /// The show holiday schedule
        /// </summary>
        [ObservableProperty]
        private bool _showHolidaySchedule;

        /// <summary>
        /// The tabs for the offices.
        /// </summary>
        [ObservableProperty]
        private List<TabMenuItem> _tabMenuItems;

        /// <summary>
        /// The office resource
        /// </summary>
        [ObservableProperty]
        private Office _officeResource;

        /// <summary>
        /// The tab opened
        /// </summary>
        [ObservableProperty]
        private bool _showInformationTab;

        /// <summary>
        /// Collections start empty rather than null so bindings have something before an office
        /// arrives, and the information tab is the default that LoadTabMenu reads to mark the
        /// active tab.
        /// </summary>
        public OfficeDetailViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            ILogManager logManager,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            IContactService contactService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _contactService = contactService;
            WorkHoursList = new ObservableCollection<ScheduleDayModel>();
            HolidaysList = new ObservableCollection<ScheduleDayModel>();
            TabMenuItems = new List<TabMenuItem>();
            ShowInformationTab = true;
        }

        /// <summary>
        /// Loads the office detail.
        /// </summary>
        /// <returns>A task.</returns>
        private async Task LoadOfficeDetail()
        {
            // Each tab's IsActive is copied from ShowInformationTab at this moment, so the tabs
            // are built with the information tab active on a first load.
            LoadTabMenu();
            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // The model must be built before images are fetched, because SetOfficeImages adds
                // to Office.Images and would drop every image if Office were still null.
                SetOfficeModel();
                await SetOfficeImages();
            });
        }

        /// <summary>
        /// Loads the tab menu.
        /// </summary>
        private void LoadTabMenu()
        {
            TabMenuItems = new()
            {
                new TabMenuItem
                {
                    Title = AppResources.OurOffices_OfficeDetail_Information,
                    OnTapCommand = TabInformationClickedCommand,
                    IsActive = ShowInformationTab,
                },
                new TabMenuItem
                {
                    Title = AppResources.OurOffices_OfficeDetail_WorkingHours,
                    OnTapCommand = TabScheduleClickedCommand,
                    IsActive = !ShowInformationTab,
                },
            };
        }

        /// <summary>
        /// Sets the office model.
        /// </summary>
        private void SetOfficeModel()
        {
            // Without a source office nothing is built, and the previous Office and lists stay as
            // they were.
            if (OfficeResource == null)
            {
                return;
            }
            // Fresh collections replace any rows from an earlier load, so loading again does not
            // duplicate schedule entries.
            WorkHoursList = new ObservableCollection<ScheduleDayModel>();
            HolidaysList = new ObservableCollection<ScheduleDayModel>();
            Office = new OfficeDetailModel
            {
                Id = OfficeResource.Id,
                Name = OfficeResource.Name,
                Description = OfficeResource.Description,
                Address = OfficeResource.GetFormattedAddress(),
                Lob = OfficeResource.GetFormattedLobs(),
                Latitude = OfficeResource.Latitude,
                Longitude = OfficeResource.Longitude,
                AccessForDisabled = OfficeResource.GetFormattedDisableAccess(),
                PhoneNumber = OfficeResource.PhoneNumber,
                FaxNumber = OfficeResource.FaxNumber,
            };

            // Empty or missing numbers are shown as "-" instead of a blank field.
            if (string.IsNullOrEmpty(Office.PhoneNumber))
            {
                Office.PhoneNumber = "-";
            }

            if (string.IsNullOrEmpty(Office.FaxNumber))
            {
                Office.FaxNumber = "-";
            }

            // Regular entries keep their source order and are converted by Map.
            var officeSchedule = OfficeResource.Schedules
                .Where(x => !x.IsHoliday).Select(Map).ToList();

            // LastOrDefault gives null for an empty list, in which case ForEach has nothing to
            // visit. Map creates a new object per entry, so only the final row matches: with Mon,
            // Tue and Wed, only Wed has its separator turned off.
            var lastRegularScheduleItem = officeSchedule.LastOrDefault();

            officeSchedule.ForEach(item =>
            {
                if (item == lastRegularScheduleItem)
                {
                    item.ShowSeparator = false;
                }
                WorkHoursList.Add(item);
            });

            var officeHolidaySchedule = OfficeResource.Schedules
                .Where(x => x.IsHoliday).Select(Map).ToList();

            // The count check is needed because Last throws on an empty list. ShowHolidaySchedule
            // is only ever set to true here, never back to false.
            if (officeHolidaySchedule.Count != 0)
            {
                var lastHolidayItem = officeHolidaySchedule.Last();
                officeHolidaySchedule.ForEach(item =>
                {
                    if (item == lastHolidayItem)
                    {
                        item.ShowSeparator = false;
                    }
                    HolidaysList.Add(item);
                });
                ShowHolidaySchedule = true;
            }
            // Raised again because the phone and fax placeholders were written into the model
            // after it was assigned, so bindings re-read its properties.
            OnPropertyChanged(nameof(Office));
        }

        /// <summary>
        /// Sets the office images.
        /// </summary>
        /// <returns>A task.</returns>
        private async Task SetOfficeImages()
        {
            // Photos are requested one after another, each awaited, and each image appears in
            // Office.Images as soon as it arrives. Photos whose response has no data are skipped.
            if (OfficeResource?.Photos != null)
            {
                foreach (var photo in OfficeResource.Photos)
                {
                    GetOfficePhotoResponse serviceResult = await _contactService.GetOfficePhoto(photo.Id);
                    if (serviceResult.Photo != null)
                    {
                        var imageSource = ImageHelper.FromSafeStream(serviceResult.Photo);
                        var image = new Image
                        {
                            Source = imageSource,
                            Aspect = Aspect.AspectFill,
                        };
                        Office?.Images.Add(image);
                    }
                }
            }
        }

        /// <summary>
        /// Function executed when 'tabInformationClicked' command is triggered.
        /// </summary>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        [RelayCommand]
        private async Task TabInformationClicked()
        {
            // The event is logged before the tab flag flips, so a slow log call delays the tab
            // switch.
            await LogManager.Log(LogAction.ViewOfficeInformation, new { OfficeResource?.Name, OfficeResource?.Latitude, OfficeResource?.Longitude });
            ShowInformationTab = true;
        }

        /// <summary>
        /// Function executed when 'tabScheduleClicked' command is triggered.
        /// </summary>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        [RelayCommand]
        private async Task TabScheduleClicked()
        {
            await LogManager.Log(LogAction.ViewOfficeSchedule, new { OfficeResource?.Name, OfficeResource?.Latitude, OfficeResource?.Longitude });
            ShowInformationTab = false;
        }

        /// <summary>
        /// Function executed when 'viewInMaps' command is triggered.
        /// </summary>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        [RelayCommand]
        private async Task ViewInMaps()
        {
            // Office is dereferenced with the null-forgiving operator, so this command expects the
            // detail to have been loaded.
            await LogManager.Log(LogAction.OpenExternalMap, new { OfficeResource?.Name, OfficeResource?.Latitude, OfficeResource?.Longitude });
            // Spaces become plus signs so the name fits in a URI query. For example, "Main Office"
            // becomes "Main+Office".
            var formattedName = Office?.Name.Replace(" ", "+");
            // Coordinates are later formatted with the invariant culture so the decimal separator
            // is always a dot; a comma from a local culture would break the URI.
            var latitude = Office!.Latitude;
            var longitude = Office!.Longitude;
            var geoUri = (string?)null;
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                geoUri = IOsDefaultMapUri
                    .Replace("{{latitude}}", latitude.ToString(CultureInfo.InvariantCulture))
                    .Replace("{{longitude}}", longitude.ToString(CultureInfo.InvariantCulture))
                    .Replace("{{name}}", formattedName);
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                geoUri = AndroidDefaultMapUri
                    .Replace("{{latitude}}", latitude.ToString(CultureInfo.InvariantCulture))
                    .Replace("{{longitude}}", longitude.ToString(CultureInfo.InvariantCulture))
                    .Replace("{{name}}", formattedName);
            }

            // On platforms other than iOS and Android, geoUri stays null and no launch is
            // attempted.
            var openMapResult = false;
            if (geoUri != null)
            {
                openMapResult = await Launcher.TryOpenAsync(geoUri);
            }

            // The error dialog is shown only on Android. A failed or skipped launch on any other
            // platform, iOS included, ends silently.
            if (!openMapResult && DeviceInfo.Platform == DevicePlatform.Android)
            {
                await DialogManager.ShowMessageAsync(new ShowMessageParameters
                {
                    Title = AppResources.ContactUs_OfficeDetail_OpenMapErrorTitle,
                    Message = AppResources.ContactUs_OfficeDetail_OpenMapErrorMessage,
                });
            }
        }

        /// <summary>
        /// Function executed when 'callOffice' command is triggered.
        /// </summary>
        /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
        [RelayCommand]
        private async Task CallOffice(string phoneNumber)
        {
            // The call is logged first, and the dialer opens only when the device reports support;
            // the listed exceptions end the command without surfacing an error to the user.
            try
            {
                await LogManager.Log(LogAction.CallOfficePhone, new { OfficeResource?.Name, OfficeResource?.Latitude, OfficeResource?.Longitude, phoneNumber });
                if (PhoneDialer.Default.IsSupported)
                {
                    PhoneDialer.Default.Open(phoneNumber);
                }
            }
            catch (ArgumentNullException)
            {
                // Number was null or white space
            }
            catch (FeatureNotSupportedException)
            {
                // Phone Dialer is not supported on this device.
            }
            catch (Exception ex)
            {
                // Any other failure is passed to error tracking and then swallowed, so the command
                // never throws to its caller.
                ErrorTrackingHelper.TrackError(ex);
            }
        }

        /// <summary>
        /// Mapping api model to VM.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        /// <returns>ScheduleDayModel.</returns>
        private static ScheduleDayModel Map(OfficeSchedule schedule)
        {
            // Null or empty day and schedule texts become empty strings, so bindings never receive
            // null. ShowSeparator is not set here and keeps its default.
            return new ScheduleDayModel
            {
                DayText = string.IsNullOrEmpty(schedule.Day) ? string.Empty : schedule.Day,
                ValueText = string.IsNullOrEmpty(schedule.Schedule) ? string.Empty : schedule.Schedule,
            };
        }

        /// <summary>
        /// Applies the query attributes.
        /// </summary>
        /// <param name="query">The query.</param>
        public override async void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // Base handling runs first, then this view model looks for its own query key.
            base.ApplyQueryAttributes(query);

            // A missing key or a null value leaves the current office untouched. A value that is
            // not an Office makes the cast throw.
            query.TryGetValue("SelectedOffice", out var selectedOffice);
            if (selectedOffice == null)
            {
                return;
            }

            // Because the method is async void, the caller does not wait for LoadOfficeDetail, so
            // the page can appear before Office and its lists are filled.
            OfficeResource = (Office)selectedOffice;
            PageTitleView = OfficeResource.Name;
            await LoadOfficeDetail();
        }

        /// <summary>
        /// Returns a map pin to the VM with the offices details
        /// </summary>
        /// <returns>Returns the Maui.Maps pin.</returns>
        public Pin? GetOfficeMapPin()
        {
            // A coordinate of exactly 0 is treated as having no location. For example, latitude 0
            // with longitude 10 gives no pin.
            if (Office == null || (Office.Latitude == 0 || Office.Longitude == 0))
            {
                return null;
            }

            // The pin shows the office name and formatted address at the office coordinates.
            Location offcLoc = new (Office.Latitude, Office.Longitude);
            return new Pin
            {
                Label = Office.Name,
                Address = Office.Address,
                Type = PinType.Place,
                Location = offcLoc,
            };
        }

        /// <summary>
        /// Returns the map region around the office location.
        /// </summary>
        /// <returns>The map span.</returns>
        public MapSpan? GetOfficeMapRegion()
        {
            // Uses the same rule as GetOfficeMapPin, so a region is returned exactly when a pin
            // is.
            if (Office == null || (Office.Latitude == 0 || Office.Longitude == 0))
            {
                return null;
            }

            // Centers the map on the office with a half-mile radius around it.
            return MapSpan.FromCenterAndRadius(new Location(Office.Latitude, Office.Longitude), Distance.FromMiles(.5));
        }
    }
}
