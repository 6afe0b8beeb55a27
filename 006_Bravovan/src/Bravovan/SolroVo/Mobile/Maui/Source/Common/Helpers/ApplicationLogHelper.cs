using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

/// <summary>
/// Logs the opening of a main application from the More menu or the quick access: the
/// View{Application}From{More|QuickAccess} action of that application, when the log has one.
/// </summary>
public static class ApplicationLogHelper
{
    // Applications whose log actions use another name.
    private static readonly Dictionary<AppEnums.MainApplication, string> _logNames = new()
    {
        [AppEnums.MainApplication.Services] = "MyServices",
        [AppEnums.MainApplication.MyCard] = "DigitalIDCard",
        [AppEnums.MainApplication.Reimbursements] = "Reimbursement",
    };

    public static async Task LogById(long mainApplicationId, ApplicationAccessOrigin origin)
    {
        if (!Enum.IsDefined(typeof(AppEnums.MainApplication), (int)mainApplicationId))
        {
            return;
        }

        var application = (AppEnums.MainApplication)mainApplicationId;
        var name = _logNames.TryGetValue(application, out var logName) ? logName : application.ToString();
        var suffix = origin == ApplicationAccessOrigin.FromMore ? "FromMore" : "FromQuickAccess";

        if (Enum.TryParse($"View{name}{suffix}", out LogAction action))
        {
            await MauiProgram.GetService<ILogManager>().Log(action);
        }
    }

    public static async Task LogByRoute(string route, ApplicationAccessOrigin origin)
    {
        var application = await MauiProgram.GetService<IUserApplication>().GetApplicationByRoute(route, 0);
        if (application != null)
        {
            await LogById(application.MainApplicationId, origin);
        }
    }
}
