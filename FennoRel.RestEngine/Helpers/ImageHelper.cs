using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace FennoRel.RestEngine.Helpers
{
    public static class ImageHelper
    {
        /// <summary>
        /// The image at the stream's position as PNG, scaled to fit within size x size, keeping its proportions.
        /// </summary>
        public static byte[] ResizeAndGetBytes(Stream stream, int size)
        {
            using (var source = Image.FromStream(stream))
            {
                var scale = Math.Min((double)size / source.Width, (double)size / source.Height);
                var width = Math.Max(1, (int)Math.Round(source.Width * scale));
                var height = Math.Max(1, (int)Math.Round(source.Height * scale));
                return Draw(source, new Rectangle(0, 0, source.Width, source.Height), width, height);
            }
        }

        /// <summary>
        /// The centre square of the image at the stream's position as PNG, scaled to size x size.
        /// </summary>
        public static byte[] CenterResizeAndGetBytes(Stream stream, int size)
        {
            using (var source = Image.FromStream(stream))
            {
                var side = Math.Min(source.Width, source.Height);
                var square = new Rectangle((source.Width - side) / 2, (source.Height - side) / 2, side, side);
                return Draw(source, square, size, size);
            }
        }

        static byte[] Draw(Image source, Rectangle part, int width, int height)
        {
            using (var target = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(target))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(source, new Rectangle(0, 0, width, height), part, GraphicsUnit.Pixel);
                }
                using (var ms = new MemoryStream())
                {
                    target.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }
}
