/*
 * Declares a callback-based pager contract. Setup takes a configuration, and Authenticate takes an
 * auth code and a push token. The remaining operations, apart from Version and IsSessionValid,
 * report their outcome through success or failure delegates instead of returning tasks.
 */
#region

using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;

#endregion

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Pager;

public interface IPagerService
{
    string Version { get; }
    void Setup(PagerConfiguration configuration);
    void ShowAppointmentHistory(Action success, Action<Exception> failed);
    void ShowEncounterHistory(Action success, Action<Exception> failed);
    void ShowEncounter(PagerParameter pagerParameter, Action success, Action<Exception> failed);
    bool IsSessionValid();
    void Authenticate(string authcode, string pushToken, Action success, Action<Exception> failed);
    void ShowCurrentEncounter(Action success, Action<Exception> failed);
    void Logout(Action success, Action<Exception> error);
    void UpdatePushNotificationToken(string token, Action success, Action<Exception> failed);
    /// <summary>
    /// Unlike the other operations, the success callback here receives a string result.
    /// </summary>
    void GetCurrentEncounter(Action<string> success, Action<Exception> failed);
}
