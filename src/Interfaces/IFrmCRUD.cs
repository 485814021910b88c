using System;
using System.Windows.Forms;

namespace LORLEZA.ControleDeAcesso.Interfaces
{
    /// <summary>
    /// Implementa os métodos básicos para um formulário
    /// </summary>
    public interface IFrmCRUD
    {
        /// <summary>
        /// Screens implement these members and wire the two handlers to the grid double-click and
        /// the form load events themselves.
        /// </summary>
        void AppendControls();
        void EditControls();
        void BindGrid();
        void DeleteRecord();
        bool PostRecord();
        void gvwAcesso_DoubleClick(object sender, EventArgs e);
        void frm_Load(object sender, EventArgs e);
    }
}
