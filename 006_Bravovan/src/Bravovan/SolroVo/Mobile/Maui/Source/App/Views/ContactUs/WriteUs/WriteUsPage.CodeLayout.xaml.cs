/*
 * Builds the Write Us form in code: a reason picker with its error label, an optional subject
 * field, a message editor with its error label, and a submit button, stacked inside a scroll view.
 * Each control binds by property name to WriteUsViewModel. The paths resolve at runtime against
 * whatever BindingContext the page holds, so nameof only checks the names at compile time. The
 * order of the stack's children is the order shown on screen.
 */
using CommunityToolkit.Maui.Behaviors;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.WriteUs;

public partial class WriteUsPage : ContentPage
{
    // Code-built variant of the page's UI; the page's UI is its XAML (InitializeComponent), so this stays unused.
    private void InitializeComponentFromCode()
    {
        // Each picker item is shown by its ContactReason.Reason value, while the list itself comes
        // from the view model's Reasons.
        var reasonsPicker = new Picker
        {
            ItemDisplayBinding = new Binding(nameof(ContactReason.Reason))
        };
        reasonsPicker.SetBinding(Picker.ItemsSourceProperty, nameof(WriteUsViewModel.Reasons));

        var validationInfoReasonLabel = new Label();
        // The reason error text and its visibility are bound separately, so the text can be set
        // ahead of time and shown only when ShowInvalidContactReason turns true.
        validationInfoReasonLabel.SetBinding(Label.TextProperty, nameof(WriteUsViewModel.InvalidContactReasonText));
        validationInfoReasonLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(WriteUsViewModel.ShowInvalidContactReason));

        var subjectEntry = new Entry();
        subjectEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(WriteUsViewModel.IsSubjectVisible));
        subjectEntry.SetBinding(Entry.TextProperty, nameof(WriteUsViewModel.SubjectValue));

        var subjectEntryFrame = new Border
        {
            Content = subjectEntry
        };
        // The frame carries the same visibility binding as the entry inside it, so the whole
        // bordered field collapses when IsSubjectVisible is false.
        subjectEntryFrame.SetBinding(VisualElement.IsVisibleProperty, nameof(WriteUsViewModel.IsSubjectVisible));

        var messageEditor = new Editor();
        messageEditor.SetBinding(Editor.TextProperty, nameof(WriteUsViewModel.MessageValue));

        var messageTextBehavior = new EventToCommandBehavior
        {
            EventName = nameof(Editor.TextChanged)
        };
        // Every TextChanged event on the editor, one per edit, executes MessageTextCommand.
        messageTextBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(WriteUsViewModel.MessageTextCommand));
        messageEditor.Behaviors.Add(messageTextBehavior);

        var unfocusedBehavior = new EventToCommandBehavior
        {
            EventName = nameof(VisualElement.Unfocused)
        };
        // Leaving the editor executes UnfocusedCommand, separately from the per-edit command.
        unfocusedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(WriteUsViewModel.UnfocusedCommand));
        messageEditor.Behaviors.Add(unfocusedBehavior);

        var messageEditorFrame = new Border
        {
            Content = messageEditor
        };

        var validationInfoMessageLabel = new Label();
        validationInfoMessageLabel.SetBinding(Label.TextProperty, nameof(WriteUsViewModel.InvalidMessageText));
        validationInfoMessageLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(WriteUsViewModel.ShowInvalidMessage));

        var submitButton = new Button();
        // Enablement and the tap command are bound to two different view model members.
        submitButton.SetBinding(VisualElement.IsEnabledProperty, nameof(WriteUsViewModel.IsSubmitButtonEnabled));
        submitButton.SetBinding(Button.CommandProperty, nameof(WriteUsViewModel.SubmitCommand));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                reasonsPicker,
                validationInfoReasonLabel,
                subjectEntryFrame,
                messageEditorFrame,
                validationInfoMessageLabel,
                submitButton
            }
        };
    }
}
