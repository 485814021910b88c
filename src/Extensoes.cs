using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LORLEZA.ControleDeAcesso
{
    public static class Extensoes
    {
        /// <summary>
        /// Converts the text to an int; text that is not a number throws FormatException.
        /// </summary>
        public static int ToInt32(this string valor)
        {
            return Convert.ToInt32(valor);
        }

        public static Image ToImage(this byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(stream));
        }

        /// <summary>
        /// The image as PNG bytes.
        /// </summary>
        public static byte[] ToByteArray(this Image imagem)
        {
            using (var stream = new MemoryStream())
            {
                imagem.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
