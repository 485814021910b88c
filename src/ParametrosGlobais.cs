/*
 * Collects application-wide values in one static class: install paths, the running version, read
 * and write helpers for a per-user registry key and for the application settings store, and
 * assembly metadata read from attributes. The three version methods each call VersaoClickOnce and
 * fall back in their catch blocks when it throws, so they agree on whether ClickOnce is present.
 * FormPrincipal and ContextoSingleton are shared mutable statics that are assigned from outside
 * this class.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Deployment.Application;
using System.Drawing.Printing;
using Microsoft.Win32;



using LORLEZA.ControleDeAcesso.Repositorio;
using LORLEZA.ControleDeAcesso.Utils;


namespace LORLEZA.ControleDeAcesso
{
    static class ParametrosGlobais
    {
        public const string NomeDaAplicacao = "ControleDeAcesso";

        public static Forms.FrmMain FormPrincipal { get; set; }

        /// <summary>
        /// CaminhoApp already ends in a separator, and Path.Combine joins the file name without
        /// doubling it.
        /// </summary>
        public static string CaminhoDoBancoLocal => Path.Combine(CaminhoApp, "cdadb.dat");

        public static string CaminhoApp {
            get {
                // Appends the directory separator only when StartupPath does not already end with
                // one; for example "C:\App" becomes "C:\App\", while "C:\App\" stays unchanged.
                return Application.StartupPath + (Application.StartupPath.Substring(Application.StartupPath.Length - 1, 1) != Path.DirectorySeparatorChar.ToString() ? Path.DirectorySeparatorChar.ToString() : "");
            }
        }

        /// <summary>
        /// Kept in a method of its own so that a runtime without ClickOnce (Mono has no
        /// ApplicationDeployment) fails here, inside the callers' try blocks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Version VersaoClickOnce()
        {
            return ApplicationDeployment.CurrentDeployment.CurrentVersion;
        }

        public static string VersaoAtual_String()
        {
            try
            {
                return VersaoClickOnce().ToString();
            }
            catch (Exception)
            {
                // Without ClickOnce, the version comes from the assembly's product version string
                // instead.
                return Application.ProductVersion;
            }
        }

        public static Version VersaoAtual_Version()
        {
            Version versao = null;
            try
            {
                versao = VersaoClickOnce();
            }
            catch (Exception)
            {
                // This parse sits outside any try, so a ProductVersion that Version cannot parse
                // throws to the caller.
                versao = new Version(Application.ProductVersion);
            }
            return versao;
        }

        public static string VersaoAtual_FormatoInstalacao()
        {
            try
            {
                // The returned version is discarded; the call only tests whether a ClickOnce
                // deployment exists, giving "RTM" when it does and "LCL" when it throws.
                VersaoClickOnce();
                return "RTM";
            }
            catch (Exception)
            {
                return "LCL";
            }
        }


        internal static object RetornaValorRegistro(string chave)
        {
            // CreateSubKey opens the key under HKEY_CURRENT_USER, or creates it when it is
            // missing, so even a read can create the key; a null key yields null.
            using (var pasta = Registry.CurrentUser.CreateSubKey(NomeDaAplicacao))
            {
                if (pasta != null)
                {
                    // Returns null when no value with this name exists under the key.
                    return pasta.GetValue(chave, null);
                }
                return null;
            }
        }

        internal static void GravaValorRegistro(string chave, object valor)
        {
            using (var pasta = Registry.CurrentUser.CreateSubKey(NomeDaAplicacao))
            {
                if (pasta != null)
                {
                    // SetValue picks the registry value kind from the runtime type of valor.
                    pasta.SetValue(chave, valor);
                }
            }
        }

        internal static object RetornaValorAppConfig(string chave)
        {
            // Trim runs before the blank check, so a null chave throws instead of returning null.
            chave = chave.Trim();
            return string.IsNullOrWhiteSpace(chave) ? null : Properties.Settings.Default[chave];
        }

        internal static void GravaValorAppConfig(string chave, object valor)
        {
            chave = chave.Trim();
            if (string.IsNullOrWhiteSpace(chave)) return;
            Properties.Settings.Default[chave] = valor;
            // Save writes every pending settings change, not only this key, each time it is
            // called.
            Properties.Settings.Default.Save();
        }

        public static string AssemblyTitle {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0) {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "") {
                        return titleAttribute.Title;
                    }
                }
                // Used when no non-empty title attribute exists; the fallback takes the assembly's
                // file name without extension from its CodeBase.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion {
            // This is the assembly's own version, which can differ from VersaoAtual_String under a
            // ClickOnce deployment.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public static string AssemblyDescription {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyProduct {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string AssemblyCompany {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }


        /// <summary>
        /// Public mutable static, null until some caller assigns it, after which every user shares
        /// that one context instance.
        /// </summary>
        public static ContextoSQLite ContextoSingleton = null;



    }
}
