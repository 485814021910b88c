/*
 * Static file helpers for stripping characters that are not allowed in file names, writing and
 * reading whole text files or their lines, checking existence, and loading a file's bytes. The
 * readers decode UTF-8 and swallow errors, returning empty results, while the writer and the byte
 * loader let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class ServicoArquivoIO
    {
        public static string RemoveCaracteresInvalidosDoFilenameOrFoldername(string nome)
        {
            char[] allInvalidChars = Path.GetInvalidFileNameChars();
            // Removes each invalid character in turn from the running string; on Windows, for
            // example, "a:b?.txt" becomes "ab.txt" because ':' and '?' are invalid there.
            return allInvalidChars.Aggregate(nome, (current, item) => current.Replace(item.ToString(System.Globalization.CultureInfo.InvariantCulture), string.Empty));
        }

        public static void GravarArquivoComTexto(string caminho, string texto, bool incrementa = false)
        {
            // incrementa true appends to an existing file; false replaces its contents.
            var arquivo = new StreamWriter(caminho, incrementa);
            arquivo.Write(texto);
            arquivo.Close();
        }

        public static bool VerificaSeArquivoExiste(string caminho)
        {
            return File.Exists(caminho);
        }

        public static string LerArquivoComTexto(string caminho)
        {
            var texto = new StringBuilder();
            try
            {
                var arquivo = new StreamReader(caminho, Encoding.UTF8);
                while (!arquivo.EndOfStream)
                {
                    // AppendLine adds a newline after every line, including the last one, so the
                    // result ends with a newline even when the file did not.
                    texto.AppendLine(arquivo.ReadLine());
                }
                arquivo.Close();
            }
            catch (Exception)
            {
                // Any read failure returns an empty string, which looks the same as an empty file.
                return string.Empty;
            }
            return texto.ToString();
        }

        /// <summary>
        /// Decoded as UTF-8, as GravarArquivoComTexto writes. Any failure returns an empty list.
        /// </summary>
        public static IList<string> LerArquivoComTextoComLinhasSeparadas(string caminho)
        {
            var lista = new List<string>();
            try
            {
                var arquivo = new StreamReader(caminho, Encoding.UTF8);
                while (!arquivo.EndOfStream)
                {
                    lista.Add(arquivo.ReadLine());
                }
                arquivo.Close();
            }
            catch (Exception)
            {
                return new List<string>();
            }
            return lista;
        }


        /// <summary>
        /// Recupera os bytes da Imagem   
        /// </summary>
        /// <param name="fullFilePath">Caminho da imagem nome da imagem</param>
        /// <returns>Array de bytes do arquivo</returns>
        public static byte[] GetBytesFromFile(string fullFilePath)
        {
            FileStream fs = null;
            try
            {
                // A missing or unreadable file throws to the caller, since there is no catch; the
                // finally block still closes whatever stream was opened.
                fs = File.OpenRead(fullFilePath);
                //create a byte array of file stream length
                byte[] bytes = new byte[fs.Length];
                //read block of bytes from stream into the byte array
                fs.Read(bytes, 0, Convert.ToInt32(fs.Length));
                return bytes;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }
    }
}
