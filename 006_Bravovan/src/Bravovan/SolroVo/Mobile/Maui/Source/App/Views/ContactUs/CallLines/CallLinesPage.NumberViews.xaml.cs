/*
 * Builds in code the views for a call line's second and third phone numbers. Each is a vertical
 * stack of labels bound through typed lambdas to the CallLineOption that the returned view
 * inherits as its binding context. The third stack ends in a separator one unit high.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.CallLines;

public partial class CallLinesPage : ContentPageBase, IQueryAttributable
{
    static View CreateSecondNumberView()
    {
        var number = new Label();
        // With ?. a null Phone gives a null Text, so the label shows nothing rather than failing.
        number.SetBinding(Label.TextProperty, static (CallLineOption x) => x.Phone?.SecondNumber);

        var name = new Label();
        name.SetBinding(Label.TextProperty, static (CallLineOption x) => x.Phone?.Name);

        var lobName = new Label();
        lobName.SetBinding(Label.TextProperty, static (CallLineOption x) => x.Phone?.LobName);

        var section = new VerticalStackLayout { Children = { number, name, lobName } };
        // The binding sits on the stack, so all three labels hide together when ShowSecondNumber
        // is false.
        section.SetBinding(VisualElement.IsVisibleProperty, static (CallLineOption x) => x.ShowSecondNumber);
        return section;
    }

    static View CreateThirdNumberView()
    {
        var number = new Label();
        number.SetBinding(Label.TextProperty, static (CallLineOption x) => x.Phone?.ThirdNumber);

        var name = new Label();
        name.SetBinding(Label.TextProperty, static (CallLineOption x) => x.Phone?.Name);

        var lobName = new Label();
        lobName.SetBinding(Label.TextProperty, static (CallLineOption x) => x.Phone?.LobName);

        var separator = new BoxView { HeightRequest = 1 };
        // Only the separator follows ShowSeparator; the third number's labels have no visibility
        // binding.
        separator.SetBinding(VisualElement.IsVisibleProperty, static (CallLineOption x) => x.ShowSeparator);

        return new VerticalStackLayout { Children = { number, name, lobName, separator } };
    }
}
