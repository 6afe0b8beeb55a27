/*
 * Modal attestation popup that shows text for the member's line of business and reports whether
 * the user accepted. Each appearance creates a fresh completion source. Accept or cancel stores
 * the choice and pops the popup, and the disappearing handler then completes PopupClosedTask with
 * it, so callers read the task only after the popup has appeared.
 */
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Shapes;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementMemberInformation.Views;
public partial class AttestationPopUp : PopUp
{
    private bool returnValue;
    public Task<bool> PopupClosedTask => _taskCompletionSource.Task;
    private TaskCompletionSource<bool> _taskCompletionSource;

    public AttestationPopUp(AppEnums.Lob? lob)
    {
        try
        {
            this.InitializeComponent();
        }
        catch (Exception e)
        {

        }

        // For any other line of business, or null, the label text is not set here.
        if (lob == AppEnums.Lob.MA)
        {
            this.TextLabel.Text = AppResources.Reimbursement_Request_Member_Attestation_Text_Lob_MA;
        }
        else if (lob == AppEnums.Lob.Commercial)
        {
            this.TextLabel.Text = AppResources.Reimbursement_Request_Member_Attestation_Text_Lob_COM;
        }

    }
    protected override void OnAppearing()
    {

        base.OnAppearing();
        // Created on each appearance, so a reused popup exposes a task that has not yet completed.
        this._taskCompletionSource = new TaskCompletionSource<bool>();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Completes with whatever ClosePopUp last stored, or false if it never ran.
        this._taskCompletionSource.SetResult(this.returnValue);
    }

    private async void AceptClicked(object sender, EventArgs e)
    {
        await this.ClosePopUp(true);
    }

    private async Task ClosePopUp(bool b)
    {
        // Stored before the pop, because the result is only published when the pop triggers
        // OnDisappearing.
        this.returnValue = b;

        await MopupService.Instance.PopAsync();
    }

    private async void CancelClicked(object sender, EventArgs e)
    {
        await this.ClosePopUp(false);
    }
}
