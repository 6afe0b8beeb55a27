/*
 * Guards the first step of paying another policy. A lockout based on the member's stored retry
 * count and last retry time is checked first. Then, for some commercial members, a yes/no
 * confirmation dialog decides whether to continue. A blocked member gets the block flag saved in
 * their preferences, a log entry and an error dialog, and the step returns false. Lockouts that
 * have expired are cleared as a side effect of the check.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public static class OtherPolicyPaymentsHelper
{
    public static async Task<bool> OnOtherPolicyPaymentsStepOneAsync()
    {
        var storageManager = MauiProgram.GetService<IStorageManager>();
        var currentUser = await storageManager.GetCurrentUserInformationAsync();

        if (await IsOtherPolicyPaymentBlocked())
        {
            await HandleBlockedUserAsync(currentUser);
            return false;
        }

        // Any non-commercial line of business, or a non-FEHB member with an individual account,
        // proceeds without a prompt. Everyone else sees the confirmation, and the dialog's result
        // is returned.
        if (currentUser.Lob != AppEnums.Lob.Commercial || (currentUser != null && !currentUser.IsFehb && currentUser.HasIndividualAccountType))
        {
            return true;
        }

        return await MauiProgram.GetService<IDialogManager>().ShowMessageAsync(new ShowMessageParametersWithOptions
        {
            Title = AppResources.MyPayment_PopUp_Title,
            Message = AppResources.MyPayment_PopUp_Description,
            AcceptText = AppResources.MyPayment_PopUp_Yes,
            CancelText = AppResources.MyPayment_PopUp_No
        });
    }

    private static async Task HandleBlockedUserAsync(User user)
    {
        var storageManager = MauiProgram.GetService<IStorageManager>();
        var logManager = MauiProgram.GetService<ILogManager>();
        var dialogManager = MauiProgram.GetService<IDialogManager>();

        // Preferences are read, changed and written back, so the member's other stored preferences
        // are saved along with the flag.
        var userPreferences = await storageManager.GetUserPreferences(user.MemberId);
        userPreferences.IsOtherPaymentBlocked = true;
        await storageManager.SetUserPreferences(userPreferences);

        await logManager.Log(AppEnums.LogAction.OtherPolicyPaymentsBlockedAltert, user.MemberId);

        var errorDialogParams = new ShowMessageParametersWithButton
        {
            Title = AppResources.Payments_OtherPolicyPayments_Step1_PaymentRetryErrorTitle,
            Message = AppResources.Payments_OtherPolicyPayments_Step1_PaymentRetryErrorDescription,
            ButtonText = AppResources.DialogManager_OkButton
        };

        await dialogManager.ShowMessageAsync(errorDialogParams);
    }

    private static async Task<bool> IsOtherPolicyPaymentBlocked()
    {
        var storageManager = MauiProgram.GetService<IStorageManager>();
        var user = await storageManager.GetCurrentUserInformationAsync();
        // Without a member id there are no stored retries to check, so the member is not blocked.
        if (user.MemberId == null)
            return false;

        var userPreferences = await storageManager.GetUserPreferences(user.MemberId);
        var otherPaymentsRetryCount = userPreferences.OtherPaymentsRetryCount;
        var otherPaymentsLasRetryDate = userPreferences.OtherPaymentsLasRetryDate;
        var paymentsRetriesBlockedTime = ConfigurationManager.Settings.PaymentsRetriesBlockedTime;
        var paymentsRetriesQuantity = ConfigurationManager.Settings.PaymentsRetriesQuantity;

        // For example, with 3 allowed retries and a 600 s block time, a count of 3 with the last
        // retry at T blocks until T+600 s. From then on, the next check resets the count to 0,
        // sets the last retry to now and clears the flag. Times are compared in local time.
        var lockoutEndTime = otherPaymentsLasRetryDate.AddSeconds(paymentsRetriesBlockedTime);
        var currentTime = DateTime.Now;

        if (otherPaymentsRetryCount >= paymentsRetriesQuantity && currentTime < lockoutEndTime)
        {
            return true;
        }

        if (otherPaymentsRetryCount >= paymentsRetriesQuantity && currentTime >= lockoutEndTime)
        {
            userPreferences.OtherPaymentsRetryCount = 0;
            userPreferences.OtherPaymentsLasRetryDate = currentTime;
            userPreferences.IsOtherPaymentBlocked = false;
            await storageManager.SetUserPreferences(userPreferences);

        }

        return false;

    }
}
