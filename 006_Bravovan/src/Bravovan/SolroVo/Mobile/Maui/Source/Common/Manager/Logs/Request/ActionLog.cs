using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;

/// <summary>
/// One entry of the usage log sent to the log service.
/// </summary>
public class ActionLog
{
    public AppEnums.LogAction Action { get; set; }

    public AppEnums.LogType LogType { get; set; }

    public DateTime ActionDate { get; set; }

    public long? UserRoleId { get; set; }

    public object ActionParameters { get; set; }
}
