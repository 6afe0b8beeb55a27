/*
 * Shows the More menu as a bottom sheet. LoadOptions logs the view, fetches the user's extra items
 * and binds them to the collection. GetRequestedHeight sizes the sheet from that same list, so it
 * needs LoadOptions to run first. Tapping an item animates it, closes the sheet, then hands the
 * item to the view model.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel.AccessTypes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MenuMore;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp.BottomSheet;
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More;

public partial class MenuMoreBottomSheetView : BottomSheetViewBase
{
    #region Class-Level Declarations
    private readonly ILogManager _logManager;
    private readonly MenuMoreBottomSheetViewViewModel _viewModel;
    #endregion

    #region Constructor

    public MenuMoreBottomSheetView(MenuMoreBottomSheetViewViewModel viewModel)
    {
        _logManager = MauiProgram.GetService<ILogManager>();
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    #endregion

    #region Methods
    private bool _isTapInProgress = false;
    private List<MenuMoreItemModel> _options = [];
    public override double GetRequestedHeight()
    { 
        // The sheet has rows of three items at 120 each, plus 34. For example, seven items give
        // 2*120 + 120 + 34 = 394, and an empty list gives 34.
        return _options.Count / 3 * 120 + (_options.Count % 3 > 0 ? 120 : 0) + 34; 
    }

    public async Task LoadOptions()
    {
        await _logManager.Log(AppEnums.LogAction.ViewMore, null);
        _options = await MauiProgram.GetService<IUserApplication>().GetMoreItems();
        CollectionMoreItem.ItemsSource = _options;
    }
    #endregion
    private async void TapGestureRecognizer_OnTapped(object? sender, TappedEventArgs e)
    {
        // Ignores taps that arrive while an earlier tap is still animating or running its action.
        if (_isTapInProgress)
            return;

        _isTapInProgress = true;
        try
        {
            if (sender is not VisualElement element)
                return;
            await element.ScaleTo(0.8, 100, Easing.CubicInOut);
            await element.ScaleTo(1, 100, Easing.CubicInOut);
            // The sheet closes before the selected action runs.
            await Close();
            if (element.BindingContext is MenuMoreItemModel option)
            {
                await _viewModel.SelectionAction(option);
            }
        }
        finally
        {
            // This also runs on the early return for a sender that is not a visual element, so the
            // tap guard is always cleared.
            _isTapInProgress = false;
            _viewModel.IsOptionSelected = false;
        }
    }
}
