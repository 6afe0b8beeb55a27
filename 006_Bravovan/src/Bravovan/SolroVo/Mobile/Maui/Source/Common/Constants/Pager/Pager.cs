/*
 * Pager language and notification-state codes, both numbered from 0, so their default values are
 * English and EncounterEnd.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager
{

    public enum PagerLanguage
    {
        English = 0,
        Spanish = 1,
    }


    public enum PagerNotificationState
    {
        EncounterEnd = 0,
        NewMessage = 1,
        AppointmentReminder = 2,
    }


}
