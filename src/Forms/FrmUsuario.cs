/*
 * Edits the people stored in the keypad's memory slots. A read-only grid fills the form, and a
 * right-hand panel of editors holds one person at a time. idAtual links the editors to a stored
 * record, with 0 meaning a new one: MostraUsuario sets it, PostRecord saves a Usuario built from
 * the editors, and DeleteRecord removes the record by that Id. The period combos are filled on
 * load before BindGrid runs, because BindGrid reads their lists for the grid's period
 * descriptions.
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
using LORLEZA.ControleDeAcesso.Exceptions;
using LORLEZA.ControleDeAcesso.Interfaces;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// Lists, adds, edits (double-click on the grid), saves and deletes the people of the keypad's
    /// memory slots.
    /// </summary>
    public class FrmUsuario : WFDomain.HerancaWF.FrmBase, IFrmCRUD
    {
        /// <summary>Id of the person in the editors; 0 while a new one is typed.</summary>
        private int idAtual;

        public FrmUsuario()
        {
            InitializeComponent();
        }

        public void frm_Load(object sender, EventArgs e)
        {
            // Both combos show Descricao and return ValorInt, the code kept in
            // Usuario.PeriodoSemana and PeriodoHorario.
            cboPeriodoSemana.DisplayMember = cboPeriodoHorario.DisplayMember = "Descricao";
            cboPeriodoSemana.ValueMember = cboPeriodoHorario.ValueMember = "ValorInt";
            cboPeriodoSemana.DataSource = new ServicoDominio().BuscaTodosDaCategoria("PeriodoSemana");
            cboPeriodoHorario.DataSource = new ServicoDominio().BuscaTodosDaCategoria("PeriodoHorario");
            BindGrid();
            AppendControls();
        }

        public void gvwAcesso_DoubleClick(object sender, EventArgs e)
        {
            EditControls();
        }

        public void BindGrid()
        {
            // The period descriptions come from the lists the choices were loaded with.
            var semanas = (List<Dominio>)cboPeriodoSemana.DataSource;
            // These casts need the DataSource set in frm_Load to be a List<Dominio>.
            var horarios = (List<Dominio>)cboPeriodoHorario.DataSource;
            var usuarios = new ServicoUsuario().BuscaTodos().OrderBy(p => p.Memoria).ToList();
            foreach (var usuario in usuarios)
            {
                // A code with no matching entry leaves the Dominio null.
                usuario.PeriodoSemanaDominio = semanas.FirstOrDefault(p => p.ValorInt == usuario.PeriodoSemana);
                usuario.PeriodoHorarioDominio = horarios.FirstOrDefault(p => p.ValorInt == usuario.PeriodoHorario);
            }
            usuarioBindingSource.DataSource = usuarios;
            // BindGrid runs after each save and each delete, so the sector choices are reloaded
            // along with the grid.
            cboSetor.DataSource = new ServicoUsuario().RetornaItensComboSetor();
        }

        /// <summary>Empties the editors for a new person.</summary>
        public void AppendControls()
        {
            MostraUsuario(new Usuario());
        }

        /// <summary>Fills the editors with the person of the grid's current row.</summary>
        public void EditControls()
        {
            // Current is null when the grid has no rows, and then nothing changes.
            if (usuarioBindingSource.Current is Usuario usuario)
                MostraUsuario(usuario);
        }

        private void MostraUsuario(Usuario usuario)
        {
            idAtual = usuario.Id;
            // Memoria 0 shows as an empty box, and an empty box parses back to 0 in PostRecord.
            txtMemoria.Text = usuario.Memoria == 0 ? "" : usuario.Memoria.ToString();
            txtNome.Text = usuario.Nome;
            txtSenha.Text = usuario.Senha;
            cboPeriodoSemana.SelectedValue = usuario.PeriodoSemana;
            // A code of 0 forces an empty selection instead of keeping the previous choice.
            if (usuario.PeriodoSemana == 0) cboPeriodoSemana.SelectedIndex = -1;
            cboPeriodoHorario.SelectedValue = usuario.PeriodoHorario;
            if (usuario.PeriodoHorario == 0) cboPeriodoHorario.SelectedIndex = -1;
            cboSetor.Text = usuario.Setor;
            txtEmail.Text = usuario.Email;
            txtTelefone.Text = usuario.Telefone;
            mmeObservacoes.Text = usuario.Observacoes;
            picFoto.EditValue = usuario.Foto;
            // Delete is enabled only for a person that has an Id.
            btnExcluir.Enabled = idAtual != 0;
        }

        /// <summary>
        /// Saves the editors' person through ServicoUsuario; a validation message is shown and the
        /// edits stay.
        /// </summary>
        public bool PostRecord()
        {
            // Blank or non-numeric memory text becomes 0, and an empty combo selection also gives
            // 0. The photo cast works because picFoto stores a byte array.
            var usuario = new Usuario()
            {
                Id = idAtual,
                Memoria = int.TryParse(txtMemoria.Text, out int memoria) ? memoria : 0,
                Nome = txtNome.Text,
                Senha = txtSenha.Text,
                PeriodoSemana = (int?)cboPeriodoSemana.SelectedValue ?? 0,
                PeriodoHorario = (int?)cboPeriodoHorario.SelectedValue ?? 0,
                Setor = cboSetor.Text,
                Email = txtEmail.Text,
                Telefone = txtTelefone.Text,
                Observacoes = mmeObservacoes.Text,
                Foto = (byte[])picFoto.EditValue
            };
            // Only ValidacaoCampoException is caught here; any other exception from Salvar passes
            // up to the Salvar button's handler.
            try
            {
                new ServicoUsuario().Salvar(usuario);
            }
            catch (ValidacaoCampoException ex)
            {
                MessageBox.Show(ex.Message, Text);
                return false;
            }
            BindGrid();
            // MostraUsuario resets idAtual from usuario.Id, so it takes whatever Id the object
            // holds after Salvar.
            MostraUsuario(usuario);
            return true;
        }

        public void DeleteRecord()
        {
            // There is nothing to delete while a new person is being typed.
            if (idAtual == 0)
                return;
            // The default button is No, so pressing Enter keeps the record.
            if (MessageBox.Show("Deseja excluir o usuário " + txtNome.Text + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            new ServicoUsuario().Excluir(idAtual);
            BindGrid();
            AppendControls();
        }

        /// <summary>
        /// Adds the label at (x, y) and the editor 17 pixels below it. TabIndex is the control
        /// count after the label is added, so txtMemoria gets 1 and txtSenha gets 3, and tab order
        /// follows creation order.
        /// </summary>
        private T CriaEditor<T>(T editor, string titulo, int x, int y, int largura) where T : Control
        {
            panEditores.Controls.Add(new LabelControl { Location = new Point(x, y), Text = titulo });
            editor.Location = new Point(x, y + 17);
            editor.Width = largura;
            editor.TabIndex = panEditores.Controls.Count;
            panEditores.Controls.Add(editor);
            return editor;
        }

        private SimpleButton CriaBotao(string texto, int x, int y, EventHandler clique)
        {
            var botao = new SimpleButton { Text = texto, Location = new Point(x, y), Size = new Size(84, 28) };
            botao.Click += clique;
            panEditores.Controls.Add(botao);
            return botao;
        }

        /// <summary>
        /// The double-click handler is attached to the GridControl and loads the current row.
        /// picFoto's ByteArray store mode gives the byte[] that MostraUsuario and PostRecord use.
        /// </summary>
        private void InitializeComponent()
        {
            this.usuarioBindingSource = new BindingSource();
            this.gcUsuarios = new GridControl();
            this.gvwAcesso = new GridView();
            this.panEditores = new PanelControl();
            this.gvwAcesso.BeginInit();
            this.SuspendLayout();
            // 
            // panEditores
            // 
            this.panEditores.Dock = DockStyle.Right;
            this.panEditores.Width = 400;
            this.txtMemoria = CriaEditor(new TextEdit(), "Memória:", 12, 10, 80);
            this.txtMemoria.Properties.MaxLength = 3;
            this.txtSenha = CriaEditor(new TextEdit(), "Senha (4 números):", 110, 10, 100);
            this.txtSenha.Properties.MaxLength = 4;
            this.txtNome = CriaEditor(new TextEdit(), "Nome:", 12, 52, 370);
            this.txtNome.Properties.MaxLength = 100;
            this.cboPeriodoSemana = CriaEditor(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "Período da Semana:", 12, 94, 180);
            this.cboPeriodoHorario = CriaEditor(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "Período de Horário:", 202, 94, 180);
            this.cboSetor = CriaEditor(new ComboBox(), "Setor:", 12, 136, 370);
            this.cboSetor.MaxLength = 100;
            this.txtEmail = CriaEditor(new TextEdit(), "E-mail:", 12, 178, 250);
            this.txtEmail.Properties.MaxLength = 100;
            this.txtTelefone = CriaEditor(new TextEdit(), "Telefone:", 272, 178, 110);
            this.txtTelefone.Properties.MaxLength = 15;
            this.mmeObservacoes = CriaEditor(new MemoEdit(), "Observações:", 12, 220, 200);
            this.mmeObservacoes.Height = 120;
            this.mmeObservacoes.Properties.MaxLength = 4000;
            this.picFoto = CriaEditor(new PictureEdit(), "Foto:", 222, 220, 160);
            this.picFoto.Height = 120;
            this.picFoto.Properties.NullText = "Sem foto";
            this.picFoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            CriaBotao("&Procurar", 222, 362, (s, e) => picFoto.LoadImage()).Width = 78;
            CriaBotao("&Limpar", 304, 362, (s, e) => picFoto.EditValue = null).Width = 78;
            CriaBotao("&Novo", 12, 410, (s, e) => AppendControls());
            CriaBotao("&Salvar", 104, 410, (s, e) => PostRecord());
            this.btnExcluir = CriaBotao("&Excluir", 196, 410, (s, e) => DeleteRecord());
            CriaBotao("&Fechar", 298, 410, (s, e) => Close());
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.DataSource = this.usuarioBindingSource;
            this.gcUsuarios.Dock = DockStyle.Fill;
            this.gcUsuarios.MainView = this.gvwAcesso;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.DoubleClick += new EventHandler(this.gvwAcesso_DoubleClick);
            // 
            // gvwAcesso
            // 
            this.gvwAcesso.Columns.AddRange(new[] {
                CriaColuna("Memória", "Memoria", 60, 0),
                CriaColuna("Nome", "Nome", 160, 1),
                CriaColuna("Setor", "Setor", 100, 2),
                CriaColuna("Período da Semana", "PeriodoSemanaDominio.Descricao", 120, 3),
                CriaColuna("Período de Horário", "PeriodoHorarioDominio.Descricao", 120, 4),
                CriaColuna("Telefone", "Telefone", 90, 5),
                CriaColuna("E-mail", "Email", 140, 6),
                CriaColuna("Foto", "IndicadorPossuiFoto", 45, 7) });
            this.gvwAcesso.Columns[0].DisplayFormat.FormatString = "000";
            this.gvwAcesso.Columns[0].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvwAcesso.GridControl = this.gcUsuarios;
            this.gvwAcesso.OptionsBehavior.Editable = false;
            // 
            // FrmUsuario
            // 
            this.ClientSize = new Size(1000, 460);
            this.Controls.Add(this.gcUsuarios);
            this.Controls.Add(this.panEditores);
            this.Name = "FrmUsuario";
            this.Text = "Cadastro de Usuários";
            this.Load += new EventHandler(this.frm_Load);
            this.gvwAcesso.EndInit();
            this.ResumeLayout(false);
        }

        private BindingSource usuarioBindingSource;
        private GridControl gcUsuarios;
        private GridView gvwAcesso;
        private PanelControl panEditores;
        private TextEdit txtMemoria;
        private TextEdit txtSenha;
        private TextEdit txtNome;
        private ComboBox cboPeriodoSemana;
        private ComboBox cboPeriodoHorario;
        private ComboBox cboSetor;
        private TextEdit txtEmail;
        private TextEdit txtTelefone;
        private MemoEdit mmeObservacoes;
        private PictureEdit picFoto;
        private SimpleButton btnExcluir;
    }
}
