using Android.Runtime;

using _Microsoft.Android.Resource.Designer;

namespace Bravovan.SolroVo.Mobile.Maui
{
    public class Resource : ResourceConstant
    {
    }
}
