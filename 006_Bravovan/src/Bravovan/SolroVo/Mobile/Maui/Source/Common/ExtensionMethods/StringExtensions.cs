/*
 * String helpers for parsing amounts, shortening text, comparing dotted versions and restyling
 * HTML for a light or dark theme. Theming first neutralizes colors written inside tags and style
 * blocks, then inserts !important rules before </head> so the injected colors win. The number and
 * version parsing returns zero or false on bad input instead of throwing.
 */
using System.Text.RegularExpressions;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;

public static class StringExtensions
{
    /// <summary>
    /// Matches a #RGB or #RRGGBB hex value, or a whole-word CSS color name in any case. A match
    /// counts only where the lookahead reaches '&gt;' or "&lt;/style" without crossing '&lt;' or
    /// '&gt;', which means inside tag attributes or style blocks. Text between ordinary tags, such
    /// as the Red in &lt;p&gt;Red&lt;/p&gt;, is left alone.
    /// </summary>
    private static readonly Regex ColorRegex = new Regex(
    // 1) Hex colors: #RGB, #RRGGBB
    @"(#(?:[0-9a-fA-F]{3}){1,2}(?=[^<>]*(?:>|</style)))" +
    @"|" +
    // 2) CSS named colors (only standalone tokens)
    @"(\b(?:" +
    "AliceBlue|AntiqueWhite|Aqua|Aquamarine|Azure|Beige|Bisque|Black|BlanchedAlmond|Blue|" +
    "BlueViolet|Brown|BurlyWood|CadetBlue|Chartreuse|Chocolate|Coral|CornflowerBlue|Cornsilk|Crimson|Cyan|" +
    "DarkBlue|DarkCyan|DarkGoldenRod|DarkGray|DarkGreen|DarkKhaki|DarkMagenta|DarkOliveGreen|Darkorange|DarkOrchid|" +
    "DarkRed|DarkSalmon|DarkSeaGreen|DarkSlateBlue|DarkSlateGray|DarkTurquoise|DarkViolet|DeepPink|DeepSkyBlue|DimGray|DodgerBlue|" +
    "FireBrick|FloralWhite|ForestGreen|Fuchsia|Gainsboro|GhostWhite|Gold|GoldenRod|Gray|Green|GreenYellow|" +
    "HoneyDew|HotPink|IndianRed|Indigo|Ivory|Khaki|Lavender|LavenderBlush|LawnGreen|LemonChiffon|LightBlue|" +
    "LightCoral|LightCyan|LightGoldenRodYellow|LightGray|LightGreen|LightPink|LightSalmon|LightSeaGreen|LightSkyBlue|LightSlateGray|LightSteelBlue|LightYellow|" +
    "Lime|LimeGreen|Linen|Magenta|Maroon|MediumAquaMarine|MediumBlue|MediumOrchid|MediumPurple|MediumSeaGreen|MediumSlateBlue|MediumSpringGreen|MediumTurquoise|MediumVioletRed|" +
    "MidnightBlue|MintCream|MistyRose|Moccasin|NavajoWhite|Navy|OldLace|Olive|OliveDrab|Orange|OrangeRed|Orchid|" +
    "PaleGoldenRod|PaleGreen|PaleTurquoise|PaleVioletRed|PapayaWhip|PeachPuff|Peru|Pink|Plum|PowderBlue|Purple|RebeccaPurple|" +
    "Red|RosyBrown|RoyalBlue|SaddleBrown|Salmon|SandyBrown|SeaGreen|SeaShell|Sienna|Silver|SkyBlue|SlateBlue|SlateGray|Snow|SpringGreen|SteelBlue|" +
    "Tan|Teal|Thistle|Tomato|Turquoise|Violet|Wheat|White|WhiteSmoke|Yellow|YellowGreen" +
    @")\b(?=[^<>]*(?:>|</style)))",
    RegexOptions.IgnoreCase | RegexOptions.Compiled);

    public static decimal ConvertToDecimal(this string stringValue)
    {
        if (string.IsNullOrEmpty(stringValue))
            return decimal.Zero;

        // Removes everything except digits, commas, dots and minus signs, then parses with the
        // current culture. Under en-US, "$ 1,234.50" becomes 1234.50, and text that cannot be
        // parsed gives zero.
        if (!decimal.TryParse(Regex.Replace(stringValue.ToString(), @"[^\d,\.\-]+", ""), out decimal decimalValue))
            return decimal.Zero;

        return decimalValue;
    }

    /// <summary>
    /// Keeps the first QtyCharacters characters and appends "...", so "abcdef" with 3 gives
    /// "abc...". Null, empty or short enough strings come back unchanged, and a negative count
    /// throws from Substring.
    /// </summary>
    public static string TruncateWithContinueChars(this string stringValue, int QtyCharacters)
    {
        if (string.IsNullOrEmpty(stringValue) || stringValue.Length <= QtyCharacters)
            return stringValue;

        return $"{stringValue.Substring(0, QtyCharacters)}...";
    }

    public static string InjectThemeStyles(this string stringValue, bool isDark)
    {
        // This check is case-sensitive, so a page whose only closing head tag is "</HEAD>" comes
        // back untouched, even though the insertion below ignores case.
        if (string.IsNullOrEmpty(stringValue) || !stringValue.Contains("</head>"))
        {
            return stringValue;
        }

        // Colors are replaced before the style block is added, so that the injected theme colors
        // are not rewritten to inherit as well.
        stringValue = ColorRegex.Replace(stringValue, "inherit");

        string backgroundColor = isDark ? "#0A173B" : "white";
        string headerColor = isDark ? "white" : "#040404";
        string textColor = isDark ? "white" : "#4E4E4E";

        var styleTemplate = @" <style>
                            body{
                                background: " + backgroundColor + @" !important;
                            }
                            h1, h2, h3, h4, h5{
                                color: " + headerColor + @" !important;
                            }
                            p, span, li, a{
                                color: " + textColor + @" !important;
                            }
                        </style> ";
        string blockStyles = styleTemplate;
        return Regex.Replace(
            stringValue,
            "</head>",
            blockStyles + "\n</head>",
            RegexOptions.IgnoreCase);
    }

    /// <summary>
    /// Compares dot-separated numeric versions segment by segment and pads the shorter one with
    /// zeros. "1.2" against "1.2.0" gives false, while "1.9" against "1.10" gives true because 9
    /// &lt; 10.
    /// </summary>
    public static bool IsOlderThan(this string currentVersion, string remoteVersion)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(currentVersion) || string.IsNullOrWhiteSpace(remoteVersion))
                return false;

            string[] localVersionParts = currentVersion.Split('.');
            string[] remoteVersionParts = remoteVersion.Split('.');

            int maxLength = Math.Max(localVersionParts.Length, remoteVersionParts.Length);

            var localVersionInt = new int[maxLength];
            var remoteVersionInt = new int[maxLength];

            for (int i = 0; i < maxLength; i++)
            {
                localVersionInt[i] = i < localVersionParts.Length ? Convert.ToInt32(localVersionParts[i]) : 0;
                remoteVersionInt[i] = i < remoteVersionParts.Length ? Convert.ToInt32(remoteVersionParts[i]) : 0;
            }

            for (int i = 0; i < maxLength; i++)
            {
                if (localVersionInt[i] < remoteVersionInt[i])
                    return true;

                if (localVersionInt[i] > remoteVersionInt[i])
                    return false;
            }

            return false;
        }
        catch
        {
            return false;
        }
    }

}
