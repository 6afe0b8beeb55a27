/*
 * Subclasses the Mopups PopupPage without adding anything to it.
 */
using Mopups.Pages;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements
{
    public class PopUp : PopupPage
    {
    }
}
