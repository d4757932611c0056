using System;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Calendário: o dia escolhido por extenso e a distância, em dias, de hoje.
    /// </summary>
    public class frmCalendario : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MonthCalendar calendario;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Button btnHoje;
        private System.Windows.Forms.Button btnFechar;

        public frmCalendario()
        {
            InitializeComponent();
        }

        private void frmCalendario_Load(object sender, EventArgs e)
        {
            btnHoje_Click(null, null);
        }

        private void btnHoje_Click(object sender, EventArgs e)
        {
            calendario.SetDate(DateTime.Today);
            calendario_DateChanged(null, null);
        }

        private void calendario_DateChanged(object sender, DateRangeEventArgs e)
        {
            DateTime dia = calendario.SelectionStart.Date;
            int dias = (dia - DateTime.Today).Days;
            lblData.Text = dia.ToString("dddd, d 'de' MMMM 'de' yyyy", new System.Globalization.CultureInfo("pt-BR")) + "\r\n";
            if (dias == 0)
                lblData.Text += "Hoje";
            else if (dias > 0)
                lblData.Text += "Daqui a " + dias + (dias == 1 ? " dia" : " dias");
            else
                lblData.Text += "Há " + -dias + (dias == -1 ? " dia" : " dias");
        }

        private void InitializeComponent()
        {
            this.calendario = new System.Windows.Forms.MonthCalendar();
            this.lblData = new System.Windows.Forms.Label();
            this.btnHoje = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // calendario
            // 
            this.calendario.Location = new System.Drawing.Point(12, 12);
            this.calendario.MaxSelectionCount = 1;
            this.calendario.Name = "calendario";
            this.calendario.ShowWeekNumbers = true;
            this.calendario.TabIndex = 0;
            this.calendario.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calendario_DateChanged);
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(12, 186);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(250, 36);
            this.lblData.TabIndex = 1;
            // 
            // btnHoje
            // 
            this.btnHoje.Location = new System.Drawing.Point(106, 228);
            this.btnHoje.Name = "btnHoje";
            this.btnHoje.Size = new System.Drawing.Size(75, 23);
            this.btnHoje.TabIndex = 2;
            this.btnHoje.Text = "Hoje";
            this.btnHoje.Click += new System.EventHandler(this.btnHoje_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(187, 228);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            // 
            // frmCalendario
            // 
            this.Angle = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 205, 235);
            this.BackColor1 = System.Drawing.Color.FromArgb(161, 193, 232);
            this.BackColor2 = System.Drawing.Color.FromArgb(102, 144, 234);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(274, 263);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnHoje);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.calendario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalendario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendário";
            this.Load += new System.EventHandler(this.frmCalendario_Load);
            this.ResumeLayout(false);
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
