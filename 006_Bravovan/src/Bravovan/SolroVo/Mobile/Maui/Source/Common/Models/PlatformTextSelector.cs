namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// A text with an Android wording: <see cref="GetForCurrentPlatform"/> gives <see cref="Android"/> on Android
/// when it has one, and <see cref="Default"/> otherwise. Bindable, so XAML can give translated texts.
/// </summary>
public class PlatformTextSelector : BindableObject
{
    public static readonly BindableProperty DefaultProperty =
        BindableProperty.Create(nameof(Default), typeof(string), typeof(PlatformTextSelector), null);

    public static readonly BindableProperty AndroidProperty =
        BindableProperty.Create(nameof(Android), typeof(string), typeof(PlatformTextSelector), null);

    public string Default
    {
        get => (string)GetValue(DefaultProperty);
        set => SetValue(DefaultProperty, value);
    }

    public string Android
    {
        get => (string)GetValue(AndroidProperty);
        set => SetValue(AndroidProperty, value);
    }

    public string GetForCurrentPlatform()
    {
        return DeviceInfo.Current.Platform == DevicePlatform.Android && !string.IsNullOrEmpty(Android)
            ? Android
            : Default;
    }
}
