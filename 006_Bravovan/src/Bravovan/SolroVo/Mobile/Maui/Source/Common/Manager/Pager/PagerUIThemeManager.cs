/*
 * Builds the pager UI configuration for the blue theme: colors for the background, navigation bar
 * and chat bubbles, a button size, and a set of fonts picked for the running platform. A private
 * singleton does the work, but each BlueTheme call assembles a new configuration.
 */
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager.UI;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;

/// <summary>
/// Pager UI theme manager.
/// </summary>
public class PagerUIThemeManager
{
    #region Instance

    private static readonly PagerUIThemeManager PrivateInstance = new PagerUIThemeManager();

    /// <summary>
    /// Uses the blue theme.
    /// </summary>
    /// <returns>The blue theme.</returns>
    public static PagerUIConfiguration BlueTheme()
        => PrivateInstance.BlueThemeBuilder();

    #endregion

    #region Constructors

    private PagerUIThemeManager()
    {
    }

    #endregion

    #region Private Methods

    private PagerUIConfiguration BlueThemeBuilder()
    {
        var backgroundColor = Color.FromHex("#002895");

        var navigationBarBackgroundColor = Color.FromHex("#002895");
        var navigationBarTitleColor = Colors.White;
        var navigationBarTintColor = Colors.Black;

        var navigationBar = new PagerUIConfigurationNavigationBar(navigationBarTitleColor, navigationBarTintColor, navigationBarBackgroundColor);

        // The three names fill the light, regular and bold font slots in that order, following the
        // tuple's items.
        var (lightFont, regularFont, boldFont) = FontsByPlatform();

        var font = new PagerUIConfigurationFont(lightFont, regularFont, boldFont);

        const int imageSize = 60;
        const float borderSize = 20f;
        var button = new PagerUIConfigurationButton(imageSize, borderSize);

        // Messages from the chat use the same blue as the page background with white text, while
        // quick replies get a pale background with black text.
        var fromChatBackgroundColor = Color.FromHex("#002895");
        var fromChatTextColor = Colors.White;
        var fromChatBubbleChat = new PagerUIConfigurationBubbleChat(fromChatBackgroundColor, fromChatTextColor);

        var quickReplyBackgroundColor = Color.FromHex("#F0F5FF");
        var quickReplyTextColor = Colors.Black;
        var quickReplyBubbleChat = new PagerUIConfigurationBubbleChat(quickReplyBackgroundColor, quickReplyTextColor);

        var chat = new PagerUIConfigurationChat(fromChatBubbleChat, quickReplyBubbleChat);

        return new PagerUIConfiguration(backgroundColor, font, button, chat, navigationBar);
    }

    /// <summary>
    /// iOS gets font names without an extension and Android gets .ttf file names. Any other
    /// platform, such as Windows or Mac Catalyst, throws InvalidProgramException, so BlueTheme
    /// fails there.
    /// </summary>
    private Tuple<string, string, string> FontsByPlatform()
    {
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            return Tuple.Create("Effra-Regular", "EffraMedium-Regular", "Effra-Bold");
        }

        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            return Tuple.Create("Ubuntu-Light.ttf", "Ubuntu-Regular.ttf", "Ubuntu-Medium.ttf");
        }

        throw new InvalidProgramException();
    }

    #endregion
}
