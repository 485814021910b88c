using System.Drawing;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class ServicoImagem
    {
        /// <summary>
        /// The image redrawn Width pixels wide, its height following the aspect ratio.
        /// </summary>
        public static Image ResizeImage(int Width, Image originalImage)
        {
            int altura = System.Math.Max(1, originalImage.Height * Width / originalImage.Width);
            return PhotoUtils.Inscribe(originalImage, Width, altura);
        }
    }
}
