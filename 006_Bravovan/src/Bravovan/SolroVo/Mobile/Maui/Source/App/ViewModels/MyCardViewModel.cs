/*
 * Shows the ID card images of the signed-in member, or of a dependent when a member id arrives
 * through navigation. On initialization it loads the stored user and preferences, fetches the plan
 * summary and the cards, writes each base64 card image to the cache directory and exposes the
 * images as a swipeable collection. If no cards can be shown, an error dialog appears and the page
 * is left. Option taps either share the cached card files through the platform share sheet or
 * request a duplicate card. Duplicate requests are throttled by a record saved in user
 * preferences, keyed by member id and image hash. Position is the index of the card on screen, and
 * the send, share and duplicate code all read Cards at that index.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using System.Security.Cryptography;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

[QueryProperty(nameof(MemberId), nameof(MemberId))]
[QueryProperty(nameof(ShowBackArrow), nameof(ShowBackArrow))]
[QueryProperty(nameof(BackToDependent), nameof(BackToDependent))]
public partial class MyCardViewModel : ViewModelBase
{
    /// <summary>
    /// Holds the member id received from navigation; an empty value means the signed-in member's
    /// own cards are shown.
    /// </summary>
    public string MemberIdParam { get; set; }

    /// <summary>
    /// Write-only target of the MemberId query property; it only forwards the value into
    /// MemberIdParam, which the loading and logging code reads.
    /// </summary>
    public string MemberId
    {
        set
        {
            MemberIdParam = value;
        }
    }

    /// <summary>
    /// Set from navigation; decides whether error dialogs pop back or go to the home page, and is
    /// copied into IsBackButtonEnabled during initialization.
    /// </summary>
    public bool ShowBackArrow { get; set; }

    #region Fields

    private readonly IStorageManager storageManager;
    private readonly IPlanService planService;
    private readonly ICardService cardService;
    private readonly ISnackBar snackBar;
    private readonly IDeviceManager deviceManager;

    #endregion

    #region Constructors

    public MyCardViewModel(INavigationService navigationService,
                            ITextResourceManager textResourceManager,
                            IPopupService popupService,
                            IDialogManager dialogManager,
                            IStorageManager storageManager,
                            ILogManager logManager,
                            IPlanService planService,
                            ICardService cardService,
                            IAuthenticationManager authenticationManager,
                            IUserService userService,
                            ISnackBar snackBar,
                            IDeviceManager deviceManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        this.storageManager = storageManager;
        this.planService = planService;
        this.cardService = cardService;
        this.snackBar = snackBar;
        this.deviceManager = deviceManager;

        // Collections and title start non-null so bindings have a value before InitializeAsync
        // loads data.
        this._cards = [];
        this._cardOptionItems = new List<CardOption>();
        this._cardPageTitle = string.Empty;

        this._isiOs = this.deviceManager.IsOniOS;
        // Stays empty until navigation supplies a member id, which makes loading fall back to the
        // signed-in member.
        MemberIdParam = string.Empty;
    }

    #endregion

    #region ObservableProperties

    [ObservableProperty]
    private bool _showEmptyState;

    [ObservableProperty]
    private ObservableCollection<MemberCard>? _cards;

    [ObservableProperty]
    private List<CardOption>? _cardOptionItems;
    [ObservableProperty]
    private bool _memberHasCards;
    [ObservableProperty]
    private string _cardPageTitle;
    [ObservableProperty]
    private bool _isBackButtonEnabled;
    [ObservableProperty]
    private bool _isSwipeEnabled;
    /// <summary>
    /// Index of the card on screen; Cards is indexed with it unchecked, so it must stay within
    /// Cards.
    /// </summary>
    [ObservableProperty]
    private int _position;
    [ObservableProperty]
    private bool _isiOs;
    [ObservableProperty]
    private User? _currentUser;
    [ObservableProperty]
    private UserPreferences? _currentUserPreferences;
    [ObservableProperty]
    private bool _noDataAvailable;
    [ObservableProperty]
    private bool _backToDependent;

    #endregion

    #region RelayCommand

    /// <summary>
    /// Dispatches on the option's title text: the share title opens sharing, and any other non-null
    /// option requests a duplicate card. A null selection does nothing.
    /// </summary>
    [RelayCommand]
    private async Task SelectedOptionChanged(CardOption? selectedCardOption)
    {
        if (selectedCardOption != null)
        {
            if (selectedCardOption.Title == AppResources.My_Card_Option_Share_Title)
            {
                await SharedCardTapped();
            }
            else
            {
                await RequestDuplicateCard();
            }
        }
    }

    /// <summary>
    /// Logs the dependent view action when MemberIdParam is set and differs from the stored user's
    /// member id, otherwise the own-card action. Logging is skipped if the stored user has no
    /// member id, but the detail page still opens with the card at Position.
    /// </summary>
    [RelayCommand]
    private async Task OnSendCard()
    {
        var user = await storageManager.GetCurrentUserInformationAsync();

        if (user.MemberId is not null)
        {
            var logAction = string.IsNullOrEmpty(MemberIdParam) || user.MemberId == MemberIdParam
                ? AppEnums.LogAction.ViewDigitalIDCard
                : AppEnums.LogAction.ViewDigitalIDCardForDependent;

            await this.LogManager.Log(logAction, new { MemberId = MemberIdParam });
        }

        var parameters = new Dictionary<string, object>()
        {
            { "Card", Cards![Position] }
        };

        await this.NavigationService.NavigateToAsync(RouteConstants.MyCarDetailPage, parameters);
    }

    /// <summary>
    /// Passes BackToDependent under the key BackToMyPlanDependentTab so the previous page can pick
    /// its tab.
    /// </summary>
    [RelayCommand]
    private async Task OnCustomBack()
    {
        var parameters = new Dictionary<string, object>()
        {
            { "BackToMyPlanDependentTab", BackToDependent },
        };

        await this.NavigationService.NavigateToAsync(RouteConstants.BackRoute, parameters);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// canContintue is set only at the end of the success path, so option items and the "Success"
    /// state are applied only when at least one card was added. Every early return, and a user
    /// without a member id, leaves it false.
    /// </summary>
    private async Task LoadMyCardPageAsync()
    {
        var canContintue = false;

        await this.ExecuteServiceCallOnPageAsync(async () =>
        {
            var user = await storageManager.GetCurrentUserInformationAsync();

            if (user.MemberId is not null)
            {
                // The plan summary only gates card adding: if it is null no card is added, and the
                // empty-cards error below follows.
                var planSummaryResponse = await planService.GetPlanSummaryAsync(user.MemberId, true);

                var getCardsResponse = await cardService.GetCardsAsync(user.MemberId);

                // A null response, no member entries, or entries with no card strings all count as
                // no data; only the error code appended to the message differs between null and
                // empty.
                if (getCardsResponse is null || getCardsResponse.MemberCards.Count == 0 || !getCardsResponse.MemberCards.SelectMany(m => m.Cards).Any())
                {
                    NoDataAvailable = true;

                    MemberHasCards = false;

                    var errorCode = getCardsResponse is null ? AppResources.MyCardErrorCodeWhenNull : AppResources.MyCardErrorCodeWhenEmpty;

                    await ShowPopupErrorWithMessage(AppResources.MyCard_MyCardDetail_AlertMessage + errorCode);

                    return;
                }
                else
                {
                    NoDataAvailable = false;

                    MemberHasCards = true;

                    // Keeps only entries for the navigated member id if one was given, else for
                    // the signed-in member. For example, MemberIdParam "B" with entries for "A"
                    // and "B" keeps only B's entry.
                    string memberIdToFilter = !string.IsNullOrEmpty(MemberIdParam) ? MemberIdParam : user.MemberId;

                    getCardsResponse.MemberCards.Where(x => x.MemberId == memberIdToFilter)
                        .ToList()
                        .ForEach(memberCard =>
                        {
                            if (planSummaryResponse is not null)
                            {
                                AddCard(user, memberCard);
                            }
                        });

                    // The response can hold cards while none match the filtered member id; that
                    // case is handled as empty.
                    if (Cards!.Count == 0)
                    {
                        NoDataAvailable = true;

                        MemberHasCards = false;

                        await ShowPopupErrorWithMessage(AppResources.MyCard_MyCardDetail_AlertMessage + AppResources.MyCardErrorCodeWhenEmpty);

                        return;
                    }
                }

                canContintue = true;

                // Swiping is enabled only when more than one card is shown.
                IsSwipeEnabled = Cards.Count > 1;
            }
        }, false, false, true);

        if (canContintue)
        {
            LoadMyPlanOptionItems();

            this.CurrentState = "Success";
        }
    }

    /// <summary>
    /// Shows a one-button dialog, then leaves the page after it is dismissed: pop when the back
    /// arrow is shown, otherwise navigate to the home page under the root route.
    /// </summary>
    private async Task ShowPopupErrorWithMessage(string message)
    {
        var shopMessageParametersWithButton = new ShowMessageParametersWithButton
        {
            Title = AppResources.InvalidAccessToken_ErrorTitle,
            Message = message,
            ButtonText = AppResources.DialogManager_OkButton
        };

        await this.DialogManager.ShowMessageAsync(shopMessageParametersWithButton);

        if (ShowBackArrow)
        {
            await this.NavigationService.PopAsync();
        }
        else
        {
            await this.NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
        }
    }

    /// <summary>
    /// Turns each base64 string of one member entry into a MemberCard with an index starting at 0,
    /// its cached file path, an image source from that file, the raw string and a hex hash of the
    /// decoded bytes. Name and Lob are filled only when the entry's member id matches the signed-in
    /// member ignoring case. Each call assigns Cards a new collection, so when several entries
    /// match, Cards holds those of the last one.
    /// </summary>
    private void AddCard(User user, Common.Services.Cards.ApiResources.MemberCard memberCard)
    {
        int memberCardIndex = 0;
        List<MemberCard> cards = [];

        memberCard.Cards.ForEach(card =>
        {
            var cardItem = new MemberCard
            {
                MemberId = memberCard.MemberId,
                Relation = memberCard.Relation,
                CardIndex = memberCardIndex
            };

            if (memberCard.MemberId.Equals(user.MemberId, StringComparison.InvariantCultureIgnoreCase))
            {
                cardItem.FullName = user.FirstName + " " + user.LastName;
                cardItem.Lob = user.Lob!.Value;
            }

            // The file name depends only on member id and index, so reloading overwrites the same
            // files.
            var imagePath = SaveCardImage(card, memberCard.MemberId, memberCardIndex);

            cardItem.CardImagePath = imagePath;
            cardItem.Card = ImageSource.FromFile(imagePath);
            cardItem.CardImageString = card;
            cardItem.HashCardImage = CalculateHash(Convert.FromBase64String(card));

            cards.Add(cardItem);

            memberCardIndex++;
        });

        Cards = new ObservableCollection<MemberCard>(cards);
    }

    /// <summary>
    /// Decodes the string and writes the bytes to the cache directory; member "M1" at index 0 gives
    /// card_M1_0.png. Invalid base64 throws FormatException.
    /// </summary>
    private static string SaveCardImage(string base64Image, string memberId, int index)
    {
        byte[] bytes = Convert.FromBase64String(base64Image);

        var fileName = $"card_{memberId}_{index}.png";

        string filePath = Path.Combine(FileSystem.CacheDirectory, fileName);

        File.WriteAllBytes(filePath, bytes);

        return filePath;
    }

    /// <summary>
    /// Only the share option is built here; SelectedOptionChanged treats any other title as a
    /// duplicate request.
    /// </summary>
    private void LoadMyPlanOptionItems()
    {
        CardOptionItems =
        [
            new()
            {
                ImageUrl = this.deviceManager.GetImageNameByTheme("share"),
                Title = AppResources.My_Card_Option_Share_Title,
                Description = AppResources.My_Card_Option_Share_Description,
                SeparatorLineIsVisible = false,
            },
        ];
    }

    /// <summary>
    /// On Android with more than one card, asks whether to share all cards: accept shares every
    /// cached path, decline only the current card. Other platforms share only the current card, and
    /// only when its path is non-empty. Exceptions are saved through SaveAndUpload and not
    /// rethrown.
    /// </summary>
    private async Task SharedCardTapped()
    {
        try
        {
            await this.LogManager.Log(AppEnums.LogAction.ShareDigitalIDCard, null);

            if (deviceManager.IsOnAndroid)
            {
                List<string>? selectedCardImagesPaths = new();

                if (Cards!.Count > 1)
                {
                    ShowMessageParametersWithOptions shopMessageParametersWithOption = new()
                    {
                        Title = AppResources.MyCard_Request_Share_Card_Question,
                        AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
                        CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel
                    };

                    var responseLogOut = await this.DialogManager.ShowMessageAsync(shopMessageParametersWithOption);

                    if (responseLogOut)
                    {
                        selectedCardImagesPaths.AddRange(Cards!.Select(usrcard => usrcard.CardImagePath));
                    }
                    else
                    {
                        selectedCardImagesPaths.Add(Cards![Position].CardImagePath);
                    }
                }
                else
                {
                    selectedCardImagesPaths.Add(Cards![Position].CardImagePath);
                }

                if (selectedCardImagesPaths != null && selectedCardImagesPaths.Count > 0)
                {
                    if (selectedCardImagesPaths.Count > 1)
                    {
                        // Several paths go in one ShareMultipleFilesRequest, a single path in a
                        // ShareFileRequest; the bounds give an anchor rectangle for platforms that
                        // present sharing as a popover.
                        var shareFiles = selectedCardImagesPaths.Select(filePath => new ShareFile(filePath));

                        await Share.RequestAsync(new ShareMultipleFilesRequest
                        {
                            Title = this.CardPageTitle,
                            Files = shareFiles.ToList(),
                            PresentationSourceBounds = new Microsoft.Maui.Graphics.Rect(0d, 0d, 1d, 1d)
                        });
                    }
                    else
                    {
                        await Share.RequestAsync(new ShareFileRequest
                        {
                            Title = this.CardPageTitle,
                            File = new ShareFile(selectedCardImagesPaths[0]),
                            PresentationSourceBounds = new Microsoft.Maui.Graphics.Rect(0d, 0d, 1d, 1d)
                        });
                    }
                }
            }
            else
            {
                var card = Cards![Position];
                if (!string.IsNullOrEmpty(card.CardImagePath))
                {
                    await Share.RequestAsync(new ShareFileRequest
                    {
                        Title = this.CardPageTitle,
                        File = new ShareFile(card.CardImagePath),
                        PresentationSourceBounds = new Microsoft.Maui.Graphics.Rect(0d, 0d, 1d, 1d)
                    });
                }
            }
        }
        catch (Exception ex)
        {
            await this.LogManager.SaveAndUpload(AppEnums.LogAction.ExceptionLog, ex.ToString());
        }
    }

    private static async Task<List<string>?> GetTempFiles(List<StreamImageSource> selectedCardImages)
    {
        var files = await UtilHelper.ConvertStreamImageSourceToTempFiles(selectedCardImages);
        return files;
    }

    /// <summary>
    /// When blocked, logs and shows an informational dialog. Otherwise asks for confirmation and
    /// builds the request from the current card, marking it dependent when its member id differs
    /// from the current user's. error stays true unless the service reports success, so the
    /// preference record and success snackbar follow only a successful request.
    /// </summary>
    private async Task RequestDuplicateCard()
    {
        if (IsDuplicateCardBlocked())
        {
            await this.LogManager.Log(AppEnums.LogAction.RequestDuplicateDigitalIDCard, new
            {
                MemberId = CurrentUser?.MemberId,
            });

            ShowMessageParametersWithButton shopMessageParameters = new()
            {
                Title = AppResources.MyCardRequestDuplicateBloquedMessageTitleText,
                Message = AppResources.MyCardRequestDuplicateBloquedMessageTitleDescriptionText,
                ButtonText = AppResources.DialogManager_OkButton
            };

            await this.DialogManager.ShowMessageAsync(shopMessageParameters);
        }
        else
        {
            ShowMessageParametersWithOptions shopMessageParameters = new()
            {
                Title = AppResources.MyCard_Request_Duplicate_Card_Question,
                AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
                CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel
            };

            var response = await this.DialogManager.ShowMessageAsync(shopMessageParameters);

            if (response)
            {
                var usrcard = Cards![Position];

                var requestDuplicateCard = new Common.Services.Cards.Requests.RequestDuplicateCard
                {
                    MemberId = usrcard.MemberId,
                    IsDependent = usrcard.MemberId != CurrentUser?.MemberId,
                    CardImage = usrcard.CardImageString
                };

                var error = true;

                await this.ExecuteServiceCallOnPageAsync(async () =>
                {
                    if (!requestDuplicateCard.IsDependent)
                    {
                        await this.LogManager.Log(AppEnums.LogAction.RequestDuplicateDigitalIDCard, null);
                    }
                    else
                    {
                        await this.LogManager.Log(AppEnums.LogAction.RequestDuplicateDigitalIDCardForDependent, null);
                    }

                    // Without a current user member id no request is sent and error stays true.
                    if (CurrentUser?.MemberId is not null)
                    {
                        var result = await cardService.RequestDuplicateCard(requestDuplicateCard, CurrentUser.MemberId);

                        if (result.IsSuccess)
                        {
                            error = false;
                        }
                    }
                }, false, false, true);

                if (!error)
                {
                    await SetUserPreferenceInformation();

                    await this.snackBar.ShowSuccess(AppResources.MyCardRequestDuplicateSuccessMessageText, AppResources.CloseSnackBarText);
                }
            }
        }
    }

    /// <summary>
    /// Appends a blocked record for the current card, stamped with local time and keyed by the
    /// card's member id and image hash to match the lookup in IsDuplicateCardBlocked, then saves
    /// the preferences. An empty DataCards list is replaced by a new one before adding.
    /// </summary>
    private async Task SetUserPreferenceInformation()
    {
        if (CurrentUserPreferences?.DataCards?.Count == 0)
        {
            CurrentUserPreferences.DataCards = new();
        }

        var dataCard = new DataCard()
        {
            IsRequestDuplicateCardBlocked = true,
            RequestDuplicateCardRetryDate = DateTime.Now,
            MemberId = Cards![Position].MemberId,
            HashImageCard = Cards![Position].HashCardImage
        };

        CurrentUserPreferences?.DataCards.Add(dataCard);

        if (CurrentUserPreferences is not null)
        {
            await this.storageManager.SetUserPreferences(CurrentUserPreferences);
        }
    }

    /// <summary>
    /// Blocked only when a record matches both member id and image hash of the current card, is
    /// flagged, and now is earlier than its retry date plus the configured value added as hours.
    /// Example: retry at 10:00 with a setting of 48 gives a release two days later at 10:00, and
    /// any call before that returns true. Any exception counts as not blocked.
    /// </summary>
    private bool IsDuplicateCardBlocked()
    {
        try
        {
            if (CurrentUserPreferences is null || CurrentUserPreferences.DataCards.Count == 0)
            {
                return false;
            }

            var dataCard = CurrentUserPreferences?.DataCards
                .FirstOrDefault(x => x.MemberId == Cards![Position].MemberId
                && x.HashImageCard == Cards![Position].HashCardImage);

            if (dataCard is not null && dataCard.IsRequestDuplicateCardBlocked)
            {
                DateTime retryDate = dataCard.RequestDuplicateCardRetryDate;

                double hoursToAdd = ConfigurationManager.Settings.RequestDuplicateDaysBloqued;

                DateTime releaseDate = retryDate.AddHours(hoursToAdd);

                int comparisonResult = DateTime.Compare(DateTime.Now, releaseDate);

                return comparisonResult < 0;
            }
            
            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Hashes the decoded image bytes with MD5 and returns 32 lowercase hex characters without
    /// dashes; only used to match preference records to a card.
    /// </summary>
    private static string CalculateHash(byte[] byteImage)
    {
        byte[] hashBytes = MD5.HashData(byteImage);

        return BitConverter.ToString(hashBytes).Replace("-", "").ToLower();
    }

    #endregion

    #region Override Methods

    /// <summary>
    /// Reads BackToDependent explicitly after the base handling; a missing or null value keeps the
    /// current one, and a non-bool value makes the cast throw InvalidCastException.
    /// </summary>
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        base.ApplyQueryAttributes(query);

        query.TryGetValue(nameof(BackToDependent), out var back);

        if (back is null) return;

        this.BackToDependent = (bool)back;
    }

    /// <summary>
    /// Sets Loading, loads the user and, only when a member id exists, the preferences, then loads
    /// cards (which may set Success) before calling the base.
    /// </summary>
    public override async Task InitializeAsync()
    {
        this.CurrentState = "Loading";

        this.CurrentUser = await this.storageManager.GetCurrentUserInformationAsync();

        if (this.CurrentUser.MemberId is not null)
        {
            this.CurrentUserPreferences = await this.storageManager.GetUserPreferences(this.CurrentUser.MemberId);
        }

        // Posted to the main thread, so it may apply after card loading has started.
        MainThread.BeginInvokeOnMainThread(() => IsBackButtonEnabled = ShowBackArrow);

        await LoadMyCardPageAsync();

        await base.InitializeAsync();
    }

    #endregion
}
