/*
 * Downscales images and re-encodes them as JPEG with SkiaSharp. ResizeImage fits the image inside
 * a given box using Mitchell cubic sampling and returns null on any failure. CompressImage keeps
 * images within maxSize on both sides at their size and scales larger ones to fit a reducedSize
 * square. Both finish by writing the encoded JPEG bytes to a MemoryStream and returning its array.
 */
using Android.Graphics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.Platform;
using SkiaSharp;
using System;
using System.IO;
using AView = Android.Views.View;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public class ImageResizeHelper
{
    /// <summary>
    /// Uses the smaller ratio so the whole image fits the box. 4000x3000 into 1000x1000 gives
    /// min(0.25, 0.333) = 0.25, so 1000x750. Images smaller than the box are enlarged.
    /// </summary>
    public static byte[] ResizeImage(byte[] imageData, float maxWidth, float maxHeight)
    {
        try
        {
            using Stream fileStream = new MemoryStream(imageData);
            using SKBitmap originalImage = SKBitmap.Decode(fileStream);

            float widthRatio = maxWidth / originalImage.Width;
            float heightRatio = maxHeight / originalImage.Height;
            float scaleFactor = Math.Min(widthRatio, heightRatio);

            int newWidth = (int)(originalImage.Width * scaleFactor);
            int newHeight = (int)(originalImage.Height * scaleFactor);

            using SKBitmap resizedImage = originalImage.Resize(new SKImageInfo(newWidth, newHeight), new SKSamplingOptions(SKCubicResampler.Mitchell));

            using MemoryStream memoryStream = new();
            using var data = resizedImage.Encode(SKEncodedImageFormat.Jpeg, 100);
            data.SaveTo(memoryStream);
            return memoryStream.ToArray();
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// 1600x1200 is kept at its size. 3000x2000 exceeds 1600, so the scale is min(1000/3000,
    /// 1000/2000) = 0.333, giving 1000x666 after truncation.
    /// </summary>
    public static byte[] CompressImage(byte[] imageBytes, int maxSize = 1600, int reducedSize = 1000, int quality = 100)
    {
        using var originalStream = new MemoryStream(imageBytes);
        using var originalBitmap = SKBitmap.Decode(originalStream);
        // A decode failure is reported to error tracking with no context.
        if (originalBitmap is null)
            ErrorTrackingHelper.TrackError(new Exception("[Services] - Failed to get dependent user photo"), null, Array.Empty<ErrorAttachmentLog>());
        if (originalBitmap.Width <= maxSize && originalBitmap.Height <= maxSize)
        {
            return EncodeImage(originalBitmap, quality);
        }

        var scaleFactor = Math.Min((double)reducedSize / originalBitmap.Width, (double)reducedSize / originalBitmap.Height);
        var newWidth = (int)(originalBitmap.Width * scaleFactor);
        var newHeight = (int)(originalBitmap.Height * scaleFactor);

        using var resizedBitmap = new SKBitmap(new SKImageInfo(newWidth, newHeight));
        using var surface = new SKCanvas(resizedBitmap);
        surface.Clear(SKColors.Transparent);
        surface.DrawBitmap(originalBitmap, new SKRect(0, 0, newWidth, newHeight), null);
        surface.Flush();

        return EncodeImage(resizedBitmap, quality);
    }


    /// <summary>
    /// Encodes the bitmap as JPEG at the given quality, and throws if Skia returns no data.
    /// </summary>
    private static byte[] EncodeImage(SKBitmap bitmap, int quality)
    {
        using var image = SKImage.FromBitmap(bitmap);
        using var outputStream = new MemoryStream();
        using var data = image.Encode(SKEncodedImageFormat.Jpeg, quality);

        if (data == null)
            throw new Exception("Failed to encode image");

        data.SaveTo(outputStream);
        return outputStream.ToArray();
    }

}
