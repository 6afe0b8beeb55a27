/*
 * Backs the assistant screen. On load it builds a greeting title from the stored user, fetches the
 * assistant options and keeps only those whose time window contains the current local time. A
 * tapped item takes one of three paths. Chat asks for a language, caches the pager parameters and
 * opens a pager encounter. Teleconsultation fetches phones and navigates to the call-lines route.
 * Any other type runs the handler the action factory returns. A PagerNotification message reopens
 * the encounter from the cached parameters, and IsBusy is set and cleared around each of these
 * paths.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Mopups.Services;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels
{
    public partial class AssistantViewModel : ViewModelBase
    {
        /// <summary>
        /// Injected services kept beyond the base class: user storage, the options API, the factory
        /// that resolves non-chat handlers, and the cache that carries pager parameters between a
        /// chat tap and a later notification.
        /// </summary>
        private readonly IStorageManager _storageManager;
        private readonly IAssistantService _assistantService;
        private readonly IAssistantActionFactory _assistantActionFactory;
        private readonly ICacheManager _cacheManager;

        /// <summary>
        /// Greeting shown in the dialog header; the generated TitleDialogAssistant property is set
        /// once per OnLoadView.
        /// </summary>
        [ObservableProperty]
        private string _titleDialogAssistant;

        /// <summary>
        /// Options the view binds to; OnLoadView replaces the whole collection rather than adding
        /// to it.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<AssistantItem> _items;

        /// <summary>
        /// Busy flag raised before long operations and cleared in their callbacks, finally blocks
        /// and error paths.
        /// </summary>
        [ObservableProperty]
        private bool _isBusy;
        public AssistantViewModel(
                INavigationService navigationService,
                ITextResourceManager textResourceManager,
                IPopupService popupService,
                IDialogManager dialogManager,
                IAuthenticationManager authenticationManager,
                IUserService userService,
                ILogManager logManager,
                IStorageManager storageManager,
                IAssistantService assistantService,
                IAssistantActionFactory assistantActionFactory,
                ICacheManager cacheManager)
                : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            // Title and items start as empty values so bindings see non-null data before
            // OnLoadView finishes.
            _storageManager = storageManager;
            _assistantService = assistantService;
            _assistantActionFactory = assistantActionFactory;
            _cacheManager = cacheManager;
            _titleDialogAssistant = string.Empty;
            _items = new ObservableCollection<AssistantItem>();
        }

        /// <summary>
        /// Order matters: the view log is written first, and options are fully loaded before the
        /// notification subscription is made. Only then does the base initialization run.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await LogManager.Log(AppEnums.LogAction.ViewAssistant);
            await OnLoadView();

            OpenOnNotificationReceived();


            await base.InitializeAsync();
        }

        /// <summary>
        /// Subscribes this instance to PagerNotification at most once, because the IsRegistered
        /// check stops a second InitializeAsync from adding a duplicate handler.
        /// </summary>
        public void OpenOnNotificationReceived()
        {
            if (!WeakReferenceMessenger.Default.IsRegistered<PagerNotification>(this))
            {
                WeakReferenceMessenger.Default.Register<PagerNotification>(this, (r, m) =>
                {
                    // The returned task is not awaited, so the messenger callback returns at once
                    // while the encounter opens in the background.
                    ExecuteNotificationInstantChat();
                });
            }
        }

        /// <summary>
        /// Reopens a pager encounter from the parameters cached by the chat branch of
        /// ExecutionAction. The first callback clears IsBusy, and the second logs the failure as
        /// PagerFromNotification before showing a mapped error dialog.
        /// </summary>
        public async Task ExecuteNotificationInstantChat()
        {
            Exception? pagerException = null;

            var pagerParameter = await _cacheManager.Get<PagerParameter>(CacheConstants.PagerParametersKey);

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                await PagerManager.ShowEncounter(
                    pagerParameter,
                    () => IsBusy = false,
                    async ex =>
                    {
                        pagerException = ex;
                        // The log entry keeps only the exception message and stack trace as an
                        // anonymous object.
                        await LogManager.Save(new ActionLog
                        {
                            Action = AppEnums.LogAction.PagerFromNotification,
                            LogType = AppEnums.LogType.General,
                            ActionDate = DateTime.UtcNow,
                            ActionParameters = new { ex.Message, ex.StackTrace }
                        });

                        if (pagerException is not null)
                        {
                            await GetErrorMessage(ex);
                            IsBusy = false;
                            Console.Write(pagerException.Message);
                        }
                    }
                );
            },
            false, false, true);
        }
        /// <summary>
        /// Sets CurrentState to Loading and then Success around the title work only. The options
        /// call that follows is tracked by IsBusy instead.
        /// </summary>
        public async Task OnLoadView()
        {
            CurrentState = "Loading";

            var user = await _storageManager.GetCurrentUserInformationAsync();

            // Guests get a generic header word; other users get their first name, read with the
            // null-forgiving operator.
            string headerName = user.Role == AppEnums.UserRole.Guest ? AppResources.Home_Header_Guest : user.FirstName!;

            string title = AppResources.AssistantDialogTitle + " " + headerName + "!";


            // Compares only the two-letter ISO code, ignoring case. For a culture such as es-MX
            // the code is es, so the title gains a leading ¡ and reads ¡<dialog title> <name>!.
            var IsSpanishLanguage = TextResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase);

            if (IsSpanishLanguage)
            {
                title = "¡" + title;
            }

            TitleDialogAssistant = title;
            CurrentState = "Success";

            IsBusy = true;
           
            // The positional flags match the named ones used elsewhere in this class: no dialog,
            // no loading indicator, retry enabled.
            await ExecuteServiceCallOnPageAsync(async () =>
            {
                var response = await _assistantService.GetAssistantOptions();
                Items = MapAndFilterItems(response);
            },
            false, false, true);

            IsBusy = false;
        }

        /// <summary>
        /// The RelayCommand attribute generates ExecutionActionCommand, which the view invokes with
        /// the tapped AssistantItem.
        /// </summary>
        [RelayCommand]
        public async Task ExecutionAction(AssistantItem assistantAction)
        {
            // A null parameter, as a command can receive from a binding, is ignored silently.
            if (assistantAction is null)
                return;

            // Disabled items never run; they only show the already-in-session error dialog in the
            // else branch.
            if(assistantAction.IsEnable)
            {
                // The tap is logged before the action runs, so it is recorded even if the action
                // later fails.
                await LogAssistantOption(assistantAction); 

                if (assistantAction.ActionType == AssistantActionType.Chat)
                {
                    IsBusy = true;

                    // A null result means the language popup closed without Save, so the busy flag
                    // is cleared and nothing else happens.
                    var language = await ChooseLanguage();

                    if (language == null)
                    {
                        IsBusy = false;
                        return;
                    }

                    var user = await _storageManager.GetCurrentUserInformationAsync();
                   
                    // Language is sent as the literal English or Spanish, picked from the popup
                    // choice, and Lob is the user's line of business as a string.
                    var pagerParameter = new PagerParameter
                    {
                        ReasonCode =  assistantAction.Encounter,
                        Language = language == AppEnums.Languages.EN ? "English" : "Spanish",
                        Lob = user.Lob.ToString(),
                    };

                    // Caching under PagerParametersKey lets ExecuteNotificationInstantChat rebuild
                    // the same encounter when a notification arrives.
                    await _cacheManager.Add(CacheConstants.PagerParametersKey, pagerParameter);

                    await OnGetAssistanceNow(pagerParameter);
                    // Any open dialogs are hidden only after the encounter call has returned.
                    await DialogManager.HideDialogsAsync();
                }
                else if (assistantAction.ActionParam == RouteConstants.Teleconsultation)
                {
                    // Teleconsultation is matched by route parameter rather than by action type,
                    // and is checked after the Chat type test.
                    await ExecuteServiceCallOnPageAsync(async () =>
                    {
                        IsBusy = true;
                        try
                        {
                        // The contact service is resolved from the container at call time, not
                        // injected through the constructor.
                        var listPhone = MauiProgram.GetService<IContactService>();

                        GetPhonesResponse phoneResponse = await listPhone.GetPhones();
                        if (phoneResponse.Phones != null)
                        {
                            List<PhoneModel> mappedItems = MapPhones(phoneResponse.Phones);
                            var teleconsultationlLinesList =  mappedItems.Where(p => p.PhoneTypeActionId == 2);
                        }

                        // The call-lines page receives a DictionaryCallLine under the navigation
                        // key CallLines, with the teleconsultation title and line name.
                        DictionaryCallLine callLines = new DictionaryCallLine { Title = AppResources.ContactUs_CallLines_TeleconsultaTitle, lineAttentionCalls = "teleconsulta" };

                        await NavigationService.NavigateToAsync(RouteConstants.CallLines, new Dictionary<string, object>
                        {
                            { "CallLines", callLines },
                        });
                        }
                        finally
                        {
                            // The finally block clears IsBusy even when GetPhones or navigation
                            // throws, before the wrapper handles the exception.
                            IsBusy = false;
                        }
                    },
                    showDialog: false,
                    showLoading: false,
                    showRetry: true);
                }
                else
                {
                    IsBusy = true;
                    // When the factory returns no handler for the type, nothing runs and the busy
                    // flag is simply cleared.
                    var handler = _assistantActionFactory.GetAssistantActionHandlerByType(assistantAction.ActionType);
                    if(handler is not null)
                    {
                        await handler.Execute(assistantAction);
                    }
                    IsBusy = false;
                }
            }
            else
            {
                var parameters = new ShowMessageParametersWithButton
                {
                    Title = AppResources.Common_GenericError_AlertTitle,
                    Message = AppResources.Assistant_AlreadyEncounterSession,
                    ButtonText = AppResources.DialogManager_OkButton,
                };

                await DialogManager.ShowErrorAsync(parameters);
            }
        }

        /// <summary>
        /// Copies each API phone into a PhoneModel. Name and DescriptionType both come from
        /// DescriptionType, Subtitle comes from the API Name, and Lobs are reduced to their ids. An
        /// empty input yields an empty list.
        /// </summary>
        private List<PhoneModel> MapPhones(List<Common.ApiModels.Phone> phones)
        {
            var mappedItems = new List<PhoneModel>();

            foreach (var phone in phones)
            {
                PhoneModel item = new PhoneModel
                {
                    Id = phone.Id,
                    Name = phone.DescriptionType,
                    DescriptionType = phone.DescriptionType,
                    PhoneTypeActionId = phone.PhoneTypeActionId,
                    Subtitle = phone.Name,
                    Description = phone.Description,
                    DetailContentHtml = phone.Content,
                    FirstNumber = phone.FirstNumber,
                    SecondNumber = phone.SecondNumber,
                    ThirdNumber = phone.ThirdNumber,
                    FirstNumberDisplayText = phone.FirstNumberDisplayText,
                    SecondNumberDisplayText = phone.SecondNumberDisplayText,
                    ThirdNumberDisplayText = phone.ThirdNumberDisplayText,
                    Lobs = phone.Lobs.Select(p => p.Id).ToList(),
                };

                mappedItems.Add(item);

            }
            return mappedItems;
        }

        /// <summary>
        /// Shows the language popup and awaits its PopupClosedTask tuple. A language is returned
        /// only when the first element is Save; any other close gives null.
        /// </summary>
        private async Task<AppEnums.Languages?> ChooseLanguage()
        {
            AppEnums.Languages? languagesReturned = null;

            var popup = new LanguagePopUp();


            await MopupService.Instance.PushAsync(popup);

            var result = await popup.PopupClosedTask;

            if (result.Item1 == LanguagePopUp.EnumOutputType.Save)
            {
                languagesReturned = result.Item2;
            }

            return languagesReturned;
        }



        /// <summary>
        /// Only redirect, PDF download and chat types are logged here; any other action type writes
        /// no log entry.
        /// </summary>
        private async Task LogAssistantOption(AssistantItem assistantItem)
        {
            switch (assistantItem.ActionType)
            {
                case AssistantActionType.Redirect or AssistantActionType.RedirectWithParam:
                    var action = GetLogAction(assistantItem.Title);
                    await LogManager.Log(action);
                    break;
                case AssistantActionType.DownloadPDF:
                    await LogManager.Log(AppEnums.LogAction.AssistantDownloadPDF);
                    break;
                case AssistantActionType.Chat:
                    await LogManager.Log(AppEnums.LogAction.ChatWithAssistant);
                    break;
            }
        }

        /// <summary>
        /// Maps a redirect title to a specific log action by exact, ordinal string equality with
        /// resource strings. A title that matches none of them, including one with different
        /// casing, falls back to AssistantRedirect.
        /// </summary>
        private AppEnums.LogAction GetLogAction(string actionName)
        {
            return actionName switch
            {
                var year when year == AppResources.Assistant_ActionName_ExplanationOfBenefits => AppEnums.LogAction.AssistantExplanationOfBenefit,
                var year when year == AppResources.Assistant_ActionName_StudentCertification => AppEnums.LogAction.AssistantStudentCertification,
                var year when year == AppResources.Assistant_ActionName_SubmitReimbursement => AppEnums.LogAction.AssistantSubmitReimbursement,
                var year when year == AppResources.Assistant_ActionName_OtcBalance => AppEnums.LogAction.AssistantOtcBalance,
                var year when year == AppResources.Assistant_ActionName_ComboCard => AppEnums.LogAction.AssistantComboCardBalance,
                _ => AppEnums.LogAction.AssistantRedirect,
            };
        }

        /// <summary>
        /// Same encounter flow as the notification path, but fed with freshly built parameters and
        /// logged under the Pager action.
        /// </summary>
        private async Task OnGetAssistanceNow(PagerParameter pagerParameter)
        {
            Exception? pagerException = null;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // The first callback clears IsBusy for the success path; the second handles SDK
                // failures reported by the pager.
                await PagerManager.ShowEncounter(pagerParameter, () => IsBusy = false, async exception =>
                {
                    pagerException = exception;
                    await LogManager.Save(new ActionLog
                    {
                        Action = AppEnums.LogAction.Pager,
                        LogType = AppEnums.LogType.General,
                        ActionDate = DateTime.UtcNow,
                        ActionParameters = new { exception.Message, exception.StackTrace }
                    });

                    if (pagerException is not null)
                    {
                        await GetErrorMessage(exception);
                        IsBusy = false;
                        Console.Write(pagerException.Message);
                    }
                });
            },
            showDialog: false,
            showLoading: false,
            showRetry: true);
        }

        /// <summary>
        /// Turns a pager exception type into a user message. The not-initialized case uses its own
        /// template; every other case fills the generic template with an error code, and unknown
        /// types get the generic code.
        /// </summary>
        private async Task GetErrorMessage(Exception exception)
        {
            string userMessage = string.Empty;

            if (exception is PagerSDKNotInitializedException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageNotInitialized, AppResources.PagerErrorCodeNotInitialized);
            }
            else if (exception is PagerSDKInvalidEncounterReasonException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeInvalidEncounterReason);
            }
            else if (exception is PagerSDKEncounterNotFoundException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeNotFound);
            }
            else if (exception is PagerSDKInvalidCredentialsException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeInvalidCredentials);
            }
            else if (exception is PagerSDKInvalidApiKeyException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeInvalidApiKey);
            }
            else if (exception is PagerSDKNetworkException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeNetwork);
            }
            else if (exception is PagerSDKGenericException)
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeGeneric);
            }
            else
            {
                userMessage = string.Format(AppResources.PagerErrorMessageGeneric, AppResources.PagerErrorCodeGeneric);
            }

            if (!string.IsNullOrEmpty(userMessage))
            {
                await DialogManager.ShowErrorAsync(new ShowMessageParametersWithButton
                {
                    Title = AppResources.InvalidAccessToken_ErrorTitle,
                    Message = userMessage,
                    ButtonText = AppResources.DialogManager_OkButton
                });

                // IsBusy is cleared here as well as by the callers, so the dialog path leaves the
                // page idle on its own.
                IsBusy = false;
                // The generated setter raises PropertyChanged only when the value changes, so this
                // explicit raise notifies bindings even if IsBusy was already false.
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// Maps API options to items, enables every one of them, and keeps only those visible at
        /// the current time.
        /// </summary>
        private static ObservableCollection<AssistantItem> MapAndFilterItems(GetAssistantOptionsResponse response)
        {
            // Uses the device's local time of day, so visibility depends on the phone's clock and
            // time zone.
            var now = DateTime.Now.TimeOfDay;

            var validItems = new List<AssistantItem>();

            foreach (var option in response.AssistantOptions)
            {
                var item = new AssistantItem
                {
                    Title = option.Title,
                    Description = option.Description,
                    ActionParam = option.ActionParam,
                    Encounter = option.Encounter
                };

                // The type is converted by name through ToString and Enum.Parse, so an API value
                // whose name has no matching AssistantActionType member throws.
                item.ActionType = (AssistantActionType)Enum.Parse(typeof(AssistantActionType), option.ActionType.ToString());

                item.StartTime = option.StartTime;
                item.EndTime = option.EndTime;
                item.IsEnable = true;

                // An item is always visible if either bound is missing. When StartTime <= EndTime
                // the window is [Start, End): with 08:00 to 17:00, 16:59 is visible and 17:00 is
                // not, and equal bounds are never visible. Otherwise the window wraps midnight:
                // with 22:00 to 06:00, both 23:30 and 05:00 are visible but 12:00 is not.
                item.IsVisible = 
                    option is not { StartTime: not null, EndTime: not null } ||
                    (option.StartTime <= option.EndTime ? now >= option.StartTime && now < option.EndTime 
                    : now >= option.StartTime || now < option.EndTime);

                if (item.IsVisible)
                {
                    validItems.Add(item);
                }
            }

            // A new collection is returned, so assigning it to Items replaces the bound list in
            // one change notification.
            return new ObservableCollection<AssistantItem>(validItems);
        }
    }
}
