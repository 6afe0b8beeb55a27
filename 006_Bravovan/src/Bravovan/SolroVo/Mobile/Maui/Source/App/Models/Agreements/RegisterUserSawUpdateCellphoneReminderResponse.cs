namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Agreements;

/// <summary>
/// Answer to recording that the user saw the cellphone update reminder.
/// </summary>
public class RegisterUserSawUpdateCellphoneReminderResponse
{
}
