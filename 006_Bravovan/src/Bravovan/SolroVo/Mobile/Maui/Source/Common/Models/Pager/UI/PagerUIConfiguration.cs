/*
 * Nested positional records, so two configurations with equal parts compare equal. The top record
 * holds a background color and four parts: fonts, buttons, chat and navigation bar.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager.UI;

// The look of the telehealth SDK's screens, as PagerUIThemeManager builds it.

public record PagerUIConfiguration(
    Color BackgroundColor,
    PagerUIConfigurationFont Font,
    PagerUIConfigurationButton Button,
    PagerUIConfigurationChat Chat,
    PagerUIConfigurationNavigationBar NavigationBar);

public record PagerUIConfigurationFont(string LightFont, string RegularFont, string BoldFont);

public record PagerUIConfigurationButton(int ImageSize, float BorderSize);

public record PagerUIConfigurationBubbleChat(Color BackgroundColor, Color TextColor);

/// <summary>
/// FromChat and QuickReply use the same bubble record, and each has its own background and text
/// color.
/// </summary>
public record PagerUIConfigurationChat(PagerUIConfigurationBubbleChat FromChat, PagerUIConfigurationBubbleChat QuickReply);

public record PagerUIConfigurationNavigationBar(Color TitleColor, Color TintColor, Color BackgroundColor);
