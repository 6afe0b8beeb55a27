/*
 * Turns the stream of keyboard heights from KeyboardHelper into show and hide events, raising them
 * only when the keyboard moves between hidden (height 0 or less) and shown. The Will and Did
 * events of each pair are raised back to back in the same call, so they carry no timing
 * difference.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Keyboard
{
    /// <summary>
    /// Raises the keyboard's show and hide events from the keyboard height that KeyboardHelper
    /// measures on the activity's window.
    /// </summary>
    public class KeyboardManager : IKeyboardManager
    {
        /// <summary>
        /// The last state raised. It starts false, so a first height of 0 raises nothing.
        /// </summary>
        private bool _isShown;

        public event EventHandler KeyboardWillShown;
        public event EventHandler KeyboardDidShown;
        public event EventHandler KeyboardWillHidden;
        public event EventHandler KeyboardDidHidden;

        public KeyboardManager()
        {
            KeyboardHelper.KeyboardHeightChanged += OnKeyboardHeightChanged;
        }

        private void OnKeyboardHeightChanged(double keyboardHeight)
        {
            var isShown = keyboardHeight > 0;
            // Repeated heights in the same state, for example 300 and then 320 while shown, stop
            // here, so each transition raises exactly one pair.
            if (isShown == _isShown)
            {
                return;
            }

            _isShown = isShown;
            if (isShown)
            {
                KeyboardWillShown?.Invoke(this, EventArgs.Empty);
                KeyboardDidShown?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                KeyboardWillHidden?.Invoke(this, EventArgs.Empty);
                KeyboardDidHidden?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
