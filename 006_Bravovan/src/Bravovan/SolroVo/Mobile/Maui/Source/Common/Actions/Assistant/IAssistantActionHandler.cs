/*
 * Runs one assistant action; param is typed object, so the contract fixes no payload shape.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Assistant
{
    public interface IAssistantActionHandler
    {
        Task Execute(object param);
    }
}
