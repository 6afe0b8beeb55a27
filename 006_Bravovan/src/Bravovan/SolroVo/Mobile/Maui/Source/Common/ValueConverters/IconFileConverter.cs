using System.Globalization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// Gives the icon of a file from its name's extension ("pdf_type", "png_type"...; jpg's icon for any
/// other extension), in the current theme's variant.
/// </summary>
public class IconFileConverter : IValueConverter
{
    private static readonly string[] KnownExtensions = { "jpg", "jpeg", "png", "tif", "tiff", "pdf", "heic", "bmp" };

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var extension = Path.GetExtension(value as string ?? string.Empty).TrimStart('.').ToLowerInvariant();
        var imageName = (KnownExtensions.Contains(extension) ? extension : "jpg") + "_type";

        var deviceManager = MauiProgram.GetService<IDeviceManager>();
        return deviceManager is null ? imageName : deviceManager.GetImageNameByTheme(imageName);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
