// Stand-in for DevExpress's option and appearance types (see XtraEditors.cs): plain values that
// the WinForms controls of this folder read when they show themselves.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        /// <summary>Formats the value as String.Format would with this format string.</summary>
        public string Format(object valor)
        {
            return valor == null || FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)
                ? valor?.ToString() : string.Format("{0:" + FormatString + "}", valor);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        /// <summary>Kept for the callers; this stand-in makes no threading checks.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
