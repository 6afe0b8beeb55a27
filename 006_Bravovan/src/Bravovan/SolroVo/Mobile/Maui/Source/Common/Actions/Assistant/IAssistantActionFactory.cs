/*
 * Resolves the handler for an AssistantActionType, the assistant's counterpart of IActionFactory.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Assistant
{
    public interface IAssistantActionFactory
    {
        IAssistantActionHandler GetAssistantActionHandlerByType(AssistantActionType actionType);
    }
}
