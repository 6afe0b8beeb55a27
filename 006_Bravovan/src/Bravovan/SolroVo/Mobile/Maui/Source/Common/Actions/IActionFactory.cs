/*
 * Returns the IActionHandler that carries out a given ActionType.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions
{
    public interface IActionFactory
    {
        IActionHandler GetActionHandlerByType(ActionType actionType);
    }
}
