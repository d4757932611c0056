/*
 * Converts a typed value between units of weight, area or currency: the chosen quantity's row of
 * unit names fills both lists, and the result is value times the source factor divided by the
 * target factor from the matching row of fatores. On load the form selects the first quantity,
 * then asks the Commodity3 service for recent dollar quotes and stores the latest one in the
 * currency row. If that fails the factor stays 0 and currency conversions are refused.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Estacao.wsCommodityv3;

namespace Estacao
{
    /// <summary>
    /// AgroCalc: converts farm weights and areas, and currencies at the commercial dollar rate read from
    /// the quotes service.
    /// </summary>
    public class frmCalc : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblGrandeza;
        private System.Windows.Forms.ComboBox lstGrandeza;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.ComboBox lstDe;
        private System.Windows.Forms.Label lblPara;
        private System.Windows.Forms.ComboBox lstPara;
        private System.Windows.Forms.Button btnConverter;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Label lblCotacao;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.ErrorProvider erro;

        /// <summary>
        /// Row order must match the items of lstGrandeza (Peso, Área, Moeda), and each row must
        /// line up entry for entry with the same row of fatores, since both are indexed by
        /// SelectedIndex.
        /// </summary>
        private static readonly string[][] unidades = {
            new[] { "Quilograma (kg)", "Tonelada (t)", "Saca (60 kg)", "Arroba (15 kg)", "Bushel de soja ou trigo (27,216 kg)",
                    "Bushel de milho (25,4016 kg)", "Libra (0,453 kg)", "Tonelada curta (907,20 kg)" },
            new[] { "Metro quadrado (m²)", "Hectare (10.000 m²)", "Alqueire paulista (2,42 ha)", "Alqueire mineiro (4,84 ha)", "Acre (0,4047 ha)" },
            new[] { "Real (R$)", "Dólar (US$)" } };
        /// <summary>
        /// Each unit's worth in the first unit of its quantity (kg, m², R$). The dollar stays 0 until it is read.
        /// </summary>
        private readonly double[][] fatores = {
            new[] { 1, 1000, 60, 15, 27.216, 25.4016, 0.453, 907.2 },
            new[] { 1, 10000, 24200, 48400, 4046.86 },
            new[] { 1, 0.0 } };

        public frmCalc()
        {
            InitializeComponent();
        }

        private void frmCalc_Load(object sender, EventArgs e)
        {
            lstGrandeza.SelectedIndex = 0;
            // Setting SelectedIndex fires lstGrandeza_SelectedIndexChanged, which fills the unit
            // lists before the service call runs.
            lerDolar();
        }

        /// <summary>
        /// R$ per US$: the last commercial dollar quote of the past 30 days.
        /// </summary>
        private void lerDolar()
        {
            try
            {
                Commodity3 ws = new Commodity3();
                cliCommodity commodity = new cliCommodity();
                commodity.nome = "Dólar (Comercial)";
                commodity.uf = "";
                cliPeriodo periodo = new cliPeriodo();
                periodo.dataInicial = DateTime.Today.AddDays(-30);
                periodo.dataFinal = DateTime.Now;
                DataTable dt = ws.getCotacoes(commodity, periodo).Tables[0];
                ws.Dispose();
                // The last row is taken as the latest quote; an empty table makes the index -1,
                // which throws and lands in the catch.
                DataRow ultima = dt.Rows[dt.Rows.Count - 1];
                fatores[2][1] = Convert.ToDouble(ultima["valor"]);
                lblCotacao.Text = "Dólar comercial: R$ " + fatores[2][1].ToString("#,##0.0000") + " em " + ultima["data"];
            }
            catch (Exception)
            {
                // Any failure, from the service call to an empty table or an unconvertible value,
                // leaves fatores[2][1] at 0, which btnConverter_Click reads as no rate.
                lblCotacao.Text = "Cotação do dólar indisponível.";
            }
        }

        private void lstGrandeza_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstDe.Items.Clear();
            lstPara.Items.Clear();
            lstDe.Items.AddRange(unidades[lstGrandeza.SelectedIndex]);
            lstPara.Items.AddRange(unidades[lstGrandeza.SelectedIndex]);
            lstDe.SelectedIndex = 0;
            // Every row has at least two units, so index 1 exists and the default pair converts
            // the first unit into the second.
            lstPara.SelectedIndex = 1;
            lblResultado.Text = "";
        }

        private void btnConverter_Click(object sender, EventArgs e)
        {
            double valor;
            lblResultado.Text = "";
            erro.SetError(lstPara, "");
            // Parsing follows the user's culture; with a Brazilian culture "1.234,5" reads as
            // 1234.5.
            if (!double.TryParse(txtValor.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out valor))
            {
                erro.SetError(txtValor, "Digite um número.");
                return;
            }
            erro.SetError(txtValor, "");
            double[] f = fatores[lstGrandeza.SelectedIndex];
            // Only the dollar factor can be 0; this check prevents a division by zero (infinity)
            // and a silent 0 result.
            if (f[lstDe.SelectedIndex] == 0 || f[lstPara.SelectedIndex] == 0)
            {
                erro.SetError(lstPara, "Cotação do dólar indisponível.");
                return;
            }
            // Example: 2 t into Saca is 2 × 1000 / 60 = 33.3333; 100 R$ into US$ at a rate of 5 is
            // 100 × 1 / 5 = 20.
            double resultado = valor * f[lstDe.SelectedIndex] / f[lstPara.SelectedIndex];
            lblResultado.Text = valor.ToString("#,##0.####") + " " + lstDe.Text + " = " + resultado.ToString("#,##0.####") + " " + lstPara.Text;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblGrandeza = new System.Windows.Forms.Label();
            this.lstGrandeza = new System.Windows.Forms.ComboBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lstDe = new System.Windows.Forms.ComboBox();
            this.lblPara = new System.Windows.Forms.Label();
            this.lstPara = new System.Windows.Forms.ComboBox();
            this.btnConverter = new System.Windows.Forms.Button();
            this.lblResultado = new System.Windows.Forms.Label();
            this.lblCotacao = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGrandeza
            // 
            this.lblGrandeza.BackColor = System.Drawing.Color.Transparent;
            this.lblGrandeza.Location = new System.Drawing.Point(12, 15);
            this.lblGrandeza.Name = "lblGrandeza";
            this.lblGrandeza.Size = new System.Drawing.Size(60, 13);
            this.lblGrandeza.TabIndex = 0;
            this.lblGrandeza.Text = "Converter:";
            // 
            // lstGrandeza
            // 
            this.lstGrandeza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstGrandeza.Items.AddRange(new object[] { "Peso", "Área", "Moeda" });
            this.lstGrandeza.Location = new System.Drawing.Point(78, 12);
            this.lstGrandeza.Name = "lstGrandeza";
            this.lstGrandeza.Size = new System.Drawing.Size(120, 21);
            this.lstGrandeza.TabIndex = 1;
            this.lstGrandeza.SelectedIndexChanged += new System.EventHandler(this.lstGrandeza_SelectedIndexChanged);
            // 
            // lblValor
            // 
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Location = new System.Drawing.Point(12, 45);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(60, 13);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor:";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(78, 42);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 20);
            this.txtValor.TabIndex = 3;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lstDe
            // 
            this.lstDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDe.Location = new System.Drawing.Point(196, 42);
            this.lstDe.Name = "lstDe";
            this.lstDe.Size = new System.Drawing.Size(210, 21);
            this.lstDe.TabIndex = 4;
            // 
            // lblPara
            // 
            this.lblPara.BackColor = System.Drawing.Color.Transparent;
            this.lblPara.Location = new System.Drawing.Point(168, 75);
            this.lblPara.Name = "lblPara";
            this.lblPara.Size = new System.Drawing.Size(24, 13);
            this.lblPara.TabIndex = 5;
            this.lblPara.Text = "em";
            // 
            // lstPara
            // 
            this.lstPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstPara.Location = new System.Drawing.Point(196, 72);
            this.lstPara.Name = "lstPara";
            this.lstPara.Size = new System.Drawing.Size(210, 21);
            this.lstPara.TabIndex = 6;
            // 
            // btnConverter
            // 
            this.btnConverter.Location = new System.Drawing.Point(331, 102);
            this.btnConverter.Name = "btnConverter";
            this.btnConverter.Size = new System.Drawing.Size(75, 23);
            this.btnConverter.TabIndex = 7;
            this.btnConverter.Text = "Converter";
            this.btnConverter.Click += new System.EventHandler(this.btnConverter_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.BackColor = System.Drawing.Color.White;
            this.lblResultado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultado.Location = new System.Drawing.Point(12, 134);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(394, 36);
            this.lblResultado.TabIndex = 8;
            this.lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCotacao
            // 
            this.lblCotacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCotacao.Location = new System.Drawing.Point(12, 183);
            this.lblCotacao.Name = "lblCotacao";
            this.lblCotacao.Size = new System.Drawing.Size(310, 13);
            this.lblCotacao.TabIndex = 9;
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(331, 178);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 10;
            this.btnFechar.Text = "Fechar";
            // 
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // frmCalc
            // 
            this.AcceptButton = this.btnConverter;
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(430, 213);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblCotacao);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.btnConverter);
            this.Controls.Add(this.lstPara);
            this.Controls.Add(this.lblPara);
            this.Controls.Add(this.lstDe);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lstGrandeza);
            this.Controls.Add(this.lblGrandeza);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AgroCalc";
            this.Load += new System.EventHandler(this.frmCalc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// components holds the ErrorProvider, so disposing it releases erro along with the form.
        /// </summary>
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
