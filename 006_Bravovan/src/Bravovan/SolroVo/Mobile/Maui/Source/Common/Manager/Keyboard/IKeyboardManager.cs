/*
 * Publishes four keyboard events, a will and a did event for both showing and hiding.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Keyboard
{
    public interface IKeyboardManager
    {
        event EventHandler KeyboardWillShown;
        event EventHandler KeyboardDidShown;
        event EventHandler KeyboardWillHidden;
        event EventHandler KeyboardDidHidden;
    }
}
