/*
 * Keeps an in-memory table of locks that the user edits through the top panel and the grid's
 * Remover cells. The table is written to the XML file only when gravar runs; desfazer reloads the
 * file, and limpar empties the table without touching the file. Each redraw asks the Commodity3
 * service for today's quote of every lock and classifies it with situacao, the same test
 * temMudanca applies directly to the saved file. Opening the form enables the parent's save, undo
 * and clear buttons, and closing it disables them again, so those buttons reach this instance only
 * while it is open. The commodity list is loaded once in abrir and also supplies each commodity's
 * UFs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Estacao.wsCommodityv3;

namespace Estacao
{
    /// <summary>
    /// Market lock: the price locks (commodity, UF, minimum and maximum) the user sets. gravar saves them
    /// in trava.xml beside the program; temMudanca tells whether today's quote has left any saved lock.
    /// </summary>
    public class frmMonitor : frmGrade
    {
        private System.Windows.Forms.Panel painel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox lstCommodity;
        private System.Windows.Forms.ComboBox lstUf;
        private System.Windows.Forms.NumericUpDown txtMinimo;
        private System.Windows.Forms.NumericUpDown txtMaximo;
        private System.Windows.Forms.Button btnIncluir;
        /// <summary>
        /// Starts as an empty table with the lock columns, so limpar, btnIncluir and mostrar work
        /// even before desfazer loads the file.
        /// </summary>
        private DataTable travas = novaTabela();
        /// <summary>
        /// Service rows with at least nome and a semicolon-separated uf column; lstCommodity's
        /// indexes follow this row order.
        /// </summary>
        private DataTable commodities;

        public frmMonitor()
        {
            InitializeComponent();
        }

        protected override void abrir()
        {
            pai.btnMonitorGravar.Enabled = pai.btnMonitorDesfazer.Enabled = pai.btnMonitorLimpar.Enabled = true;
            try
            {
                Commodity3 ws = new Commodity3();
                commodities = ws.listarCommodities().Tables[0];
                ws.Dispose();
                foreach (DataRow r in commodities.Rows)
                    lstCommodity.Items.Add(r["nome"].ToString());
                // Selecting the first item raises SelectedIndexChanged, which fills lstUf, so
                // commodities must be set before this line. An empty list throws here and ends in
                // the status message.
                lstCommodity.SelectedIndex = 0;
            }
            catch (Exception)
            {
                pai.lblStatus.Text = "Não foi possível ler a lista de commodities.";
            }
            // Runs even after a failed list load, so the saved locks are still shown from the
            // file.
            desfazer();
        }

        private void frmMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            pai.btnMonitorGravar.Enabled = pai.btnMonitorDesfazer.Enabled = pai.btnMonitorLimpar.Enabled = false;
        }

        /// <summary>
        /// Column order matters, because btnIncluir adds rows by position as commodity, uf, minimo,
        /// maximo.
        /// </summary>
        private static DataTable novaTabela()
        {
            DataTable dt = new DataTable("trava");
            dt.Columns.Add("commodity", typeof(string));
            dt.Columns.Add("uf", typeof(string));
            dt.Columns.Add("minimo", typeof(decimal));
            dt.Columns.Add("maximo", typeof(decimal));
            return dt;
        }

        private static string arquivo()
        {
            // CodeBase is a URI, and GetDirectoryName leaves its scheme prefix in front of the
            // path.
            string caminho = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\trava.xml";
            // Drops those first six characters to leave a plain file path.
            return caminho.Substring(6, caminho.Length - 6);
        }

        private static DataTable lerTravas()
        {
            DataTable dt = novaTabela();
            try
            {
                // Reading into a table that already has the columns yields minimo and maximo as
                // decimal, which the (decimal) casts in temMudanca and mostrar need.
                dt.ReadXml(arquivo());
            }
            catch (System.IO.IOException)
            {
                // No lock saved yet.
            }
            return dt;
        }

        private static decimal cotacaoHoje(Commodity3 ws, string nome, string uf)
        {
            cliCommodity commodity = new cliCommodity();
            commodity.nome = nome;
            commodity.uf = uf;
            return ws.getCotacaoHoje(commodity);
        }

        /// <summary>
        /// -1 below the minimum, 1 above the maximum, 0 within the lock or with no quote.
        /// </summary>
        private static int situacao(decimal valor, decimal minimo, decimal maximo)
        {
            // A quote of zero or less counts as no quote, so a lock is never flagged when the
            // service has nothing for the day. For minimo 50 and maximo 60, a quote of 48 gives
            // -1, 65 gives 1 and 55 gives 0.
            if (valor <= 0) return 0;
            return valor < minimo ? -1 : valor > maximo ? 1 : 0;
        }

        /// <summary>
        /// Runs off the UI thread: it reads only the file and the service, never the controls.
        /// </summary>
        public bool temMudanca()
        {
            // A single lock out of range is enough, but the loop still queries every lock.
            bool mudou = false;
            try
            {
                Commodity3 ws = new Commodity3();
                foreach (DataRow r in lerTravas().Rows)
                    if (situacao(cotacaoHoje(ws, r["commodity"].ToString(), r["uf"].ToString()), (decimal)r["minimo"], (decimal)r["maximo"]) != 0)
                        mudou = true;
                ws.Dispose();
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the result keeps whatever mudou held when the
                // error struck.
                Historico.gravaLog("Trava de mercado \n" + ex.Message);
            }
            return mudou;
        }

        public void gravar()
        {
            // Overwrites the file with the whole table, schema included, so locks removed or
            // cleared here disappear from the file too.
            travas.WriteXml(arquivo(), XmlWriteMode.WriteSchema);
            pai.lblStatus.Text = "Trava de mercado gravada.";
        }

        public void desfazer()
        {
            // Replaces the table and drops any unsaved change.
            travas = lerTravas();
            mostrar();
        }

        public void limpar()
        {
            // Clears only the in-memory table; the file keeps the old locks until gravar runs.
            travas.Rows.Clear();
            mostrar();
        }

        private void lstCommodity_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstUf.Items.Clear();
            string ufs = commodities.Rows[lstCommodity.SelectedIndex]["uf"].ToString();
            // An empty uf value leaves lstUf empty; "A;B" gives the two items A and B.
            if (ufs != "") lstUf.Items.AddRange(ufs.Split(';'));
            // With no UF the combo is disabled, and btnIncluir then stores an empty UF.
            lstUf.Enabled = lstUf.Items.Count > 0;
            if (lstUf.Enabled) lstUf.SelectedIndex = 0;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Adds values in novaTabela's column order. The new lock is shown at once but is saved
            // only by gravar.
            travas.Rows.Add(lstCommodity.Text, lstUf.Enabled ? lstUf.Text : "", txtMinimo.Value, txtMaximo.Value);
            mostrar();
        }

        private void remover_Click(object sender, EventArgs e)
        {
            // Grid row 0 is the header, so grid row n holds table row n - 1.
            travas.Rows.RemoveAt(((SourceGrid.CellContext)sender).Position.Row - 1);
            mostrar();
        }

        /// <summary>
        /// One row per lock with today's quote: red below the minimum, green above the maximum.
        /// </summary>
        private void mostrar()
        {
            // One header row plus one row per lock, in eight columns: the first holds the row
            // number and the last the Remover cell.
            cabecalho(travas.Rows.Count + 1, new string[] { "", "Commodity", "UF", "Mínimo", "Máximo", "Hoje", "Situação", "" },
                new int[] { 32, 180, 40, 90, 90, 90, 120, 60 });

            SourceGrid.Cells.Controllers.CustomEvents clique = new SourceGrid.Cells.Controllers.CustomEvents();
            // One controller is shared by every Remover cell; the clicked cell's row tells which
            // lock to drop.
            clique.MouseUp += remover_Click;
            Commodity3 ws = new Commodity3();
            for (int i = 0; i < travas.Rows.Count; i++)
            {
                DataRow r = travas.Rows[i];
                decimal minimo = (decimal)r["minimo"], maximo = (decimal)r["maximo"];
                // Stays 0 when the service fails, which situacao treats as no quote, so the row
                // reads Dentro da trava and Hoje is blank.
                decimal hoje = 0;
                try
                {
                    hoje = cotacaoHoje(ws, r["commodity"].ToString(), r["uf"].ToString());
                }
                catch (Exception)
                {
                    // Each failing row sets the message again, and the loop goes on with the other
                    // locks.
                    pai.lblStatus.Text = "Não foi possível ler as cotações.";
                }
                int estado = situacao(hoje, minimo, maximo);
                grade[i + 1, 0] = Planilha.celulaCabecalho((i + 1).ToString());
                grade[i + 1, 1] = new SourceGrid.Cells.Cell(r["commodity"].ToString());
                grade[i + 1, 2] = new SourceGrid.Cells.Cell(r["uf"].ToString());
                grade[i + 1, 3] = new SourceGrid.Cells.Cell(minimo.ToString("#,##0.00"));
                grade[i + 1, 4] = new SourceGrid.Cells.Cell(maximo.ToString("#,##0.00"));
                grade[i + 1, 5] = new SourceGrid.Cells.Cell(hoje > 0 ? hoje.ToString("#,##0.00") : "");
                grade[i + 1, 6] = new SourceGrid.Cells.Cell(estado < 0 ? "Abaixo do mínimo" : estado > 0 ? "Acima do máximo" : "Dentro da trava");
                grade[i + 1, 7] = new SourceGrid.Cells.Cell("Remover");
                grade[i + 1, 7].AddController(clique);
                // Column 1 gets the highlight view. Only Hoje and Situação, columns 5 and 6, take
                // the view for the lock's state; the other columns get the view given by 0.
                for (int j = 1; j < 8; j++) grade[i + 1, j].View = j == 1 ? Celulas.destaque() : Celulas.modelo(j < 5 || j == 7 ? 0 : estado);
            }
            ws.Dispose();
            grade.Refresh();
        }

        private void InitializeComponent()
        {
            this.painel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstCommodity = new System.Windows.Forms.ComboBox();
            this.lstUf = new System.Windows.Forms.ComboBox();
            this.txtMinimo = new System.Windows.Forms.NumericUpDown();
            this.txtMaximo = new System.Windows.Forms.NumericUpDown();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.painel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "Trava de Mercado: avisa quando a cotação de hoje sai da faixa agendada";
            // 
            // painel
            // 
            this.painel.BackColor = System.Drawing.Color.Transparent;
            this.painel.Controls.Add(this.label1);
            this.painel.Controls.Add(this.lstCommodity);
            this.painel.Controls.Add(this.label2);
            this.painel.Controls.Add(this.lstUf);
            this.painel.Controls.Add(this.label3);
            this.painel.Controls.Add(this.txtMinimo);
            this.painel.Controls.Add(this.label4);
            this.painel.Controls.Add(this.txtMaximo);
            this.painel.Controls.Add(this.btnIncluir);
            this.painel.Dock = System.Windows.Forms.DockStyle.Top;
            this.painel.Name = "painel";
            this.painel.Size = new System.Drawing.Size(640, 48);
            this.painel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Text = "Commodity:";
            // 
            // lstCommodity
            // 
            this.lstCommodity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCommodity.Location = new System.Drawing.Point(8, 20);
            this.lstCommodity.Name = "lstCommodity";
            this.lstCommodity.Size = new System.Drawing.Size(180, 21);
            this.lstCommodity.TabIndex = 0;
            this.lstCommodity.SelectedIndexChanged += new System.EventHandler(this.lstCommodity_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(196, 4);
            this.label2.Name = "label2";
            this.label2.Text = "UF:";
            // 
            // lstUf
            // 
            this.lstUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstUf.Location = new System.Drawing.Point(196, 20);
            this.lstUf.Name = "lstUf";
            this.lstUf.Size = new System.Drawing.Size(56, 21);
            this.lstUf.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(260, 4);
            this.label3.Name = "label3";
            this.label3.Text = "Mínimo:";
            // 
            // txtMinimo
            // 
            this.txtMinimo.DecimalPlaces = 2;
            this.txtMinimo.Location = new System.Drawing.Point(260, 20);
            this.txtMinimo.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.Size = new System.Drawing.Size(90, 20);
            this.txtMinimo.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(358, 4);
            this.label4.Name = "label4";
            this.label4.Text = "Máximo:";
            // 
            // txtMaximo
            // 
            this.txtMaximo.DecimalPlaces = 2;
            this.txtMaximo.Location = new System.Drawing.Point(358, 20);
            this.txtMaximo.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.Size = new System.Drawing.Size(90, 20);
            this.txtMaximo.TabIndex = 3;
            // 
            // btnIncluir
            // 
            this.btnIncluir.Location = new System.Drawing.Point(456, 18);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(75, 23);
            this.btnIncluir.TabIndex = 4;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // grade
            // 
            this.grade.TabIndex = 2;
            // 
            // frmMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.painel);
            this.lblTitulo.SendToBack();
            this.Name = "frmMonitor";
            this.Text = "Trava de Mercado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_FormClosing);
            this.painel.ResumeLayout(false);
            this.painel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
