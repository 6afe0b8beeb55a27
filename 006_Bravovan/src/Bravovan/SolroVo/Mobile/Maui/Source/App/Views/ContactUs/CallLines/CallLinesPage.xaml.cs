/*
 * Shows a list of call lines for the view model's selected option. Shell navigation passes a
 * DictionaryCallLine under the "CallLines" key, which sets the title and option before the page
 * appears, and each appearance then loads the page for that option.
 */
using System.Collections.Generic;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.CallLines;

public partial class CallLinesPage : ContentPageBase, IQueryAttributable
{
    private readonly CallLinesViewModel _callLinesViewModel;

    public CallLinesPage(CallLinesViewModel vm)
    {
        InitializeComponent();
        // Each item's template comes from a CallLineTemplateLoader method that is given this page.
        CallLinesCollection.ItemTemplate = new DataTemplate(new CallLineTemplateLoader(this).LoadDataTemplate);
        BindingContext = _callLinesViewModel = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // This runs on every appearance, so returning to the page loads it again.
        await _callLinesViewModel.LoadPage(_callLinesViewModel.CallLineOption);
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("CallLines", out var callLines))
        {
            // Any other value under the key is ignored, leaving the title and option unchanged.
            if (callLines is DictionaryCallLine callLineDict)
            {
                _callLinesViewModel.PageTitleView = callLineDict.Title;
                _callLinesViewModel.CallLineOption = callLineDict.lineAttentionCalls;
            }
        }
    }
}
