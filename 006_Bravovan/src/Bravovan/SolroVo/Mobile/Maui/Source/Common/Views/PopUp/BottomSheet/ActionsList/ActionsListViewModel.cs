/*
 * Backs a bottom sheet of actions: callers fill it with LoadActions, a tap runs OnSelectAction,
 * and GetRequestedHeight sizes the sheet from the item count. A selection may log a metric, then
 * runs either the action's own command or a handler from the action factory, then its callback
 * command.
 */
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp.BottomSheet.ActionsList
{
    public partial class ActionsListViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved once when the type initializes and shared by all instances; OnSelectAction logs
        /// through this, not the logManager passed to the constructor.
        /// </summary>
        private static readonly ILogManager _logManager = MauiProgram.GetService<ILogManager>();
        private static readonly IActionFactory _actionFactory = MauiProgram.GetService<IActionFactory>();

        [ObservableProperty]
        private bool _isBottomSheetOpen = false;

        [ObservableProperty]
        private ObservableCollection<ActionItem> _actionItems = new ObservableCollection<ActionItem>();

        [ObservableProperty]
        private decimal _itemStackHeight = 56;

        public ActionsListViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            IPopupService popupService,
            IDialogManager dialogManager,
            ILogManager logManager)
                : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
           
        }

        public void LoadActions(IEnumerable<ActionItem> actions)
        {
            // A null or empty sequence returns early and keeps the previously loaded items.
            if (actions == null || !actions.Any())
            {
                return; 
            }

            // The whole collection is replaced, so the generated property raises a change
            // notification for bindings.
            ActionItems = new ObservableCollection<ActionItem>(actions);
        }

        public async Task OnSelectAction(ActionItem action)
        {
            // A metric is logged only when both the parameters and the log name are set.
            if (action != null && action.LogActionParameters != null)
            {
                //Log Action-Metric
                if (action.LogActionName != null)
                    await _logManager.Log(action.LogActionName.Value, action.LogActionParameters);
            }

            //Action Executed by Command-Method
            if (action.Command != null)
                await action.Command.ExecuteAsync(action.ObjectParameter);

            else
            {
                // Reached only when the action has no command; if no handler matches the type, the
                // callback below still runs.
                var handle = _actionFactory.GetActionHandlerByType(action.AppActionType);

                //Action Executed by ActionHandler
                if (handle != null)
                    await handle.Execute(action);
            }

            //Callback-Action executed
            if (action.CallbackCommand != null)
                await action.CallbackCommand.ExecuteAsync(action.ObjectParameter);
        }

        public double GetRequestedHeight()
        {
            // Example: three items give 3 × 56 = 168, plus 34 for the title = 202; no items give
            // 0, since the title is added only with items.
            decimal actionItemsHeight = ActionItems?.Count > 0 ? ActionItems.Count * ItemStackHeight : 0;

            // Additional height for title, divider, and padding
            decimal titleHeight = 34; // Approximate height for title label + margins

            //Set Size of Bottom-Sheet based on Items-Count
            decimal totalHeight = actionItemsHeight + (ActionItems?.Count > 0 ? titleHeight : 0);

            return (double)totalHeight;
        }
    }
}
