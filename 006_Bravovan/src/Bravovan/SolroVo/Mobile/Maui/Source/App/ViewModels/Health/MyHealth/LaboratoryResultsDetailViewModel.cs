/*
 * Loads one member's laboratory studies for one result category from the lab result service, page
 * by page, and shapes them for a list view. Navigation supplies the member id, the category id and
 * the category name as query attributes. InitializeAsync resets paging and fetches the first page,
 * and OnLoadMoreItems fetches further pages while fewer studies are held than the server reports.
 * Each study's test names are recased, multi-study lists show at most four tests with a show-more
 * toggle, and separator flags are set so the last test and the last study draw none. CurrentPage,
 * TotalItems and LabResultDetailCv are the state shared by these paths.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Pages.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Requests;
using LabResultStudy = Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources.LabResultStudy;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty(nameof(SelectedMember), nameof(SelectedMember))]
[QueryProperty(nameof(LabResultCatId), nameof(LabResultCatId))]
[QueryProperty(nameof(LabResultCatNameParam), "LabResultCatName")]
public partial class LaboratoryResultsDetailViewModel : ViewModelBase
{
    private readonly ILabResultService _labResultService;

    /// <summary>
    /// The max months history
    /// </summary>
    private readonly static int _maxMonthsHistory = ConfigurationManager.Settings.LabResultMaxMonthsHistory;

    /// <summary>
    /// The page size
    /// </summary>
    private readonly static int _pageSize = ConfigurationManager.Settings.LabResultPageSize;

    #region ObservableProperty
    /// <summary>
    /// Gets or sets the total number of available items.
    /// </summary>
    /// <value>
    ///     The total items.
    /// </value>
    [ObservableProperty]
    public partial int TotalItems { get; set; }

    /// <summary>
    /// Gets or sets the current page.
    /// </summary>
    /// <value>
    ///     The current page.
    /// </value>
    [ObservableProperty]
    public partial int CurrentPage { get; set; }

    /// <summary>
    /// Gets or sets the lab results.
    /// </summary>
    /// <value>
    /// The lab results.
    /// </value>
    [ObservableProperty]
    public partial ObservableCollection<LabResultStudies> LabResultDetailCv { get; set; }

    /// <summary>
    /// Gets or sets the lab result category identifier.
    /// </summary>
    /// <value>
    /// The lab result category identifier.
    /// </value>
    [ObservableProperty]
    public partial string LabResultCatId { get; set; }

    /// <summary>
    /// Gets or sets the selected member identifier.
    /// </summary>
    /// <value>
    /// The selected member identifier.
    /// </value>
    [ObservableProperty]
    public partial string SelectedMember { get; set; }

    /// <summary>
    /// Gets or sets the lab result category name.
    /// </summary>
    /// <value>
    /// The lab result category name.
    /// </value>
    [ObservableProperty]
    public partial string LabResultCatNameParam { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is lab results empty.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is lab results empty; otherwise, <c>false</c>.
    /// </value>
    [ObservableProperty]
    public partial bool IsEmpty { get; set; }
    #endregion

    #region Constructor
    public LaboratoryResultsDetailViewModel(

            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            ILabResultService labResultService,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            ILogManager logManagerInstance)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManagerInstance)
    {
        #region Services
        _labResultService = labResultService;
        #endregion
        #region Class
        // LabResultDetailCv is never reassigned in this class, only cleared and appended to, so
        // views bound to it keep the same instance across reloads. The string properties start
        // empty until navigation fills them.
        LabResultDetailCv = new ObservableCollection<LabResultStudies>();
        LabResultCatId = string.Empty;
        SelectedMember = string.Empty;
        LabResultCatNameParam = string.Empty;
        #endregion
    }
    #endregion

    /// <inheritdoc />
    public async override Task InitializeAsync()
    {
        await base.InitializeAsync();
        // Runs OnLoadPage through the base class wrapper so the first page is fetched once the
        // base initialization has finished.
        await ExecuteServiceCallOnPageAsync(OnLoadPage, false, false, true);
    }


    async Task OnLoadPage()
    {
        CurrentState = "Loading";

        // Resetting the page counter and clearing the list makes a reload start again from page
        // one instead of appending to earlier results.
        CurrentPage = 0;
        LabResultDetailCv.Clear();
        await GetLabResultsList();
    }

    /// <summary>
    ///  To get lab results list
    /// </summary>
    /// <returns></returns>
    async Task GetLabResultsList()
    {
        // The category id arrives as a query string, so it is parsed here; int.Parse throws a
        // FormatException if it is still empty or not numeric.
        int parsedLabResultCatId = int.Parse(LabResultCatId);

        // PageNumber is one-based while CurrentPage counts pages already fetched, so CurrentPage 0
        // requests page 1. The date window runs from _maxMonthsHistory months before now up to
        // now; a setting of 12 asks for the last year.
        var labResultsStudiesRequest = new GetLabResultsStudiesRequest()
        {
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize,
            MemberId = SelectedMember,
            labResultCategoryCptId = parsedLabResultCatId,
            DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * -1),
            DateTo = DateTimeOffset.UtcNow
        };

        var labResultsStudiesResponse = await _labResultService.GetLabResultStudies(labResultsStudiesRequest);
        // The counter advances only after the call returns, so if the request throws, the next
        // load asks for the same page again.
        CurrentPage++;
        // A response with TotalItems of zero adds nothing and falls through to the empty-state
        // check below.
        if (labResultsStudiesResponse.TotalItems > 0)
        {
            // When the server reports exactly one study, only LabResultsCategories[0] is read and
            // all of its tests are shown with no show-more toggle. The multi-study branch below
            // caps each study at four tests instead.
            if (labResultsStudiesResponse.TotalItems == 1)
            {
                TotalItems = labResultsStudiesResponse.TotalItems;

                var compiledLabResult = labResultsStudiesResponse.LabResultsCategories[0];
                var castedLabResult = new LabResultStudies()
                {
                    LabResulTestID = compiledLabResult.LabResulTestID,
                    LabResulTestDate = compiledLabResult.LabResulTestDate
                };

                List<LabResultStudy> processedLabResultStudies = [];

                // Capitalize only the first letter of test names
                foreach (var labResultObx in compiledLabResult.All_LabResultStudiesTest)
                {
                    // Upper-cases the first character and lower-cases the rest with the current
                    // culture, so "HEMOGLOBIN A1C" becomes "Hemoglobin a1c". An empty name is
                    // passed through unchanged.
                    var formatted = labResultObx.ObxTestName.Length > 0 ? labResultObx.ObxTestName.Substring(0, 1).ToUpper() + labResultObx.ObxTestName.Substring(1).ToLower() : labResultObx.ObxTestName;
                    var itemLabResultObx = new LabResultStudy()
                    {
                        ObxTestName = formatted,
                        Result = labResultObx.Result,
                        Units = labResultObx.Units,
                        AbnormalInd = labResultObx.AbnormalInd
                    };

                    processedLabResultStudies.Add(itemLabResultObx);
                }

                castedLabResult.All_LabResultStudiesTest = processedLabResultStudies;
                // Both properties point at the same list instance, so the separator change below
                // affects the full list and the visible list alike.
                castedLabResult.LabResultStudiesTest = processedLabResultStudies;
                castedLabResult.IsShowMore = false;

                if (processedLabResultStudies.Count > 0)
                {
                    // Turns off the separator under the final test so the card ends without a
                    // divider line.
                    processedLabResultStudies.Last().ShowSeparator = false;
                }

                LabResultDetailCv.Add(castedLabResult);
            }
            else
            {
                TotalItems = labResultsStudiesResponse.TotalItems;
                foreach (var labResult in labResultsStudiesResponse.LabResultsCategories)
                {
                    var newItem = new LabResultStudies()
                    {
                        LabResulTestID = labResult.LabResulTestID,
                        LabResulTestDate = labResult.LabResulTestDate
                    };

                    List<LabResultStudy> processedLabResultStudies = [];
                    // Capitalize only the first letter of test names
                    foreach (var labResultObx in labResult.All_LabResultStudiesTest)
                    {
                        var formatted = labResultObx.ObxTestName.Length > 0 ? labResultObx.ObxTestName.Substring(0, 1).ToUpper() + labResultObx.ObxTestName.Substring(1).ToLower() : labResultObx.ObxTestName;
                        var itemLabResultObx = new LabResultStudy()
                        {
                            ObxTestName = formatted,
                            Result = labResultObx.Result,
                            Units = labResultObx.Units,
                            AbnormalInd = labResultObx.AbnormalInd
                        };

                        processedLabResultStudies.Add(itemLabResultObx);
                    }

                    newItem.All_LabResultStudiesTest = processedLabResultStudies;

                    if (processedLabResultStudies.Count > 0)
                    {
                        // Clears the separator on the last test of the full list, which is what is
                        // shown once the user expands the card.
                        processedLabResultStudies.Last().ShowSeparator = false;
                    }

                    // Take 4
                    newItem.LabResultStudiesTest = processedLabResultStudies.Take(4).ToList();

                    // Take(4) builds a new list that holds the same LabResultStudy objects. With
                    // six tests, items four and six both end up with ShowSeparator false, and item
                    // four keeps that flag in the full list too until OnShowMoreAction resets it.
                    if (processedLabResultStudies.Count > 0)
                    {
                        newItem.LabResultStudiesTest.Last().ShowSeparator = false;
                    }

                    // The toggle appears only when tests are hidden: five tests give true, four
                    // give false.
                    newItem.IsShowMore = processedLabResultStudies.Count > 4;

                    LabResultDetailCv.Add(newItem);
                }
            }

        }

        // Recomputed over every accumulated study after each page. When more studies arrive, the
        // study that was last on the previous page gets its separator back and only the new last
        // one loses it.
        if (LabResultDetailCv.Count > 0)
        {
            foreach (var item in LabResultDetailCv)
            {
                item.HasSeparator = true;
            }
            LabResultDetailCv.Last().HasSeparator = false;
        }
        IsEmpty = LabResultDetailCv.Count == 0;
        // CurrentState is set to the "Empty" or "Success" state string once loading is done.
        CurrentState = IsEmpty ? "Empty" : "Success";
    }

    [RelayCommand]
    async Task OnLoadMoreItems()
    {

        // TotalItems is the server total from the latest response, so paging stops once the
        // collection holds that many studies.
        if (LabResultDetailCv.Count < TotalItems)
        {
            await ExecuteServiceCallOnPageAsync(GetLabResultsList, false, false, true);
        }
    }

    [RelayCommand]
    void OnShowMoreAction(LabResultStudies model)
    {
        // The index is found first so that the same object can be written back into its slot
        // below. That raises a Replace notification on the collection, which makes the list redraw
        // the row.
        int index = LabResultDetailCv.IndexOf(model);

        // Toggle the show more state
        model.IsShowMoreActive = !model.IsShowMoreActive;

        // Update the LabResultStudiesTest list
        model.LabResultStudiesTest = model.IsShowMoreActive? model.All_LabResultStudiesTest : [.. model.All_LabResultStudiesTest.Take(4)];

        // Expanding shows the full list, where item four may still carry the false flag set during
        // loading, so all visible separators are reset to true and only the last is cleared.
        // Because the expanded list is the full list itself, these flags persist on its items.
        model.LabResultStudiesTest.ForEach(x => x.ShowSeparator = true);
        model.LabResultStudiesTest.Last().ShowSeparator = false;

        // Trigger the UI update
        LabResultDetailCv[index] = model;
    }

    /// <inheritdoc />
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // SelectedMember is copied from the query explicitly before the base handling runs. The
        // cast throws an InvalidCastException if the value passed is not a string.
        if (query.TryGetValue(nameof(SelectedMember), out var selectedMemberParam))
        {
            SelectedMember = (string)selectedMemberParam;
        }

        base.ApplyQueryAttributes(query);
    }

}
