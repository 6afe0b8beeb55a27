/*
 * Subclasses the MAUI Editor without adding any members or behavior of its own.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public class CustomEditor : Editor
{
    public CustomEditor()
    {

    }
}
