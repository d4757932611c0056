/*
 * Handles the main MDI window's ribbon, menu, keyboard, list and timer events, and sends each
 * request to a child window. Most handlers search MdiChildren for an open child of the wanted type
 * and reuse it. Otherwise they create one with this form as MdiParent. Chart commands work on
 * ActiveMdiChild cast to frmGraficoPlus and copy the returned on/off state onto the matching
 * ribbon button. The news search, form load and the editoria option share the dtInicial/dtFinal
 * pickers, whose MinDate/MaxDate are kept linked so the initial date never passes the final one.
 * Task tabs in barraTar line up with MdiChildren offset by one, and closing runs cache cleanup and
 * logoff before the application exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Estacao.fita;
using mRibbon;

namespace Estacao
{
    public partial class frmMain : GradientForm
    {
        /// <summary>
        /// A fresh frmHomePage is built first and then replaced by the first open one found in
        /// MdiChildren. Either way the chosen form is attached and shown, so a second click brings
        /// the open home page forward.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            frmHomePage filho = new frmHomePage();

            Cursor = Cursors.WaitCursor;

            foreach (Form f in MdiChildren)
            {
                if (f is frmHomePage)
                {
                    filho = (frmHomePage)f;
                    break;
                }
            }

            filho.MdiParent = this;
            filho.Show();

            Cursor = Cursors.Default;
        }

        private void btnLegenda_Click(object sender, EventArgs e)
        {
            // Precondition shared by every chart handler: the active MDI child must be a
            // frmGraficoPlus. Another child type makes the cast throw, and no active child gives
            // null.
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            f.ExibeLegenda();
        }

        private void mnuLinhasDaGradeNenhum_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            f.RemoveGrade();
            // Both grid buttons are released to match a chart that now has no grid lines.
            btnGraficoGradeH.IsPressed = false;
            btnGraficoGradeV.IsPressed = false;
        }

        private void btnGraficoTitulo_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            // ExibeTitulo returns the title's new visibility, and the button mirrors it.
            btnGraficoTitulo.IsPressed = f.ExibeTitulo();
        }

        private void mnuLinhasDaGradeAmbos_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            // Grids are cleared before both are added, so the result does not depend on which
            // lines were already showing. The buttons are then forced pressed instead of taking
            // returned values.
            f.RemoveGrade();
            f.ExibeGradeVertical();
            f.ExibeGradeHorizontal();
            btnGraficoGradeH.IsPressed = true;
            btnGraficoGradeV.IsPressed = true;
        }

        private void mnuLinhasDaGradeHorizontal_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            // The horizontal and vertical grid items each mirror the bool their Exibe call returns
            // onto their own button, independently of the other axis.
            btnGraficoGradeH.IsPressed = f.ExibeGradeHorizontal();
        }

        private void mnuLinhasDaGradeVertical_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            btnGraficoGradeV.IsPressed = f.ExibeGradeVertical();
        }

        private void mnuGrafico3D_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            // The 3D button copies the state returned by ExibeGrafico3D, as the grid buttons do.
            btnGrafico3D.IsPressed = f.ExibeGrafico3D();
        }

        private void mnuTitulosEixos_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            f.ExibeDescricaoEixos();
        }

        private void mnuGraficoPainelPlanilha_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            f.exibePainelPlanilha();
        }

        private void mnuGraficoPainelGrafico_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            f.exibePainelGrafico();
        }

        /// <summary>
        /// Runs a news search in a reused or new frmNoticias using the search text, the two date
        /// pickers and the chosen editoria.
        /// </summary>
        private void btnNoticiaBuscar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            bool bOk = true;

            // The text must have at least four characters: "Soja" passes, while "Boi" (three) is
            // rejected. A rejected search clears and focuses the box, and bOk skips the search,
            // but the status and cursor reset at the end still run.
            if (txtNoticiaTexto.Text.Length < 4) {
                const string message = "Preencha o campo texto com uma palavra.\r Exemplo: Soja";
                MessageBox.Show(message, "Notícia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtNoticiaTexto.Text = "";
                txtNoticiaTexto.Focus();
                bOk = false;
            }

            if (bOk)
            {
                lblStatus.Text = "Lendo noticias...";
                // Refresh repaints now so the status text is visible before the search blocks the
                // UI thread.
                Refresh();

                frmNoticias filho;
                filho = new frmNoticias();

                foreach (Form f in MdiChildren)
                {
                    if (f is frmNoticias)
                    {
                        filho = (frmNoticias)f;
                        break;
                    }
                }

                filho.MdiParent = this;
                filho.DataInicial = dtInicial.Value;
                filho.DataFinal = dtFinal.Value;

                // After the length check the text always has four or more characters here, so
                // setTexto and buscar both run on every successful path.
                if (txtNoticiaTexto.Text.Length > 0)
                    filho.setTexto(txtNoticiaTexto.Text);

                int index = 0;

                // Maps the editoria label to the section index frmNoticias expects. Any label not
                // listed keeps index 0, the same as "(Todas)".
                switch (btnEditoria.Text)
                {
                    case "(Todas)":
                        index = 0;
                        break;

                    case "Pecuária de corte":
                        index = 1;
                        break;

                    case "Frango":
                        index = 2;
                        break;

                    case "Agricultura":
                        index = 3;
                        break;

                    case "Leite":
                        index = 4;
                        break;

                    case "Suíno":
                        index = 5;
                        break;
                }

                filho.Secao = index;

                // buscar runs before Show, so a newly created news window opens with results
                // already loaded.
                if (txtNoticiaTexto.Text.Length != 0)
                    filho.buscar();

                filho.Show();
            }

            lblStatus.Text = "Pronto.";
            Refresh();
            Cursor = Cursors.Default;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // "01/01/2000" reads as the same date in day-first and month-first cultures, so the
            // lower bound does not depend on the machine's culture.
            dtInicial.MinDate = DateTime.Parse("01/01/2000");
            dtInicial.MaxDate = DateTime.Now;
            dtFinal.MaxDate = DateTime.Now;
            // The final date may not precede the current initial date. The ValueChanged handlers
            // below keep this link after load.
            dtFinal.MinDate = dtInicial.Value;

            fitaControle.Invalidate();

            // The wizard is shown modally, so the rest of the load waits until it is closed.
            btnMinhaEstacao_Click(null, null);

            // listarEstados returns a two-column array, so Length/2 is the row count. For example,
            // 28 rows hold 56 elements, giving 28 iterations. Column 0 is compared against "PG" to
            // skip that row, and column 1 is the text shown.
            string[,] r = funcoes.listarEstados();
            lstRegiao.Items.Clear();

            for (int i = 0; i < (r.Length/2); i++)
            {
                if (r[i, 0].Equals("PG"))
                    continue;

                lstRegiao.Items.Add(r[i, 1]);
            }

            // Setting index 0 raises lstRegiao_SelectedIndexChanged, which fills the city list.
            // The list must hold at least one state or this assignment throws.
            lstRegiao.SelectedIndex = 0;

            lstClimaRegiao.SelectedIndex = 0;
            lstClimaMapa.SelectedIndex = 0;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a frmMonitor only to ask temMudanca whether a watched price changed. The alert
        /// goes through Invoke so the notifier window is created on this form's thread even when
        /// monitor runs on another thread. Invoke blocks until the alert is shown, then the sound
        /// plays asynchronously from the file path returned by getSom.
        /// </summary>
        private void monitor()
        {
            var monitor = new frmMonitor();

            if (monitor.temMudanca())
            {
                this.Invoke(
                    new DelegateMensagem(delegatealerta),
                    "Foi identificada uma mudança de preço em sua trava de mercado!\r\nClique aqui.");

                Som.Tocar(funcoes.getSom(), PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_FILENAME);
            }
        }

        private void alerta(string mensagem)
        {
            CustomUIControls.TaskbarNotifier notificador = new CustomUIControls.TaskbarNotifier();

            // Both bitmaps come from resources embedded next to this type. Pixels of color (255,
            // 0, 255) are treated as transparent.
            notificador.SetBackgroundBitmap(new System.Drawing.Bitmap(GetType(), "Resources.skinrural.bmp"),
                                  System.Drawing.Color.FromArgb(255, 0, 255));
            notificador.SetCloseBitmap(new System.Drawing.Bitmap(GetType(), "Resources.close.bmp"),
                             System.Drawing.Color.FromArgb(255, 0, 255), new System.Drawing.Point(127, 8));

            // Title and content areas are given in pixel coordinates of the background bitmap.
            notificador.TitleRectangle = new System.Drawing.Rectangle(48, 16, 128, 25);
            notificador.ContentRectangle = new System.Drawing.Rectangle(8, 41, 133, 68);
            // Clicking the notification body opens the same monitor window as the ribbon link.
            notificador.ContentClick += lnkMonitorFisico_Click;

            notificador.Show("CA : Mercado", mensagem, 500, 9000, 500);
        }

        private void lnkSair_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            // The two pickers bound each other. For example, moving the final date to the 10th
            // stops the initial date going past the 10th, and moving the initial date to the 5th
            // stops the final date going before the 5th.
            dtFinal.MinDate = dtInicial.Value;         
        }

        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            dtInicial.MaxDate = dtFinal.Value;
        }

        private void txtNoticiaTexto_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the text box runs the same path as the search button, including the length
            // check.
            if (e.KeyCode == Keys.Enter)
            {
                btnNoticiaBuscar_Click(null, null);
            }
        }

        /// <summary>
        /// With "(Todas)" the window is fixed and the pickers are locked. Otherwise the pickers are
        /// unlocked and reset to the last six days.
        /// </summary>
        private void opcEditoriaUltimas_CheckedChanged(object sender, EventArgs e)
        {
            if (btnEditoria.Text == "(Todas)")
            {
                // MaxDate is raised before Value is set, because setting a DateTimePicker value
                // outside its range throws.
                dtFinal.MaxDate = DateTime.Now;
                dtFinal.Value = DateTime.Now;
                // Three days back that lands on a weekend or Friday moves to Thursday. Monday
                // gives Friday then Thursday, Tuesday gives Saturday then Thursday, Wednesday
                // gives Sunday then Thursday, and Thursday gives Monday, which is kept.
                dtInicial.Value = dtFinal.Value.AddDays(-3);

                if (dtInicial.Value.DayOfWeek == DayOfWeek.Friday)
                {
                    dtInicial.Value = dtInicial.Value.AddDays(-1);
                }
                else if (dtInicial.Value.DayOfWeek == DayOfWeek.Saturday)
                {
                    dtInicial.Value = dtInicial.Value.AddDays(-2);
                }
                else if (dtInicial.Value.DayOfWeek == DayOfWeek.Sunday)
                {
                    dtInicial.Value = dtInicial.Value.AddDays(-3);
                }
                
                dtInicial.Enabled = false;
                dtFinal.Enabled = false;

            }
            else
            {
                dtInicial.Enabled = true;
                dtFinal.Enabled = true;
                // Bounds are reset before Value is assigned, for the same range reason.
                // dtFinal.MinDate is set last so it follows the new initial value.
                dtInicial.MinDate = DateTime.Parse("01/01/2000");
                dtInicial.MaxDate = DateTime.Now;
                dtInicial.Value = DateTime.Now.AddDays(-6);
                dtFinal.MaxDate = DateTime.Now;
                dtFinal.MinDate = dtInicial.Value;
            }

        }

        /// <summary>
        /// The tab bar becomes visible only once it holds more than one tab, so the startup tab
        /// alone never shows it.
        /// </summary>
        public void adicionarTarefa(Boot.UI.SimpleTabPage tabTarefa)
        {
            barraTar.Tabs.Add(tabTarefa);
            barraTar.Visible = barraTar.Tabs.Count > 1;
            Refresh();
        }

        public void removerTarefa(Boot.UI.SimpleTabPage tabTarefa)
        {
            // Any exception from removal is swallowed, so removing a tab that is not in the bar
            // does nothing visible.
            try
            {
                barraTar.Tabs.Remove(tabTarefa);
                Refresh();
            }
            catch (Exception)
            {
            }
        }

        public void ativarTarefa(Boot.UI.SimpleTabPage tabTarefa)
        {
            // Tabs are matched by reference. If the tab is absent, nothing changes. Setting
            // SelectedIndex raises barraTar_SelectedIndexChanged, which activates the matching
            // child window.
            for (int i = 0; i < barraTar.Tabs.Count; i++)
            {
                if (barraTar.Tabs[i] == tabTarefa)
                {
                    barraTar.SelectedIndex = i;
                    Refresh();
                    break;
                }
            }
        }

        private void barraTar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab i maps to MdiChildren[i - 1]: selecting tab 2 activates MdiChildren[1]. This
            // relies on tab order matching the child window order.
            Form[] childForms = this.MdiChildren;

            // Tab 0 ("Iniciando interface...") has no window.
            if (barraTar.SelectedIndex > 0)
                childForms[barraTar.SelectedIndex - 1].Activate();
        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                Form[] childForms = this.MdiChildren;
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cache removal (when the limparCache setting is on) and logoff run inside a try whose
            // failures are ignored, so a cleanup error never stops the window closing.
            try
            {
                if (config.Default.limparCache)
                {
                    funcoes.removerCache();
                }

                seguranca.logoff();
            }
            catch (Exception)
            {
            }
            
            // Application.Exit itself triggers FormClosing with ApplicationExitCall. Skipping the
            // call in that case avoids exiting twice, while other close reasons still end the
            // whole application.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void btnIndices_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Contoso Agro informa:\r\n\r\nAnálise não disponível!", "Estação de trabalho",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The Gravar, Limpar and Desfazer links each forward to the first open frmMonitor only.
        /// With no monitor window open they do nothing.
        /// </summary>
        private void lnkMonitorGravar_Click(object sender, EventArgs e)
        {
            foreach (Form f in MdiChildren)
            {
                if (f is frmMonitor)
                {
                    var monitor = (frmMonitor)f;
                    monitor.gravar();
                    break;
                }
            }
        }

        private void lnkMonitorLimpar_Click(object sender, EventArgs e)
        {
            foreach (Form f in MdiChildren)
            {
                if (f is frmMonitor)
                {
                    var monitor = (frmMonitor)f;
                    monitor.limpar();
                    break;
                }
            }
        }

        private void lnkMonitorDesfazer_Click(object sender, EventArgs e)
        {
            foreach (Form f in MdiChildren)
            {
                if (f is frmMonitor)
                {
                    var monitor = (frmMonitor)f;
                    monitor.desfazer();
                    break;
                }
            }
        }

        private void btnReiniciar_Click(object sender, EventArgs e)
        {
        }

        private void barraTar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the city list for the selected state. Any failure while loading or filtering
        /// shows a connection message and leaves the list as it was.
        /// </summary>
        private void lstRegiao_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                System.Data.DataView view = funcoes.getCidade().DefaultView;
                // Filters the city table on its UF column, using the code that estado2uf returns
                // for the selected state name, quoted as a string literal.
                view.RowFilter = "UF = '" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString()) + "'";

                // The DataSource binding must be dropped before Items.Clear, because a bound
                // ListBox does not allow its Items collection to be changed.
                lstCidade.DataSource = null;
                lstCidade.Items.Clear();

                // The city list and both climate buttons are enabled only when the state has
                // cities. Otherwise the "(Nenhum)" placeholder is added and they stay disabled.
                lstCidade.Enabled = (view.Count > 0);
                btnClimaPrevisao.Enabled = lstCidade.Enabled;
                btnHistorico.Enabled = lstCidade.Enabled;


                if (view.Count > 0)
                {
                    lstCidade.DataSource = view;
                    lstCidade.DisplayMember = "NOME";
                }
                else
                {
                    lstCidade.Items.Add("(Nenhum)");
                }

                lstCidade.SelectedIndex = 0;
            }
            catch (Exception)
            {
                string message = "Não foi possível fazer a leitura de cidades.\n\rVerifique sua conexão com a internet e tente novamente.";
                MessageBox.Show(message, "CA : Clima", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            Cursor = Cursors.Default;
        }

        private void lstCidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a bound row enables the forecast button. The "(Nenhum)" placeholder string does
            // not, which keeps btnClimaPrevisao_Click from casting it.
            if (lstCidade.SelectedValue is System.Data.DataRowView)
            {
                btnClimaPrevisao.Enabled = true;
            }
        }

        /// <summary>
        /// Reuses an open frmClima when one exists, so only one forecast window is kept. achou
        /// records whether it was found.
        /// </summary>
        private void btnClimaPrevisao_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            bool achou = false;

            frmClima filho = new frmClima();

            foreach (Form f in MdiChildren)
            {
                if (f is frmClima)
                {
                    filho = (frmClima) f;
                    achou = true;
                    break;
                }
            }

            // The city key is the first column of the selected row, a hyphen, then the state's UF
            // code. This needs SelectedValue to be a DataRowView.
            filho.cidade = ((System.Data.DataRowView) lstCidade.SelectedValue)[0] + "-" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString());

            // A new window shows itself on Show. An existing one must be told to redraw with the
            // new city through Exibir before being activated.
            if (achou == false)
            {
                filho.MdiParent = this;
                filho.Show();
            }
            else
            {
                filho.Exibir();
                filho.Activate();
            }

            Cursor = Cursors.Default;
        }

        private void btnClima_Click_1(object sender, EventArgs e)
        {

        }

        private void btnGraficoPainelPlanilha_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus) ActiveMdiChild;
            f.exibePainelPlanilha();
        }

        private void lnkGraficoPainelGrafico_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void btnGraficoPainelGrafico_Click(object sender, EventArgs e)
        {
            frmGraficoPlus f = (frmGraficoPlus)ActiveMdiChild;
            f.exibePainelGrafico();
        }

        /// <summary>
        /// Control is tested first, so Ctrl+Shift+F1 runs lnkAtendimento_Click from the Control
        /// branch and never reaches the Shift+F1 commodity shortcut.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // Ctrl+Shift+Delete opens the wizard. Delete has no case in the switch below, so
                // nothing else runs.
                if (e.Shift && e.KeyCode == Keys.Delete)
                {
                    btnMinhaEstacao_Click(null, null);
                }

                switch (e.KeyCode)
                {
                    case Keys.G:
                        lnkGrafico_Click(null, null);
                        break;
                    case Keys.N:
                        exibeNoticias();
                        break;
                    case Keys.C:
                        btnClima_Click(null, null);
                        break;
                    // Ctrl+A and Ctrl+E both open the same summary.
                    case Keys.A:
                        btnAgroResumo_Click(null, null);
                        break;
                    case Keys.O:
                        exibirOpcoes();
                        break;
                    case Keys.L:
                        btnCalc_Click(null, null);
                        break;
                    case Keys.E:
                        btnAgroResumo_Click(null, null);
                        break;
                    case Keys.T:
                        lnkMonitorFisico_Click(null, null);
                        break;
                    case Keys.F1:
                        lnkAtendimento_Click(null, null);
                        break;
                    case Keys.Home:
                        btnHome_Click(null, null);
                        break;
                }
            }
            else if (e.Shift)
            {
                // Shift+F1 through Shift+F10 open the commodity screens in the listed order.
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        btnSoja_Click(null, null);
                        break;
                    case Keys.F2:
                        btnMilho_Click(null, null);
                        break;
                    case Keys.F3:
                        btnCafe_Click(null, null);
                        break;
                    case Keys.F4:
                        btnAcucar_Click(null, null);
                        break;
                    case Keys.F5:
                        btnBoi_Click(null, null);
                        break;
                    case Keys.F6:
                        btnFrango_Click(null, null);
                        break;
                    case Keys.F7:
                        btnSuino_Click(null, null);
                        break;
                    case Keys.F8:
                        btnLeite_Click(null, null);
                        break;
                    case Keys.F9:
                        btnAlgodao_Click(null, null);
                        break;
                    case Keys.F10:
                        btnTrigo_Click(null, null);
                        break;
                }
            }
        }

        private void btnFechaCbot_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each ribbon popup opens its form at the screen point just below the bottom-left corner
        /// of the button that raised it, and passes this form through setPai. sender must be a
        /// RibbonButton.
        /// </summary>
        private void btnFechaCbot_OnPopup(object sender)
        {
            frmFechamentoChicago fech = new frmFechamentoChicago();
            fech.Location = ((RibbonButton) sender).PointToScreen(new System.Drawing.Point(0, ((RibbonButton) sender).Height));
            fech.setPai(this);
            fech.Show();
        }

        private void btnFechaBmf_OnPopup(object sender)
        {
            frmFechamentoBmf fech = new frmFechamentoBmf();
            fech.Location = ((RibbonButton)sender).PointToScreen(new System.Drawing.Point(0, ((RibbonButton)sender).Height));
            fech.setPai(this);
            fech.Show();
        }

        private void btnCbot_OnPopup(object sender)
        {
            fita.frmCbot menu = new fita.frmCbot();
            menu.Location = ((RibbonButton)sender).PointToScreen(new System.Drawing.Point(0, ((RibbonButton)sender).Height));
            menu.setPai(this);
            menu.Show();
        }

        private void btnCbote_OnPopup(object sender)
        {
            frmCbote menu = new frmCbote();
            menu.Location = ((RibbonButton)sender).PointToScreen(new System.Drawing.Point(0, ((RibbonButton)sender).Height));
            menu.setPai(this);
            menu.Show();
        }

        private void btnNybot_OnPopup(object sender)
        {
            frmFechamentoNy fech = new frmFechamentoNy();
            fech.Location = ((RibbonButton)sender).PointToScreen(new System.Drawing.Point(0, ((RibbonButton)sender).Height));
            fech.setPai(this);
            fech.Show();
        }

        private void btnLiffe_OnPopup(object sender)
        {
            frmFechamentoLondres fech = new frmFechamentoLondres();
            fech.Location = ((RibbonButton)sender).PointToScreen(new System.Drawing.Point(0, ((RibbonButton)sender).Height));
            fech.setPai(this);
            fech.Show();
        }

        /// <summary>
        /// Always creates a new frmCbot for the given commodity code, but shows it only when
        /// temMercado is true. Otherwise the window is never displayed.
        /// </summary>
        private void ExibirCbot(int novoCommodity)
        {
            Cursor = Cursors.WaitCursor;

            frmCbot novo = new frmCbot();
            novo.commodity = novoCommodity;
            novo.MdiParent = this;

            if (novo.temMercado)
            {
                novo.Show();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The first button list passes codes 0 to 4, the second passes 5 to 9, and the two extra
        /// soy buttons pass 10 and 11.
        /// </summary>
        private void btnCbotEthanol_Click(object sender, EventArgs e)
        {
            ExibirCbot(0);
        }

        private void btnCbotFarelo_Click(object sender, EventArgs e)
        {
            ExibirCbot(1);
        }

        private void btnCbotMilho_Click(object sender, EventArgs e)
        {
            ExibirCbot(2);
        }

        private void btnCbotOleo_Click(object sender, EventArgs e)
        {
            ExibirCbot(3);
        }

        private void btnCbotSoja_Click(object sender, EventArgs e)
        {
            ExibirCbot(4);
        }

        private void btnCbotSojaSa_Click(object sender, EventArgs e)
        {
            ExibirCbot(10);
        }

        private void btnCboteEthanol_Click(object sender, EventArgs e)
        {
            ExibirCbot(5);
        }

        private void btnCboteFarelo_Click(object sender, EventArgs e)
        {
            ExibirCbot(6);
        }

        private void btnCboteMilho_Click(object sender, EventArgs e)
        {
            ExibirCbot(7);
        }

        private void btnCboteOleo_Click(object sender, EventArgs e)
        {
            ExibirCbot(8);
        }

        private void btnCboteSoja_Click(object sender, EventArgs e)
        {
            ExibirCbot(9);
        }

        private void btnCboteSojaAs_Click(object sender, EventArgs e)
        {
            ExibirCbot(11);
        }

        private void btnGraficoFundoCor_Click(object sender, EventArgs e)
        {
            // The background changes only when the dialog returns OK. Cancel leaves the chart
            // untouched.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                frmGraficoPlus f = (frmGraficoPlus)ActiveMdiChild;
                f.trocarFundo(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Each click opens another frmIndice; no open one is reused.
        /// </summary>
        private void btnIndice_Click(object sender, EventArgs e)
        {
            frmIndice filho = new frmIndice();
            filho.MdiParent = this;
            filho.Show();
        }

        /// <summary>
        /// Opens or refreshes the news window with an empty search text and a recent date window.
        /// </summary>
        private void exibeNoticias()
        {
            Cursor = Cursors.WaitCursor;

            lblStatus.Text = "Lendo notícias...";

            bool achou = false;
            frmNoticias filho = null;

            foreach (Form f in MdiChildren)
            {
                if (f is frmNoticias)
                {
                    filho = (frmNoticias)f;
                    achou = true;
                    break;
                }
            }

            if (!achou)
            {
                filho = new frmNoticias();
            }

            filho.setTexto("");

            DateTime inicio;

            // The start date is moved back to Thursday on weekends and then one more day is taken
            // off. Sunday minus 3 is Thursday, then Wednesday; Saturday minus 2 is Thursday, then
            // Wednesday; Tuesday gives Monday.
            if (System.DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                inicio = System.DateTime.Now.AddDays(-3);
            }
            else if (System.DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
            {
                inicio = System.DateTime.Now.AddDays(-2);
            }
            else
            {
                inicio = System.DateTime.Now;
            }
            // These are frmNoticias members, not this form's pickers, so the ribbon dates stay as
            // they were.
            filho.dtInicial = inicio.AddDays(-1);
            filho.dtFinal = System.DateTime.Now;

            int index = 0;

            switch (btnEditoria.Text)
            {
                case "(Todas)":
                    index = 0;
                    break;

                case "Pecuária de corte":
                    index = 1;
                    break;

                case "Frango":
                    index = 2;
                    break;

                case "Agricultura":
                    index = 3;
                    break;

                case "Leite":
                    index = 4;
                    break;

                case "Suíno":
                    index = 5;
                    break;
            }

            filho.Secao = index;

            // An existing window must be told to search again. A new one only gets MdiParent and
            // Show here.
            if (achou)
            {
                filho.buscar();
                filho.Activate();
            }
            else
            {
                filho.MdiParent = this;
                filho.Show();
            }

            Cursor = Cursors.Default;
        }

        private void lstNotPaginaAtual_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Form f in MdiChildren)
            {
                if (f is frmNoticias)
                {
                    var filho = (frmNoticias)f;
                    // The list index is 0-based and the page number 1-based: index 0 asks for page
                    // 1.
                    filho.setPagina(lstNotPaginaAtual.SelectedIndex + 1);
                    break;
                }
            }
        }

        private void lstNotLinhasPorPag_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Form f in MdiChildren)
            {
                if (f is frmNoticias)
                {
                    var filho = (frmNoticias)f;
                    // Rows per page step in 25s: index 0 gives 25, index 1 gives 50, index 2 gives
                    // 75.
                    filho.setLinhasporPagina((lstNotLinhasPorPag.SelectedIndex + 1) * 25);
                    break;
                }
            }
        }

        private void timerConexao_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the check so a slow connectivity test cannot overlap the
            // next tick. It restarts only after a successful check, and a failed check exits the
            // application.
            timerConexao.Enabled = false;

            bool bOk = funcoes.checarInternet();
            
            if (!bOk)
            {
                Application.Exit();
            }
            else
            {
                // Any state other than Running, such as Stopped after seguranca.pong returns,
                // starts a new thread. A Thread object cannot be started twice, so a new instance
                // is created.
                if (threadPong.ThreadState != ThreadState.Running)
                {
                    threadPong = new Thread(seguranca.pong);
                    threadPong.Start();
                }
                timerConexao.Enabled = true;
            }
        }

        private void ribbonGroup4_OnPopup(object sender)
        {
            lnkMonitorFisico_Click(null, null);
        }

        private void ribbonControl1_OnPopup(object sender)
        {
            frmIniciar menu = new frmIniciar();
            menu.setPai(this);
            // The start menu opens 25 pixels below the ribbon's top-left corner, in screen
            // coordinates.
            menu.Location = ((RibbonControl)sender).PointToScreen(new System.Drawing.Point(0, 25));
            menu.Show();
        } 

        private void btnOpcoes_Click(object sender, EventArgs e)
        {
            exibirOpcoes();
        }

        public void exibirSobre()
        {
            frmSobre filho = new frmSobre();
            // ShowDialog makes the About window modal, blocking the main window until it closes.
            filho.ShowDialog();
        }

        private void btnMinhaEstacao_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            Minha_Estacao.DemoWizard guia = new Minha_Estacao.DemoWizard();
            // The wait cursor stays on the main window while the modal wizard is open.
            guia.ShowDialog();

            Cursor = Cursors.Default;
        }

        private void btnSuporte_Click(object sender, EventArgs e)
        {
            frmAtendimento filho = new frmAtendimento();
            // The support window opens modeless and outside the MDI area, since no MdiParent is
            // set.
            filho.Show();
        }

        private void btnTutoriais_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the system's default handler, normally the
            // default browser.
            System.Diagnostics.Process.Start("http://www.fendedor.com.br/tutorial.asp");
        }
    }
}
