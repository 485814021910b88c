/*
 * Lists keypad events for a date range and one person choice in a read-only grid. On load the
 * person combo gets a blank Usuario first, then the people in memory-slot order, and a search runs
 * at once. Each search asks ServicoEventoLog for the events. It then attaches to each event the
 * Evento-category Dominio whose ValorInt equals the event code, which the grid shows through
 * EventoDominio.Descricao.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// Report of the events between two whole days, of one person or of all ("Todos os Usuários").
    /// </summary>
    public class FrmEventos : WFDomain.HerancaWF.FrmBase
    {
        public FrmEventos()
        {
            InitializeComponent();
        }

        private void FrmEventos_Load(object sender, EventArgs e)
        {
            // The blank Usuario gives Memoria 0, the value the search sends when no single person
            // is chosen.
            var usuarios = new List<Usuario> { new Usuario() };
            usuarios.AddRange(new ServicoUsuario().BuscaTodos().OrderBy(p => p.Memoria));
            cboUsuario.DisplayMember = "NomeUsuarioComboRelatorio";
            cboUsuario.ValueMember = "Memoria";
            cboUsuario.DataSource = usuarios;
            btnPesquisar_Click(sender, e);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            var servicoDominio = new ServicoDominio();
            // The end is the last tick of dtFim's day, so whole days are searched. Picking day 1
            // to day 3 searches from day 1 at 00:00 to day 3 at 23:59:59.9999999. A null
            // SelectedValue falls back to 0.
            var eventos = new ServicoEventoLog().BuscaEventosPorDataEUsuario(dtInicio.Value.Date, dtFim.Value.Date.AddDays(1).AddTicks(-1), (int)(cboUsuario.SelectedValue ?? 0));
            // One lookup is made per event, before binding, so the description column has its data
            // when the grid reads it.
            foreach (var evento in eventos)
                evento.EventoDominio = servicoDominio.BuscaTodosDaCategoriaValorInt("Evento", evento.Evento);
            eventoLogBindingSource.DataSource = eventos;
        }

        private void InitializeComponent()
        {
            this.dtInicio = new DateTimePicker();
            this.dtFim = new DateTimePicker();
            this.cboUsuario = new ComboBox();
            this.btnPesquisar = new SimpleButton();
            this.panFiltro = new PanelControl();
            this.gcEventos = new GridControl();
            this.gvEventos = new GridView();
            this.eventoLogBindingSource = new BindingSource();
            this.gvEventos.BeginInit();
            this.SuspendLayout();
            // 
            // panFiltro
            // 
            this.panFiltro.Dock = DockStyle.Top;
            this.panFiltro.Height = 60;
            this.panFiltro.Controls.Add(new LabelControl { Location = new Point(12, 8), Text = "De:" });
            this.panFiltro.Controls.Add(new LabelControl { Location = new Point(140, 8), Text = "Até:" });
            this.panFiltro.Controls.Add(new LabelControl { Location = new Point(268, 8), Text = "Usuário:" });
            this.panFiltro.Controls.Add(this.dtInicio);
            this.panFiltro.Controls.Add(this.dtFim);
            this.panFiltro.Controls.Add(this.cboUsuario);
            this.panFiltro.Controls.Add(this.btnPesquisar);
            // 
            // dtInicio, dtFim
            // 
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new Point(12, 27);
            this.dtInicio.Size = new Size(120, 20);
            this.dtInicio.Value = DateTime.Today.AddDays(-30);
            this.dtFim.Format = DateTimePickerFormat.Short;
            this.dtFim.Location = new Point(140, 27);
            this.dtFim.Size = new Size(120, 20);
            // 
            // cboUsuario
            // 
            this.cboUsuario.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUsuario.Location = new Point(268, 27);
            this.cboUsuario.Size = new Size(250, 21);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new Point(530, 24);
            this.btnPesquisar.Size = new Size(100, 26);
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // gcEventos
            // 
            this.gcEventos.DataSource = this.eventoLogBindingSource;
            this.gcEventos.Dock = DockStyle.Fill;
            this.gcEventos.MainView = this.gvEventos;
            this.gcEventos.Name = "gcEventos";
            // 
            // gvEventos
            // 
            this.gvEventos.Columns.AddRange(new[] {
                CriaColuna("Horário", "DataHora", 120, 0),
                CriaColuna("Evento", "EventoDominio.Descricao", 220, 1),
                CriaColuna("Memória", "Memoria", 70, 2),
                CriaColuna("Nome do Usuário", "NomeUsuarioCalculado", 240, 3) });
            this.gvEventos.Columns[0].DisplayFormat.FormatString = "g";
            this.gvEventos.Columns[0].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvEventos.Columns[2].DisplayFormat.FormatString = "000";
            this.gvEventos.Columns[2].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvEventos.GridControl = this.gcEventos;
            this.gvEventos.OptionsBehavior.Editable = false;
            // 
            // FrmEventos
            // 
            this.ClientSize = new Size(700, 480);
            this.Controls.Add(this.gcEventos);
            this.Controls.Add(this.panFiltro);
            this.Name = "FrmEventos";
            this.Text = "Relatório de Eventos";
            this.Load += new EventHandler(this.FrmEventos_Load);
            this.gvEventos.EndInit();
            this.ResumeLayout(false);
        }

        private DateTimePicker dtInicio;
        private DateTimePicker dtFim;
        private ComboBox cboUsuario;
        private SimpleButton btnPesquisar;
        private PanelControl panFiltro;
        private GridControl gcEventos;
        private GridView gvEventos;
        private BindingSource eventoLogBindingSource;
    }
}
