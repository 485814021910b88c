// Stand-in for DevExpress's grid (see XtraEditors.cs): a DataGridView showing, for each row of its
// DataSource, the visible columns of its MainView; field names may be paths such as "A.B".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        /// <summary>The value of FieldName in the row, following each "." to a nested property.</summary>
        public object ValorDe(object linha)
        {
            foreach (var nome in FieldName.Split('.'))
                linha = linha?.GetType().GetProperty(nome)?.GetValue(linha, null);
            return linha;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowViewCaption { get; set; }
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string ViewCaption { get; set; }

        /// <summary>Once the designer has set the columns, the grid shows them.</summary>
        public override void EndInit()
        {
            // Columns reach the grid only here. In this stub a column added to Columns after
            // EndInit is never shown, unlike DevExpress, where the grid shows columns added at any
            // time.
            GridControl?.MostraColunas(this);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private GridView vista;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public BaseView MainView
        {
            get => vista;
            // In this stub a view that is not a GridView is dropped and MainView reads back null,
            // unlike DevExpress, which keeps whatever BaseView is assigned.
            set => vista = value as GridView;
        }

        internal void MostraColunas(GridView view)
        {
            if (view != vista)
                return;
            Columns.Clear();
            foreach (var coluna in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var celula = new DataGridViewTextBoxColumn { HeaderText = coluna.Caption, Width = coluna.Width, Tag = coluna };
                if (coluna.AppearanceCell.Options.UseTextOptions && coluna.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                    celula.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Columns.Add(celula);
            }
            AllowUserToAddRows = view.OptionsBehavior.AllowAddRows == DefaultBoolean.True;
            AllowUserToDeleteRows = view.OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            ReadOnly = !view.OptionsBehavior.Editable;
        }

        /// <summary>The text of a cell: its column's field in the row, in the column's format.</summary>
        public string TextoDaCelula(int linha, int coluna)
        {
            var gridColumn = (GridColumn)Columns[coluna].Tag;
            return gridColumn.DisplayFormat.Format(gridColumn.ValorDe(Rows[linha].DataBoundItem));
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].Tag is GridColumn)
            {
                e.Value = TextoDaCelula(e.RowIndex, e.ColumnIndex);
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }
    }
}
