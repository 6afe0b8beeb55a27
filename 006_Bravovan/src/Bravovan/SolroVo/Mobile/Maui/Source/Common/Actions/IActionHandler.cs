/*
 * Runs one action; param is typed object, so the contract fixes no payload shape.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions
{
    public interface IActionHandler
    {
        Task Execute(object param);
    }
}
