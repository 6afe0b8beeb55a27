/*
 * Declares language and culture handling: loading the stored language preference, setting and
 * reading the current CultureInfo, and invalidation.
 */
using System.Globalization;
using System.Threading.Tasks;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource
{
    public interface ITextResourceManager
    {
        Task SetCurrentLanguagePreference();
        bool SetCulture(CultureInfo language);
        CultureInfo GetCulture();
        void Invalidate();
    }
}
