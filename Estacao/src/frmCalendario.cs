/*
 * Shows a month as a 7-by-7 grid of labels: the first row holds the weekday names and the other 42
 * cells hold consecutive days, each label's Tag keeping its date. selecionar records the chosen
 * day, redraws that day's month through mostrarMes and writes the long date. The arrow buttons
 * call mostrarMes alone, so paging through months leaves the selection and the text below it
 * untouched. Load selects today, so the grid stays empty until the form loads.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// One month at a time: the chosen day highlighted and written out in full below the grid, today in
    /// bold. The grid is made of labels, because Mono's MonthCalendar draws no days.
    /// </summary>
    public class frmCalendario : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.Button btnProximo;
        private System.Windows.Forms.TableLayoutPanel grade;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Button btnHoje;
        private System.Windows.Forms.Button btnFechar;
        /// <summary>
        /// Month names, weekday abbreviations and the long date are all written in Brazilian
        /// Portuguese through this culture.
        /// </summary>
        private readonly CultureInfo br = new CultureInfo("pt-BR");
        /// <summary>
        /// First day of the month on display; the arrows step it a month at a time from the 1st.
        /// </summary>
        private DateTime mes;
        private DateTime selecionado;

        public frmCalendario()
        {
            InitializeComponent();
        }

        private void frmCalendario_Load(object sender, EventArgs e)
        {
            selecionar(DateTime.Today);
        }

        private void selecionar(DateTime dia)
        {
            selecionado = dia;
            mostrarMes(new DateTime(dia.Year, dia.Month, 1));
            lblData.Text = dia.ToString("dddd, d 'de' MMMM 'de' yyyy", br);
        }

        /// <summary>
        /// Six weeks from the Sunday of the 1st's week; days outside the month in grey.
        /// </summary>
        private void mostrarMes(DateTime primeiro)
        {
            mes = primeiro;
            lblMes.Text = primeiro.ToString("MMMM 'de' yyyy", br);
            // Steps back to the Sunday of the 1st's week: if the 1st is a Wednesday, DayOfWeek is
            // 3 and the grid starts three days earlier, in the previous month.
            DateTime dia = primeiro.AddDays(-(int)primeiro.DayOfWeek);
            // Starts at 7 to skip the weekday header row and fills the 42 day labels.
            for (int i = 7; i < grade.Controls.Count; i++, dia = dia.AddDays(1))
            {
                Label l = (Label)grade.Controls[i];
                l.Text = dia.Day.ToString();
                l.Tag = dia;
                l.ForeColor = dia.Month == primeiro.Month ? Color.Black : Color.Gray;
                // Every date here falls at midnight, so equality with selecionado and
                // DateTime.Today matches the whole day.
                l.BackColor = dia == selecionado ? Color.FromArgb(255, 214, 78) : Color.White;
                l.Font = new Font(grade.Font, dia == DateTime.Today ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        private void dia_Click(object sender, EventArgs e)
        {
            selecionar((DateTime)((Label)sender).Tag);
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            mostrarMes(mes.AddMonths(-1));
        }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            mostrarMes(mes.AddMonths(1));
        }

        private void btnHoje_Click(object sender, EventArgs e)
        {
            selecionar(DateTime.Today);
        }

        private void InitializeComponent()
        {
            this.btnAnterior = new System.Windows.Forms.Button();
            this.lblMes = new System.Windows.Forms.Label();
            this.btnProximo = new System.Windows.Forms.Button();
            this.grade = new System.Windows.Forms.TableLayoutPanel();
            this.lblData = new System.Windows.Forms.Label();
            this.btnHoje = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.grade.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAnterior
            // 
            this.btnAnterior.Location = new System.Drawing.Point(12, 12);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(28, 23);
            this.btnAnterior.TabIndex = 0;
            this.btnAnterior.Text = "<";
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // lblMes
            // 
            this.lblMes.BackColor = System.Drawing.Color.Transparent;
            this.lblMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMes.Location = new System.Drawing.Point(40, 12);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(194, 23);
            this.lblMes.TabIndex = 1;
            this.lblMes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnProximo
            // 
            this.btnProximo.Location = new System.Drawing.Point(234, 12);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(28, 23);
            this.btnProximo.TabIndex = 2;
            this.btnProximo.Text = ">";
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            // 
            // grade: the weekday names, then six weeks
            // 
            this.grade.BackColor = System.Drawing.Color.White;
            this.grade.ColumnCount = 7;
            this.grade.RowCount = 7;
            for (int i = 0; i < 49; i++)
            {
                Label l = new Label();
                l.Dock = System.Windows.Forms.DockStyle.Fill;
                l.Margin = new System.Windows.Forms.Padding(0);
                l.Name = "dia" + i;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                if (i < 7)
                    l.Text = br.DateTimeFormat.AbbreviatedDayNames[i];
                else
                    l.Click += new System.EventHandler(this.dia_Click);
                this.grade.Controls.Add(l, i % 7, i / 7);
            }
            for (int i = 0; i < 7; i++)
            {
                this.grade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F / 7));
                this.grade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F / 7));
            }
            this.grade.Location = new System.Drawing.Point(12, 41);
            this.grade.Name = "grade";
            this.grade.Size = new System.Drawing.Size(250, 161);
            this.grade.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(12, 208);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(250, 36);
            this.lblData.TabIndex = 4;
            // 
            // btnHoje
            // 
            this.btnHoje.Location = new System.Drawing.Point(106, 250);
            this.btnHoje.Name = "btnHoje";
            this.btnHoje.Size = new System.Drawing.Size(75, 23);
            this.btnHoje.TabIndex = 5;
            this.btnHoje.Text = "Hoje";
            this.btnHoje.Click += new System.EventHandler(this.btnHoje_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(187, 250);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 6;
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
            this.ClientSize = new System.Drawing.Size(274, 285);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnHoje);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.grade);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.btnAnterior);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalendario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendário";
            this.Load += new System.EventHandler(this.frmCalendario_Load);
            this.grade.ResumeLayout(false);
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
