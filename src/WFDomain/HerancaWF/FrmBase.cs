using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;

namespace WFDomain.HerancaWF
{
    /// <summary>
    /// Base of every screen: the shared menu image list and the two validation providers.
    /// </summary>
    public class FrmBase : XtraForm
    {
        private IContainer componentesBase = new Container();
        protected ImageList imgMenu;
        protected DXValidationProvider dxvError;
        protected DXValidationProvider dxvRequired;

        public FrmBase()
        {
            imgMenu = new ImageList(componentesBase) { ColorDepth = ColorDepth.Depth32Bit };
            dxvError = new DXValidationProvider(componentesBase);
            dxvRequired = new DXValidationProvider(componentesBase);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// A visible grid column showing campo (a property path such as "A.B") under titulo.
        /// </summary>
        protected static GridColumn CriaColuna(string titulo, string campo, int largura, int indice)
        {
            return new GridColumn { Caption = titulo, FieldName = campo, Width = largura, Visible = true, VisibleIndex = indice };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                componentesBase.Dispose();
            base.Dispose(disposing);
        }
    }
}
