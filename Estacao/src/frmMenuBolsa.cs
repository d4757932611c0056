/*
 * Builds a borderless, always-on-top list of flat buttons at run time. Callers add items with
 * adicionarItem and pass the main window with setPai before any item is clicked, since the click
 * handler uses pai. A click reads the item's code back from its Tag, closes the menu and opens the
 * matching window. Losing focus also closes the menu, so it lasts only until the next choice or a
 * click elsewhere.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Estacao
{
    /// <summary>
    /// Popup menu of the Bolsas tab's buttons, one item per commodity. An item opens its code's closing
    /// (frmFechamentoCbot) or CBOT quotes (frmCbot) in a child window of pai.
    /// </summary>
    public class frmMenuBolsa : GradientForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel itens;
        private frmMain pai;
        /// <summary>
        /// Chooses what a click opens: true opens the closing window, and false, the default, opens
        /// the CBOT quotes window.
        /// </summary>
        protected bool fechamento;

        public frmMenuBolsa()
        {
            InitializeComponent();
        }

        public void setPai(frmMain novoPai)
        {
            pai = novoPai;
        }

        /// <summary>
        /// Each item is 24 pixels high. The form's height is recomputed after every add to fit the
        /// items plus the panel's 2-pixel padding at top and bottom, so three items give 3 * 24 + 4
        /// = 76.
        /// </summary>
        protected void adicionarItem(string texto, int codigo)
        {
            Button item = new Button();
            item.FlatStyle = FlatStyle.Flat;
            item.FlatAppearance.BorderSize = 0;
            item.BackColor = Color.Transparent;
            item.TextAlign = ContentAlignment.MiddleLeft;
            item.Size = new Size(200, 24);
            item.Margin = new Padding(0);
            item.Text = texto;
            // The code travels in Tag so that one handler serves every item.
            item.Tag = codigo;
            item.Click += new EventHandler(item_Click);
            itens.Controls.Add(item);
            this.ClientSize = new Size(204, itens.Controls.Count * 24 + 4);
        }

        private void item_Click(object sender, EventArgs e)
        {
            // adicionarItem stored Tag as a boxed int, so this unboxing cast needs it unchanged.
            int codigo = (int)((Button)sender).Tag;
            // Closing first removes the popup before the wait cursor and the new window appear.
            Close();
            pai.Cursor = Cursors.WaitCursor;
            if (fechamento)
            {
                frmFechamentoCbot fech = new frmFechamentoCbot();
                fech.setCommodity(codigo);
                fech.MdiParent = pai;
                fech.Show();
            }
            else
            {
                frmCbot novo = new frmCbot();
                novo.commodity = codigo;
                novo.MdiParent = pai;
                // A quotes window for a code with no market is built but never shown.
                if (novo.temMercado)
                    novo.Show();
            }
            pai.Cursor = Cursors.Default;
        }

        private void frmMenuBolsa_Deactivate(object sender, EventArgs e)
        {
            // Clicking anywhere else dismisses the menu.
            Close();
        }

        private void InitializeComponent()
        {
            this.itens = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // itens
            // 
            this.itens.BackColor = System.Drawing.Color.Transparent;
            this.itens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itens.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.itens.Name = "itens";
            this.itens.Padding = new System.Windows.Forms.Padding(2);
            this.itens.TabIndex = 0;
            // 
            // frmMenuBolsa
            // 
            this.Angle = 0;
            this.BackColor1 = System.Drawing.Color.FromArgb(233, 238, 246);
            this.BackColor2 = System.Drawing.Color.FromArgb(186, 209, 240);
            this.ClientSize = new System.Drawing.Size(204, 4);
            this.Controls.Add(this.itens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMenuBolsa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.frmMenuBolsa_Deactivate);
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
