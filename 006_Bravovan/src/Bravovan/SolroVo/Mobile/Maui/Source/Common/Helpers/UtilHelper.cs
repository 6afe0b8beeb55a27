using System.Globalization;
using Microsoft.Maui.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

/// <summary>
/// Small shared helpers: phone and date input, file types and temporary files, images, cache.
/// </summary>
public static class UtilHelper
{
    /// <summary>The phone number's digits, without mask characters.</summary>
    public static string CleanPhone(string phone) =>
        string.IsNullOrEmpty(phone) ? phone : new string(phone.Where(char.IsDigit).ToArray());

    /// <summary>Removes everything the app cached about the user (cache and secure storage).</summary>
    public static async Task ClearCacheData()
    {
        await MauiProgram.GetService<ICacheManager>().RemoveAll();
    }

    /// <summary>Writes the images to the cache folder (to share them) and returns their paths.</summary>
    public static async Task<List<string>> ConvertStreamImageSourceToTempFiles(List<StreamImageSource> images)
    {
        var files = new List<string>();
        foreach (var image in images ?? [])
        {
            await using var stream = await image.Stream(CancellationToken.None);
            if (stream == null)
            {
                continue;
            }

            var path = Path.Combine(FileSystem.CacheDirectory, $"{Guid.NewGuid():N}.png");
            await using var file = File.Create(path);
            await stream.CopyToAsync(file);
            files.Add(path);
        }

        return files;
    }

    public static string GetMimeTypeByFilename(string fileName) =>
        Path.GetExtension(fileName ?? string.Empty).ToLowerInvariant() switch
        {
            ".jpg" or ".jpeg" => "image/jpeg",
            ".png" => "image/png",
            ".gif" => "image/gif",
            ".bmp" => "image/bmp",
            ".heic" => "image/heic",
            ".webp" => "image/webp",
            ".pdf" => "application/pdf",
            _ => "application/octet-stream",
        };

    /// <summary>The app image of that name (the platforms ship app images as PNG).</summary>
    public static ImageSource GetPlatformSpecificImageSource(string imageName) =>
        ImageSource.FromFile(Path.HasExtension(imageName) ? imageName : imageName + ".png");

    /// <summary>
    /// The date of the picked month name (in the given or the current language), day and year; null
    /// when they make no date.
    /// </summary>
    public static DateTime? ParseDateOfBirth(string monthName, string day, string year, string language)
    {
        CultureInfo culture;
        try
        {
            culture = string.IsNullOrEmpty(language) ? CultureInfo.CurrentCulture : new CultureInfo(language);
        }
        catch (CultureNotFoundException)
        {
            culture = CultureInfo.CurrentCulture;
        }

        var month = MonthNumber(monthName, culture) ?? MonthNumber(monthName, CultureInfo.CurrentCulture);
        if (month == null || !int.TryParse(day, out var dayNumber) || !int.TryParse(year, out var yearNumber)
            || yearNumber < 1 || yearNumber > 9999 || dayNumber < 1 || dayNumber > DateTime.DaysInMonth(yearNumber, month.Value))
        {
            return null;
        }

        return new DateTime(yearNumber, month.Value, dayNumber);
    }

    private static int? MonthNumber(string monthName, CultureInfo culture)
    {
        var index = Array.FindIndex(culture.DateTimeFormat.MonthNames,
            name => !string.IsNullOrEmpty(name) && string.Equals(name, monthName?.Trim(), StringComparison.CurrentCultureIgnoreCase));
        return index < 0 ? null : index + 1;
    }
}
