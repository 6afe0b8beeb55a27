using System;

namespace Bravovan.SolroVo.Mobile.Maui.Common.Attibutes;

/// <summary>
/// Attribute to allow users to select a translation key which will be used when translating an enum value.
/// </summary>
public class TranslateEnum : Attribute
{
    /// <param name="resourceKey">Translation key to use for the enum value</param>
    public TranslateEnum(string resourceKey) => ResourceKey = resourceKey;

    /// <summary>
    /// Gets the translation key to use for the enum value.
    /// </summary>
    public string ResourceKey { get; }
}
