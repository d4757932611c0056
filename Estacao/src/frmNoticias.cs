/*
 * Runs searches through the Noticia service object, which keeps rows per page, current page and
 * selected id between calls, so each setter must precede the call that uses it. The parent main
 * window drives the form: it sets Secao, the dates and the text, and calls buscar or changes the
 * ribbon's lists. In return, this form writes into the ribbon's page list, paging group and status
 * label. A new search rebuilds the page list while paginando suppresses the callback this causes;
 * a page change only refills the list. Selecting an item reads the news by its id into the labels
 * and text box below.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Estacao.wsNoticia;

namespace Estacao
{
    /// <summary>
    /// News of the period and section (Secao 0 is every section), only those holding the text when there
    /// is one, paged by the ribbon's page and rows-per-page lists; the chosen item is read below the list.
    /// </summary>
    public class frmNoticias : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ListView lstNoticias;
        private System.Windows.Forms.ColumnHeader colData;
        private System.Windows.Forms.ColumnHeader colEditoria;
        private System.Windows.Forms.ColumnHeader colTitulo;
        private System.Windows.Forms.Label lblNoticiaTitulo;
        private System.Windows.Forms.Label lblNoticiaData;
        private System.Windows.Forms.TextBox txtTexto;
        private frmMain pai;
        private Boot.UI.SimpleTabPage tp = new Boot.UI.SimpleTabPage();
        /// <summary>
        /// One service instance serves both listing and reading, so its paging and id settings
        /// persist across calls.
        /// </summary>
        private Noticia ws = new Noticia();
        private string texto = "";
        private int linhasPorPagina = 25;
        private bool paginando;
        public int Secao;

        public DateTime dtInicial { get; set; }

        public DateTime dtFinal { get; set; }

        /// <summary>
        /// Aliases of dtInicial and dtFinal; both pairs read and write the same values.
        /// </summary>
        public DateTime DataInicial
        {
            get { return dtInicial; }
            set { dtInicial = value; }
        }

        public DateTime DataFinal
        {
            get { return dtFinal; }
            set { dtFinal = value; }
        }

        public frmNoticias()
        {
            InitializeComponent();
        }

        private void frmNoticias_Load(object sender, EventArgs e)
        {
            pai = (frmMain)this.MdiParent;
            tp.BackColor = Color.FromArgb(213, 226, 242);
            tp.Name = "frmNoticias";
            tp.Text = this.Text;
            pai.adicionarTarefa(tp);
            // Index 0 gives 25 rows, 1 gives 50 and 2 gives 75; this call also runs the first
            // search.
            setLinhasporPagina((pai.lstNotLinhasPorPag.SelectedIndex + 1) * 25);
        }

        private void frmNoticias_Activated(object sender, EventArgs e)
        {
            // Keeps the parent's task tab in step with the active child window.
            pai.ativarTarefa(tp);
        }

        private void frmNoticias_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.removerTarefa(tp);
            // The paging group is enabled again only by the next new search.
            pai.grpNotPaginacao.Enabled = false;
        }

        /// <summary>
        /// An empty text lists by section and period alone.
        /// </summary>
        public void setTexto(string novoTexto)
        {
            texto = novoTexto;
        }

        /// <summary>
        /// Starts at page 1 and rebuilds the page list, which is needed after setTexto or after a
        /// change of section or dates.
        /// </summary>
        public void buscar()
        {
            listar(1, true);
        }

        public void setPagina(int pagina)
        {
            // Refilling the ribbon's page list selects its first item, which calls back here.
            if (!paginando) listar(pagina, false);
        }

        /// <summary>
        /// A new page size changes the page count, so page 1 is listed as a new search.
        /// </summary>
        public void setLinhasporPagina(int linhas)
        {
            linhasPorPagina = linhas;
            listar(1, true);
        }

        /// <summary>
        /// Lists one page; a new search also fills the ribbon's page list, one item per page.
        /// </summary>
        private void listar(int pagina, bool novaBusca)
        {
            Cursor = Cursors.WaitCursor;
            // Read again on every call so the parent is known even if this runs before Load.
            pai = (frmMain)this.MdiParent;
            try
            {
                // Both settings must come before the list call, which returns only that page.
                ws.setLinhasPorPagina(linhasPorPagina);
                ws.setPaginaAtual(pagina);
                // A non-empty text selects the text search; otherwise only section and period
                // filter the list.
                DataSet ds = texto.Length > 0
                    ? ws.listarTextoPeriodo(Secao, dtInicial, dtFinal, texto)
                    : ws.listarSecaoPeriodo(Secao, dtInicial, dtFinal);
                lstNoticias.BeginUpdate();
                lstNoticias.Items.Clear();
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    ListViewItem item = lstNoticias.Items.Add(((DateTime)r["data"]).ToString("dd/MM/yyyy HH:mm"));
                    item.SubItems.Add(r["secao"].ToString());
                    item.SubItems.Add(r["titulo"].ToString());
                    // The id kept in Tag is cast to int when the item is selected.
                    item.Tag = r["id"];
                }
                lstNoticias.EndUpdate();
                this.Text = texto.Length > 0 ? "Notícias - \"" + texto + "\"" : "Notícias";
                // getNumeroLinhas gives the total found, not the number of rows on this page.
                lblTitulo.Text = this.Text + " (" + ws.getNumeroLinhas() + " encontradas)";
                tp.Text = this.Text;
                if (novaBusca)
                {
                    // Adding items and setting SelectedIndex raise the ribbon's page change, which
                    // setPagina ignores while this flag is true. With 3 pages, the list gets 1, 2
                    // and 3, and page 1 stays on screen without a second query.
                    paginando = true;
                    pai.lstNotPaginaAtual.Items.Clear();
                    for (int i = 1; i <= ws.getPaginasTotal(); i++)
                        pai.lstNotPaginaAtual.Items.Add(i.ToString());
                    if (pai.lstNotPaginaAtual.Items.Count > 0)
                        pai.lstNotPaginaAtual.SelectedIndex = 0;
                    paginando = false;
                    pai.grpNotPaginacao.Enabled = true;
                }
                pai.lblStatus.Text = "Concluído.";
            }
            catch (Exception)
            {
                // Reset here so a failure while filling the page list does not block later page
                // changes.
                paginando = false;
                pai.lblStatus.Text = "Não foi possível ler as notícias.";
            }
            Cursor = Cursors.Default;
        }

        private void lstNoticias_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, for instance when the
            // list is refilled.
            if (lstNoticias.SelectedItems.Count == 0)
                return;
            Cursor = Cursors.WaitCursor;
            try
            {
                ws.setId((int)lstNoticias.SelectedItems[0].Tag);
                // When ler returns false, the previous item's title, date and text stay on screen.
                if (ws.ler())
                {
                    lblNoticiaTitulo.Text = ws.getTitulo();
                    lblNoticiaData.Text = ws.getData().ToString("dd/MM/yyyy HH:mm") + " - " + ws.getNomeSecao();
                    txtTexto.Text = ws.getTexto();
                }
            }
            catch (Exception)
            {
                pai.lblStatus.Text = "Não foi possível ler a notícia.";
            }
            Cursor = Cursors.Default;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lstNoticias = new System.Windows.Forms.ListView();
            this.colData = new System.Windows.Forms.ColumnHeader();
            this.colEditoria = new System.Windows.Forms.ColumnHeader();
            this.colTitulo = new System.Windows.Forms.ColumnHeader();
            this.lblNoticiaTitulo = new System.Windows.Forms.Label();
            this.lblNoticiaData = new System.Windows.Forms.Label();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(720, 24);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Notícias";
            // 
            // lstNoticias
            // 
            this.lstNoticias.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colData,
            this.colEditoria,
            this.colTitulo});
            this.lstNoticias.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstNoticias.FullRowSelect = true;
            this.lstNoticias.HideSelection = false;
            this.lstNoticias.MultiSelect = false;
            this.lstNoticias.Name = "lstNoticias";
            this.lstNoticias.Size = new System.Drawing.Size(720, 220);
            this.lstNoticias.TabIndex = 1;
            this.lstNoticias.View = System.Windows.Forms.View.Details;
            this.lstNoticias.SelectedIndexChanged += new System.EventHandler(this.lstNoticias_SelectedIndexChanged);
            this.colData.Text = "Data";
            this.colData.Width = 110;
            this.colEditoria.Text = "Editoria";
            this.colEditoria.Width = 120;
            this.colTitulo.Text = "Título";
            this.colTitulo.Width = 470;
            // 
            // lblNoticiaTitulo
            // 
            this.lblNoticiaTitulo.BackColor = System.Drawing.Color.White;
            this.lblNoticiaTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoticiaTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoticiaTitulo.Name = "lblNoticiaTitulo";
            this.lblNoticiaTitulo.Size = new System.Drawing.Size(720, 24);
            this.lblNoticiaTitulo.TabIndex = 2;
            // 
            // lblNoticiaData
            // 
            this.lblNoticiaData.BackColor = System.Drawing.Color.White;
            this.lblNoticiaData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoticiaData.Name = "lblNoticiaData";
            this.lblNoticiaData.Size = new System.Drawing.Size(720, 16);
            this.lblNoticiaData.TabIndex = 3;
            // 
            // txtTexto
            // 
            this.txtTexto.BackColor = System.Drawing.Color.White;
            this.txtTexto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.ReadOnly = true;
            this.txtTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTexto.TabIndex = 4;
            // 
            // frmNoticias
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(193)))), ((int)(((byte)(232)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(736, 460);
            this.Controls.Add(this.txtTexto);
            this.Controls.Add(this.lblNoticiaData);
            this.Controls.Add(this.lblNoticiaTitulo);
            this.Controls.Add(this.lstNoticias);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmNoticias";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Text = "Notícias";
            this.Load += new System.EventHandler(this.frmNoticias_Load);
            this.Activated += new System.EventHandler(this.frmNoticias_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNoticias_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
