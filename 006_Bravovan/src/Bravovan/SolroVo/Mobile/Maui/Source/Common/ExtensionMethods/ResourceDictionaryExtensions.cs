/*
 * GetResource returns the entry for key only when it exists and is a T. Otherwise it returns
 * default(T), which is null for reference types, and it never throws.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;

public static class ResourceDictionaryExtensions
{
    public static T GetResource<T>(this ResourceDictionary dictionary, string key)
    {
        if (dictionary.TryGetValue(key, out object value) && value is T typedValue)
        {
            return typedValue;
        }
        return default!;
    }
}
