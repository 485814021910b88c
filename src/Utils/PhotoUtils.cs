/*
 * Image helpers: Inscribe scales and center-crops an image to fill a target size with high-quality
 * smoothing, and SaveToJpeg writes an image as JPEG to a stream or a file.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class PhotoUtils
    {        
        public static Image Inscribe(Image image, int size)
        {
            return Inscribe(image, size, size);
        }

        public static Image Inscribe(Image image, int width, int height)
        {
            // The caller owns the returned bitmap and is responsible for disposing it.
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Chooses the larger scale factor so the source covers the whole target. For
                // example, a 400x200 image into 100x100 gives r=0.25, but the height would only be
                // 50, so r becomes 0.5; the 200x200 region at (100,0) is then drawn.
                double r = 1.0 * width / image.Width;
                if (image.Height * r < height) r = 1.0 * height / image.Height;
                Size area = new Size((int)(width / r), (int)(height / r));
                Point point = new Point((image.Width - area.Width) / 2, (image.Height - area.Height) / 2);
                SmoothGraphics(g);
                g.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(point, area), GraphicsUnit.Pixel);
            }
            return bitmap;
        }

        private static void SmoothGraphics(Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
        }

        public static void SaveToJpeg(Image image, Stream output)
        {
            image.Save(output, ImageFormat.Jpeg);
        }

        public static void SaveToJpeg(Image image, string fileName)
        {
            image.Save(fileName, ImageFormat.Jpeg);
        }
    }
}
