/*
 * Marker exception with no message or data, so handlers tell it apart by its type.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;

public class AppUnderMaintenanceException : Exception
{
    public AppUnderMaintenanceException()
    {
    }
}
