/*
 * Resizes System.Drawing images to fit inside a maximum width and height while keeping their
 * proportions, by drawing the source onto a new Bitmap of the computed size.
 */
using System;
using System.Data.OracleClient;
using System.Linq;

namespace FenraVex
{
    public static class FenraVexImagem
    {
        public static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            // The smaller of the two ratios makes the tighter side fit exactly. For example,
            // 800x600 into 400x400 gives ratioX 0.5 and ratioY about 0.67, so the ratio is 0.5 and
            // the result is 400x300. Small images grow too: 100x50 gives ratio 4 and becomes
            // 400x200.
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new System.Drawing.Bitmap(newWidth, newHeight);
            using (var graphics = System.Drawing.Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);


            return newImage;
        }

        public static System.Drawing.Image ScaleImageMaiorQueWidthHeight(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            // Both sides must be strictly smaller to skip resizing, so a 400x300 image with limits
            // 400x400 is still redrawn at ratio 1. When this early return is taken, the caller
            // receives its own instance back.
            if (image.Width < maxWidth && image.Height < maxHeight) return image;

            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new System.Drawing.Bitmap(newWidth, newHeight);
            using (var graphics = System.Drawing.Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);


            return newImage;
        }
    }
}
