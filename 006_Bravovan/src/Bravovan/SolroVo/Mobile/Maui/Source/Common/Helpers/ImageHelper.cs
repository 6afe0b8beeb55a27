/*
 * Turns byte arrays into MAUI image sources or HTTP content, and recompresses photos as JPEG.
 * CompressImage decodes the bytes, reads the EXIF orientation from the file at imagePath through
 * Android's ExifInterface, and rotates the image upright with ApplyExifRotation. It then scales
 * the image down by pixel-count tier and encodes it with EncodeImage.
 */
using Android.Media;
using SkiaSharp;
using System.Net.Http.Headers;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers
{
    public static class ImageHelper
    {
        public static ImageSource FromSafeStream(byte[] bytes)
        {
            // ToArray copies the bytes each time the factory runs, so every load gets its own
            // stream and its own copy of the array.
            return ImageSource.FromStream(() => new MemoryStream(bytes.ToArray()));
        }

        public static StreamImageSource FromSafeImageStream(byte[] imageBytes)
        {
            // Each stream request gets a new MemoryStream over the same array. The cancellation
            // token is not used.
            Task<Stream> function(CancellationToken token) => Task.FromResult((Stream)new MemoryStream(imageBytes));

            var imageSource = new StreamImageSource
            {
                Stream = token => function(token)
            };

            return imageSource;
        }

        public static StreamContent FromByteArray(byte[] byteImage)
        {
            return new StreamContent(new MemoryStream(byteImage));
        }
        /// <summary>
        /// Throws when the bytes cannot be decoded or encoded. The quality value goes straight to
        /// the JPEG encoder.
        /// </summary>
        public static byte[] CompressImage(byte[] imageBytes, string imagePath, int quality = 90)
        {
            using var originalStream = new MemoryStream(imageBytes);
            using var originalBitmap = SKBitmap.Decode(originalStream) ?? throw new Exception("Error decoding image");

            var orientation = GetExifOrientationFromFile(imagePath);
            var bitmap = ApplyExifRotation(originalBitmap, orientation);
            // Disposes only a newly rotated bitmap. When no rotation happened, the original is
            // disposed by its own using.
            using var rotatedBitmap = ReferenceEquals(bitmap, originalBitmap) ? null : bitmap;

            const int MaxPixelsForDirectCompression = 8000000;
            const int VeryLargeImageThreshold = 100000000;
            const int LargeImageThreshold = 50000000;
            const int MediumLargeImageThreshold = 25000000;
            const int MediumImageThreshold = 12000000;

            var width = bitmap.Width;
            var height = bitmap.Height;
            double scaleFactor = 1.0;
            // The pixel count is compared against the tiers below to pick a scale factor.
            var totalPixels = width * height;

            // Examples: 6000x4000 = 24,000,000 pixels gives 0.6 (3600x2400). 4000x3000 =
            // 12,000,000 is not above 12M but is above 8M, so it gives 0.8 (3200x2400). 60M pixels
            // gives 0.2.
            if (totalPixels > MediumImageThreshold)
            {
                if (totalPixels > LargeImageThreshold)
                {
                    scaleFactor = totalPixels > VeryLargeImageThreshold
                        ? 0.1
                        : 0.2;
                }
                else
                {
                    scaleFactor = totalPixels > MediumLargeImageThreshold
                        ? 0.4
                        : 0.6;
                }
            }
            else if (totalPixels > MaxPixelsForDirectCompression)
            {
                scaleFactor = 0.8;
            }

            // A factor of 1.0 means 8,000,000 pixels or fewer, and the image is encoded at its
            // current size.
            if (Math.Abs(scaleFactor - 1.0) < 0.01)
            {
                return EncodeImage(bitmap, quality);
            }

            // The cast truncates, so 3001 * 0.8 = 2400.8 becomes 2400.
            var targetWidth = (int)(width * scaleFactor);
            var targetHeight = (int)(height * scaleFactor);

            using var resizedBitmap = new SKBitmap(new SKImageInfo(targetWidth, targetHeight));
            using var surface = new SKCanvas(resizedBitmap);
            surface.Clear(SKColors.Transparent);
            // Drawing into the target rectangle scales the whole bitmap to fit it, and the
            // transparent clear fills any area that is not drawn.
            surface.DrawBitmap(bitmap, new SKRect(0, 0, targetWidth, targetHeight), null);
            surface.Flush();

            return EncodeImage(resizedBitmap, quality);
        }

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

        /// <summary>
        /// Handles only EXIF values 6 (90° clockwise), 3 (180°) and 8 (270°). Value 1 and all other
        /// values return the source unchanged. For 6 and 8 the width and height swap, so a
        /// 4000x3000 source gives 3000x4000.
        /// </summary>
        private static SKBitmap ApplyExifRotation(SKBitmap source, int orientation)
        {
            if (orientation == 1) return source;

            SKBitmap result;
            switch (orientation)
            {
                case 6:
                    result = new SKBitmap(source.Height, source.Width);
                    using (var canvas = new SKCanvas(result))
                    {
                        // Shifting by the new width before rotating 90° keeps the rotated image
                        // inside the canvas. The other cases shift by the corner that matches
                        // their angle.
                        canvas.Translate(result.Width, 0);
                        canvas.RotateDegrees(90);
                        canvas.DrawBitmap(source, 0, 0);
                        canvas.Flush();
                    }
                    break;

                case 3:
                    result = new SKBitmap(source.Width, source.Height);
                    using (var canvas = new SKCanvas(result))
                    {
                        canvas.Translate(result.Width, result.Height);
                        canvas.RotateDegrees(180);
                        canvas.DrawBitmap(source, 0, 0);
                        canvas.Flush();
                    }
                    break;

                case 8:
                    result = new SKBitmap(source.Height, source.Width);
                    using (var canvas = new SKCanvas(result))
                    {
                        canvas.Translate(0, result.Height);
                        canvas.RotateDegrees(270);
                        canvas.DrawBitmap(source, 0, 0);
                        canvas.Flush();
                    }
                    break;

                default:
                    result = source;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns Normal (1) when the file cannot be read or has no orientation tag, so no
        /// rotation is applied.
        /// </summary>
        private static int GetExifOrientationFromFile(string imagePath)
        {
            try
            {
                var exif = new ExifInterface(imagePath);
                return exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
            }
            catch
            {
                return (int)Orientation.Normal;
            }
        }
    }
}
