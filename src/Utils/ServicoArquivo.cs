/*
 * File inspection helpers that read a file's assembly version or compute its MD5 hash as lowercase
 * hex, returning a fallback value instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class ServicoArquivo
    {        
        public static string GetVersion(string fileName)
        {
            Assembly dll;
            try
            {
                // LoadFrom loads the assembly into the current application domain, where it
                // remains; any load failure, such as a file that is not an assembly, gives an
                // empty string.
                dll = Assembly.LoadFrom(fileName);
            }
            catch (Exception)
            {
                return string.Empty;
            }
            if (dll != null)
                return dll.GetName().Version.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Retorna o md5 a partir do arquivo informado
        /// </summary>
        /// <param name="fileName">Arquivo a ser calculado o MD5</param>
        /// <returns></returns>
        public static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                byte[] retVal;
                using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (MD5 md5 = new MD5CryptoServiceProvider())
                    retVal = md5.ComputeHash(file);

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // "x2" writes each byte as two lowercase hex digits, so the 16-byte hash
                    // becomes a 32-character string.
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                // Any failure, such as a missing or locked file, yields null rather than an empty
                // string.
                return null;
            }
        }
    }
}
