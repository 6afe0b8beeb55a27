/*
 * Sets up Android handler mappings when the application object is created, delegates building the
 * app to MauiProgram, and defines the BackCallback that MainActivity registers.
 */
using Android.App;
using Android.Runtime;
using AndroidX.Activity;
using Microsoft.Maui.Handlers;
using Android.Content.Res;
using Android.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.ScrollWeb;

namespace Bravovan.SolroVo.Mobile.Maui;

[Application]
public class MainApplication : MauiApplication
{
    public MainApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
        //removes the default tint around entries in the fields
        EntryHandler.Mapper.AppendToMapping("Entry", (handler, view) =>
        {
            if (view is Microsoft.Maui.Controls.Entry)
            {
                // Runs for every Entry the handler maps and makes the Android underline tint
                // transparent.
                handler.PlatformView.BackgroundTintList = ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
            }
        });

        // A ScrollWebView reports when the member has scrolled its page to the end (the terms' Accept waits for it).
        WebViewHandler.Mapper.AppendToMapping(nameof(ScrollWebView), (handler, view) =>
        {
            if (view is ScrollWebView scrollWebView && handler.PlatformView is Android.Webkit.WebView webView)
            {
                webView.ScrollChange += (_, e) =>
                {
                    // ContentHeight is in CSS pixels, so it is scaled to view pixels first. For
                    // example, ContentHeight 1000 at Scale 2.5 gives 2500; with Height 800 the
                    // flag is set once ScrollY reaches 1700. Nothing here ever sets it back to
                    // false.
                    if (e.ScrollY + webView.Height >= (int)Math.Floor(webView.ContentHeight * webView.Scale))
                    {
                        scrollWebView.IsBottomReached = true;
                    }
                };
            }
        });
    }

    protected override MauiApp CreateMauiApp()
    {
        return MauiProgram.CreateMauiApp();
    }
}

public class BackCallback : OnBackPressedCallback
{
    /// <summary>
    /// Passing true creates the callback already enabled.
    /// </summary>
    public BackCallback() : base(true)
    {
    }

    public override void HandleOnBackPressed()
    {
    }
}
