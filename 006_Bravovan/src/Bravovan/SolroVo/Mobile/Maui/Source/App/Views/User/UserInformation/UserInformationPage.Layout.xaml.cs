/*
 * Builds the user information screen entirely in code and decides whether the race and ethnicity
 * rows are shown. The constructor resolves the view model, makes it the binding context, builds
 * the layout, then runs ShowView. Every field is a label bound by path to the view model. Some
 * fields are also tied to a visibility flag. Several rows follow MemberGuestIsVisible, as do the
 * remove-account link in the footer. The race and ethnicity rows follow IsVisibleEthnicityAndRace,
 * which ShowView sets from the prefix of the user's member id.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using CommunityToolkit.Maui.Layouts;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserInformation;

public partial class UserInformationPage : ContentPage
{
    public UserInformationPage()
    {
        InitializeComponent();

        // The view model is resolved from the app's service container rather than received as a
        // constructor parameter.
        var viewModel = MauiProgram.GetService<UserInformationViewModel>();

        BindingContext = _viewModel = viewModel;

        // ShowView reads BindingContext, so it must run after the assignment above; run earlier,
        // it would find no view model and set nothing.
        ShowView();
    }

    // The page has no XAML: its UI is built in code.
    private void InitializeComponent() => BuildInformationLayout();

    private void BuildInformationLayout()
    {
        var toolbarItem = new ToolbarItem();
        // Both the icon and the command come from the view model, so the same toolbar slot can
        // change its look and action as the view model changes them.
        toolbarItem.SetBinding(MenuItem.IconImageSourceProperty, nameof(UserInformationViewModel.ToolbarItemIconImageSource));
        toolbarItem.SetBinding(MenuItem.CommandProperty, nameof(UserInformationViewModel.ToolbarItemCommand));
        ToolbarItems.Add(toolbarItem);

        var layout = new VerticalStackLayout();
        // The StateContainer attached property lets the view model switch the stack between named
        // states through CurrentState.
        layout.SetBinding(StateContainer.CurrentStateProperty, nameof(UserInformationViewModel.CurrentState));

        layout.Children.Add(CreateField(nameof(UserInformationViewModel.FullName), null, false));
        layout.Children.Add(CreateField("User.MemberId", nameof(UserInformationViewModel.MemberGuestIsVisible), true));
        layout.Children.Add(CreateField(nameof(UserInformationViewModel.BirthDate), null, false));
        layout.Children.Add(CreateField("User.PhysicalAddress", nameof(UserInformationViewModel.MemberGuestIsVisible), true));
        layout.Children.Add(CreateField("User.PostalAddress", nameof(UserInformationViewModel.MemberGuestIsVisible), true));
        layout.Children.Add(CreateField("User.RaceName", nameof(UserInformationViewModel.IsVisibleEthnicityAndRace), true));
        // Unlike the race row, only the container is bound here, not the value label itself.
        layout.Children.Add(CreateField("User.EthnicityName", nameof(UserInformationViewModel.IsVisibleEthnicityAndRace), false));
        layout.Children.Add(CreateField("User.PhoneNumber", nameof(UserInformationViewModel.MemberGuestIsVisible), false));
        layout.Children.Add(CreateField("User.Cellphone", nameof(UserInformationViewModel.MemberGuestIsVisible), true));

        var footer = new VerticalStackLayout();
        // The remove-account link shares its visibility flag with the member-guest rows above.
        footer.SetBinding(VisualElement.IsVisibleProperty, nameof(UserInformationViewModel.MemberGuestIsVisible));
        var removeAccount = new Label { Text = Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources.Menu_Menu_RemoveAccount };
        var removeAccountTap = new TapGestureRecognizer();
        removeAccountTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(UserInformationViewModel.RemoveAccountCommand));
        removeAccount.GestureRecognizers.Add(removeAccountTap);
        footer.Children.Add(removeAccount);
        layout.Children.Add(footer);

        Content = new ScrollView { Content = layout };
    }

    /// <summary>
    /// Binds the value label's text to textPath. When visibilityPath is given, the whole field's
    /// visibility follows it. bindValueVisibility additionally binds the label itself to the same
    /// flag.
    /// </summary>
    private static View CreateField(string textPath, string visibilityPath, bool bindValueVisibility)
    {
        var valueLabel = new Label();
        var field = new VerticalStackLayout();

        // A null visibilityPath leaves the field always visible, as for the full name and birth
        // date rows.
        if (visibilityPath != null)
        {
            field.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);

            if (bindValueVisibility)
            {
                valueLabel.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            }
        }

        valueLabel.SetBinding(Label.TextProperty, textPath);
        field.Children.Add(valueLabel);

        return field;
    }

    /// <summary>
    /// With MemberGuestIsVisible false, the rows are hidden only when the member id starts with
    /// "18". Otherwise they are hidden when the first three characters are "221", "136" or "134".
    /// For example, id "221…" with MemberGuestIsVisible true hides the rows, while "180…" in that
    /// case shows them.
    /// </summary>
    private void ShowView()
    {
        if (BindingContext is UserInformationViewModel viewModel)
        {
            if (viewModel.MemberGuestIsVisible == false)
            {
                if (viewModel.User.MemberId[0..2] == "18")
                {
                    viewModel.IsVisibleEthnicityAndRace = false;
                }
                else
                {
                    viewModel.IsVisibleEthnicityAndRace = true;
                }
            }
            else
            {
                if (viewModel.User.MemberId.Substring(0, 3) == "221" || viewModel.User.MemberId.Substring(0, 3) == "136" || viewModel.User.MemberId.Substring(0, 3) == "134")
                {
                    viewModel.IsVisibleEthnicityAndRace = false;
                }
                else
                {
                    viewModel.IsVisibleEthnicityAndRace = true;
                }
            }
        }
    }
}
