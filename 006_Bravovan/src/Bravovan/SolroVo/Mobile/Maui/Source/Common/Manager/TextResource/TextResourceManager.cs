using System.ComponentModel;
using System.Globalization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;

/// <summary>
/// Holds the app's language (English or Spanish), reads the texts of AppResources in it and
/// tells the Translate bindings, which read its indexer, when it changes.
/// </summary>
public class TextResourceManager : ITextResourceManager, INotifyPropertyChanged
{
    private readonly IStorageManager _storageManager;

    public TextResourceManager(IStorageManager storageManager)
    {
        _storageManager = storageManager;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The text of a resource key in the current language.
    /// </summary>
    public string this[string key] => AppResources.ResourceManager.GetString(key, GetCulture());

    /// <summary>
    /// Applies the language the member chose in the preferences; with none stored, Spanish on a
    /// Spanish device and English otherwise.
    /// </summary>
    public async Task SetCurrentLanguagePreference()
    {
        var language = await _storageManager.GetLanguagePreferenceAsync();

        if (string.IsNullOrEmpty(language))
        {
            language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase)
                ? AppSettingsConstants.SpanishCulture
                : AppSettingsConstants.EnglishCulture;
        }

        SetCulture(new CultureInfo(language));
    }

    /// <summary>
    /// Makes the culture the one of the texts, dates and numbers; false when it already was.
    /// </summary>
    public bool SetCulture(CultureInfo language)
    {
        if (language.Equals(AppResources.Culture))
        {
            return false;
        }

        AppResources.Culture = language;
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = language;
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = language;
        Invalidate();

        return true;
    }

    public CultureInfo GetCulture() => AppResources.Culture ?? CultureInfo.CurrentUICulture;

    /// <summary>
    /// Refreshes every translated text bound to this manager.
    /// </summary>
    public void Invalidate() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
}
