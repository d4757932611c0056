/*
 * Opens, reuses and arranges the child windows of the main MDI form for news, weather, analysis
 * charts, exchange hours and research reports. Most handlers follow one pattern: show a wait
 * cursor, scan MdiChildren for an open form of the target type, and either bring that form forward
 * (sometimes after reloading it) or give the new form this as MdiParent and Show it, then restore
 * the cursor. News handlers read the section from btnEditoria.Text, and weather handlers read the
 * city and region selections. The report ribbon is a three-level cascade: LstTipoDados fills
 * lstRelatorios, which fills lstRelatoriosSub, whose selection enables BtnPlanilhas. Report
 * buttons first ask the wsSeguranca web service about the configured user and pick the report
 * window or frmPadraoResearch from its answer.
 */
using System;
using System.Windows.Forms;
using System.Data;

using System.Resources;

using mRibbon;

using Ascend;

using System.Security.Principal;

using System.Xml.Serialization;

using DevAge.Windows.Forms;

using Estacao.wsSeguranca;


namespace Estacao
{
	/// <summary>
	/// Form principal.
	/// </summary>
	public partial class frmMain : Estacao.GradientForm
	{
		#region Notícias, clima e janelas

		/// <summary>
		/// Runs a text search for news. The text is validated first, then the results go into the
		/// open frmNoticias if there is one, otherwise into a new one. Status text and cursor are
		/// reset at the end whether or not validation passed.
		/// </summary>
		private void grpBusca_OnPopup(object sender)
		{
			this.Cursor = Cursors.WaitCursor;
			bool bolTextoValido = true;
			String strMensagem;			
						
			// The only check is length, so "Soja" (4 characters) passes and "Mil" (3) or an empty
			// box is rejected. Spaces count toward the length, so four spaces pass.
			if (txtNoticiaTexto.Text.Length < 4)
			{
                strMensagem = "Preencha o campo texto com uma palavra." +
                    "\r Exemplo: Soja";
				MessageBox.Show(strMensagem,"Notícia",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                // The box is cleared and focused so the user can retype at once. bolTextoValido =
                // false skips the whole search block but still reaches the status and cursor reset
                // below.
                txtNoticiaTexto.Text = "";
				txtNoticiaTexto.Focus();
				bolTextoValido = false;
			}

			if (bolTextoValido)
			{
				lblStatus.Text = "Lendo noticias...";
				// Refresh repaints the form so "Lendo noticias..." is visible while the search
				// below blocks the UI thread.
				this.Refresh();

				var frm = new frmNoticias();

                // The first frmNoticias among the MDI children is reused, so the search replaces
                // the contents of that window instead of opening a second one.
                Form[] MdiChildrenForms = this.MdiChildren;
                foreach (Form MdiChildForm in MdiChildrenForms)
                {
                    if (MdiChildForm is frmNoticias)
                    {
                        frm = (frmNoticias)MdiChildForm;
                        break;
                    }
                }

				// Parent, dates, text and section are all assigned before buscar, so the search
				// runs with the current ribbon values even in a reused window.
				frm.MdiParent = this;
				frm.DataInicial = dtInicial.Value;
				frm.DataFinal = dtFinal.Value;
				if (txtNoticiaTexto.Text.Length > 0) frm.setTexto(txtNoticiaTexto.Text);


                // The section number comes from the button caption. Any caption not listed keeps
                // 0, the same as "(Todas)". These captions and numbers must stay in step with the
                // copy in exibeNoticiasRecentes.
                int parametro = 0;

                switch (btnEditoria.Text)
                {
                    case "(Todas)":
                        parametro=0;
                        break;
                    case "Pecuária de corte":
                        parametro = 1;
                        break;
                    case "Frango":
                        parametro = 2;
                        break;
                    case "Agricultura":
                        parametro = 3;
                        break;
                    case "Leite":
                        parametro = 4;
                        break;
                    case "Suíno":
                        parametro = 5;
                        break;
                }
                frm.Secao = parametro;
                

                // buscar runs before Show, so a new window appears with its results already
                // loaded, and a reused window is refreshed before it is shown.
                if (txtNoticiaTexto.Text.Length != 0) frm.buscar();
                frm.Show();
            }

			// Runs on both the valid and the rejected path, so the status bar never stays on
			// "Lendo noticias...".
			lblStatus.Text = "Pronto.";
			this.Refresh();

			this.Cursor = Cursors.Default;
		}

		private void frmMain_Click(object sender, System.EventArgs e)
		{
		
		}

		private void btnNoticias_Click(object sender, System.EventArgs e)
		{
            exibeNoticias();
		}

        /// <summary>
        /// Opens the spreadsheet wizard as a modal dialog. Only if the wizard reports that it
        /// generated data does the handler open a chart window fed with the wizard's spreadsheet.
        /// </summary>
        private void btnAnalise_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			NovaPlanilha.DemoWizard wiz = new NovaPlanilha.DemoWizard();
			lblStatus.Text = "Recebendo dados da análise....";
			this.Refresh();
			wiz.ShowDialog();
			// ShowDialog blocks until the wizard closes. The wait cursor is set again here to
			// cover building the chart window that follows.
			this.Cursor = Cursors.WaitCursor;
			this.Refresh();
	
			if (wiz.getGerou)
			{
				frmGraficoPlus f = new frmGraficoPlus();
								
				// The spreadsheet is read from the wizard before wiz.Dispose is called below. Any
				// later access through wiz would come after disposal.
				f.planilha = wiz.getPlanilha;

				f.MdiParent = this;
				// nomeJanela is applied to the title "Análise Gráfica" for each new chart window.
				// Every successful run adds another chart window, because no open one is looked
				// up.
				f.Text = this.nomeJanela("Análise Gráfica");
                f.Show();
			}
			wiz.Dispose();

			lblStatus.Text = "Concluído.";
			this.Refresh();

			this.Cursor = Cursors.Default;
		}
             
        private void btnSobre_Click(object sender, System.EventArgs e)
		{
			this.exibirSobre();
		}

		private void btnCalendario_Click(object sender, System.EventArgs e)
		{
			// Shown modally and not as an MDI child, so the main form is blocked until the
			// calendar closes.
			frmCalendario frm = new frmCalendario();
			frm.ShowDialog();
		}

		private void mnuJanelaFecharTodas_Click(object sender, System.EventArgs e)
		{
			// MdiChildren returns an array, so closing forms inside the loop does not change the
			// sequence being enumerated.
			foreach (Form frm in this.MdiChildren)
				frm.Close();
		}

		private void mnuJanelaCascata_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
		}

		private void mnuJanelaLadoHorizontal_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void mnuJanelaLadoVertical_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void mnuJanelaMostrarArea_Click(object sender, System.EventArgs e)
		{
			// Minimizes every child window so the parent's client area is visible. The windows
			// stay open.
			foreach (Form frm in this.MdiChildren)
				frm.WindowState = FormWindowState.Minimized;
		}


		/// <summary>
		/// Here bolJanelaAberta is true when an existing history window was found, not when a new one
		/// is made.
		/// </summary>
		private void grpClimaHistorico_OnPopup(object sender)
		{
			this.Cursor = Cursors.WaitCursor;
			bool bolJanelaAberta = false;
			frmClimaHistorico frm = new frmClimaHistorico();

			foreach (Form MdiChildForm in this.MdiChildren)
			{
				if (MdiChildForm is frmClimaHistorico)
				{
					frm = (frmClimaHistorico)MdiChildForm;
					bolJanelaAberta = true;
					break;
				}
			}

			// Builds the city key from the first column of the selected city row, a dash, and the
			// state code that funcoes.estado2uf gives for the region text. If column 0 holds X and
			// estado2uf returns Y, the key is "X-Y". If no city is selected, SelectedValue is null
			// and indexing it throws.
			frm.cidade = ((DataRowView)lstCidade.SelectedValue)[0].ToString() + "-" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString());
			// cidade is assigned before either branch, so a new window sees it when shown and an
			// open one sees it when Exibir reloads it. Activate then brings the reused window to
			// the front.
			if (!bolJanelaAberta)
			{
				frm.MdiParent = this;
				frm.Show();
			}
			else
			{
				frm.Exibir();
				frm.Activate();
			}

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Shows a weather map chosen by two list indexes. Any exception in the block, including
		/// one thrown by the map window, produces the connection message instead of propagating.
		/// </summary>
		private void grpClimaMapa_OnPopup(object sender)
		{
			this.Cursor = Cursors.WaitCursor;

            try
            {

                string regiao = null;
                // The codes depend only on item position: index 0 gives "BR", 5 gives "SU".
                // Reordering the list's items changes which code is sent. With no selection (index
                // -1), or any index above 5, regiao stays null.
                switch (lstClimaRegiao.SelectedIndex)
                {
                    case 0:
                        regiao = "BR";
                        break;
                    case 1:
                        regiao = "CO";
                        break;
                    case 2:
                        regiao = "NE";
                        break;
                    case 3:
                        regiao = "NO";
                        break;
                    case 4:
                        regiao = "SE";
                        break;
                    case 5:
                        regiao = "SU";
                        break;
                }
                string mapa = null;
                // Same rule for the map type: index 0 gives "prec", 3 gives "tmax". Any other
                // index leaves mapa null.
                switch (lstClimaMapa.SelectedIndex)
                {
                    case 0:
                        mapa = "prec";
                        break;
                    case 1:
                        mapa = "sat";
                        break;
                    case 2:
                        mapa = "tmin";
                        break;
                    case 3:
                        mapa = "tmax";
                        break;
                }

                bool bolJanelaAberta = false;
                var frm = new frmClimaMapa();

                foreach (Form MdiChildForm in this.MdiChildren)
                {
                    if (MdiChildForm is frmClimaMapa && MdiChildForm != null)
                    {
                        frm = (frmClimaMapa)MdiChildForm;
                        bolJanelaAberta = true;
                        break;
                    }
                }

                // Both values are set before Show or Exibir, so the new or reused window reads the
                // current region and map type.
                frm.regiao = regiao;
                frm.mapa = mapa;
                if (!bolJanelaAberta)
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    frm.Exibir();
                    frm.Activate();
                }

                this.Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                string sMens = "Não foi possível fazer a leitura de cidades.\n\r" +
                    "Verifique sua conexão com a internet e tente novamente.";
                MessageBox.Show(sMens, "RN : Clima",
                MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

			// Success also resets the cursor inside the try. This line is the one that restores it
			// after the catch.
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same steps as grpClimaHistorico_OnPopup: it reuses the open history window or creates
		/// one, with the same city-key rule. A change to one handler needs the same change in the
		/// other.
		/// </summary>
		private void btnHistorico_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			bool bolJanelaAberta = false;
			frmClimaHistorico frm = new frmClimaHistorico();

			foreach (Form MdiChildForm in this.MdiChildren)
			{
				if (MdiChildForm is frmClimaHistorico)
				{
					frm = (frmClimaHistorico)MdiChildForm;
					bolJanelaAberta = true;
					break;
				}
			}

			frm.cidade = ((DataRowView)lstCidade.SelectedValue)[0].ToString() + "-" + funcoes.estado2uf(lstRegiao.SelectedItem.ToString());
			if (!bolJanelaAberta)
			{
				frm.MdiParent = this;
				frm.Show();
			}
			else
			{
				frm.Exibir();
				frm.Activate();
			}

			this.Cursor = Cursors.Default;
		}

		private void btnMapa_Click(object sender, System.EventArgs e)
		{

		}

		private void btnMapa_Click_1(object sender, System.EventArgs e)
		{
			// Creates a new map window on every click, with uf fixed to "DF". Open map windows are
			// not looked up first.
			frmMapa frm = new frmMapa();
			frm.MdiParent = this;
			frm.uf = "DF";
			frm.Show();
		}

		#endregion
		#region Gráficos

		private void btnGraf1_Click(object sender, System.EventArgs e)
		{
			// Requires the active MDI child to be a frmGraficoPlus. The direct cast throws if
			// another form type is active, and MudaGrafico throws if no child is active.
			frmGraficoPlus frm = (frmGraficoPlus) this.ActiveMdiChild;
			// The button shows the state returned by MudaGrafico for chart 1. The other two
			// buttons are cleared, so after this handler at most one of the three chart buttons is
			// pressed.
			bool pressed = frm.MudaGrafico(1); 
			this.btnGraf1.IsPressed = pressed;
			this.btnGraf2.IsPressed = false;
			this.btnGraf3.IsPressed = false;
		}

		private void btnGraf2_Click(object sender, System.EventArgs e)
		{
			frmGraficoPlus frm = (frmGraficoPlus) this.ActiveMdiChild;
			// Same rule as btnGraf1_Click for chart 2.
			bool pressed = frm.MudaGrafico(2); 
			this.btnGraf1.IsPressed = false;
			this.btnGraf2.IsPressed = pressed;
			this.btnGraf3.IsPressed = false;
		}

		private void btnGraf3_Click(object sender, System.EventArgs e)
		{
			frmGraficoPlus frm = (frmGraficoPlus) this.ActiveMdiChild;
			// Same rule as btnGraf1_Click for chart 3.
			bool pressed = frm.MudaGrafico(3);
			this.btnGraf1.IsPressed = false; 
			this.btnGraf2.IsPressed = false;
			this.btnGraf3.IsPressed = pressed;
		}
		#endregion

        #region Cotações

        private void bntHorarioCBOT_Click(object sender, EventArgs e)
        {
            // Shows the CBOT hours window. If one is already open it is only brought forward with
            // Activate, and its contents are not reloaded.
            this.Cursor = Cursors.WaitCursor;
            bool bolJanelaAberta = false;
            Form[] MdiChildrenForms = this.MdiChildren;
            //Declara o formulário
            frmHorarioBolsaCBOT frm = new frmHorarioBolsaCBOT();

            //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
            foreach (Form MdiChildForm in MdiChildrenForms)
            {
                if (MdiChildForm is frmHorarioBolsaCBOT)
                {
                    frm = (frmHorarioBolsaCBOT)MdiChildForm;
                    bolJanelaAberta = true;
                    break;
                }
            }
            // Exibe a janela pop-up  
            frm.MdiParent = this;
            // MdiParent is set just above on both paths. For a reused window it is reassigned to
            // the same parent.
            if (!bolJanelaAberta)
            {
                frm.Show();
            }
            else
            {
                frm.Activate();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnHorarioBMF_Click(object sender, EventArgs e)
        {
            // Same steps as bntHorarioCBOT_Click, applied to the BM&F hours window.
            this.Cursor = Cursors.WaitCursor;
            bool bolJanelaAberta = false;
            Form[] MdiChildrenForms = this.MdiChildren;
            //Declara o formulário
            frmHorarioBolsaBMF frm = new frmHorarioBolsaBMF();

            //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
            foreach (Form MdiChildForm in MdiChildrenForms)
            {
                if (MdiChildForm is frmHorarioBolsaBMF)
                {
                    frm = (frmHorarioBolsaBMF)MdiChildForm;
                    bolJanelaAberta = true;
                    break;
                }
            }
            // Exibe a janela pop-up  
            frm.MdiParent = this;
            if (!bolJanelaAberta)
            {
                frm.Show();
            }
            else
            {
                frm.Activate();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnRelatorios_Click(object sender, EventArgs e)
        {
            exibeNoticiasRecentes();
        }

        /// <summary>
        /// Shows recent news in the open frmNoticias or in a new one. The text filter is cleared,
        /// the start date is set from the day of the week, the end date is now, and the section
        /// comes from btnEditoria.Text.
        /// </summary>
        private void exibeNoticiasRecentes()
        {
            this.Cursor = Cursors.WaitCursor;
            lblStatus.Text = "Lendo notícias...";

            bool bolJanelaAberta = false;
            // frm starts null and is created only when no frmNoticias is open. This avoids
            // building a form that would be dropped, as happens in the other handlers.
            frmNoticias frm = null;
            foreach (Form MdiChildForm in this.MdiChildren)
            {
                if (MdiChildForm is frmNoticias)
                {
                    frm = (frmNoticias)MdiChildForm;
                    bolJanelaAberta = true;
                    break;
                }
            }
            if (!bolJanelaAberta) frm = new frmNoticias();

            frm.setTexto("");

            // Start offsets traced with the extra day subtracted below: on Sunday the start is 4
            // days back, on Saturday 3 days back, and on Monday to Friday 1 day back. AddDays
            // keeps the time of day, so a Sunday 10:00 run starts on the previous Wednesday at
            // 10:00.
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                frm.dtInicial = DateTime.Now.AddDays(-3);
            else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                frm.dtInicial = DateTime.Now.AddDays(-2);
            else
                frm.dtInicial = DateTime.Now;

            frm.dtInicial = frm.dtInicial.AddDays(-1); // fixando -1 para pegar a noticia das 17 do dia anterior na segunda feira
            frm.dtFinal = DateTime.Now;



            // Same caption-to-number table as in grpBusca_OnPopup, where the rule that both copies
            // must match is noted.
            int parametro = 0;

            switch (btnEditoria.Text)
            {
                case "(Todas)":
                    parametro = 0;
                    break;
                case "Pecuária de corte":
                    parametro = 1;
                    break;
                case "Frango":
                    parametro = 2;
                    break;
                case "Agricultura":
                    parametro = 3;
                    break;
                case "Leite":
                    parametro = 4;
                    break;
                case "Suíno":
                    parametro = 5;
                    break;
            }
            frm.Secao = parametro;

            // A reused window runs buscar with the new dates and section and is then brought
            // forward. A new window is only parented and shown, and this method does not call
            // buscar for it.
            if (bolJanelaAberta)
            {
                frm.buscar();
                frm.Activate();
               
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();             
            }
        
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// LogonRelResearch is called synchronously on the UI thread with the configured user
        /// value, before the wait cursor is shown. A result of 0 or more opens the latest-reports
        /// window, and a negative result opens frmPadraoResearch. An exception from the service is
        /// not caught here.
        /// </summary>
        private void BtnRelatorios_Click_1(object sender, EventArgs e)
        {
            wsSeguranca.Autenticacao oAutenticacao = new Autenticacao();
            if (oAutenticacao.LogonRelResearch(config.Default.usuarioCpf) >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                bool bolJanelaAberta = false;
                Form[] MdiChildrenForms = this.MdiChildren;

                //Declara o formulário
                frmUltRel frm = new frmUltRel();

                //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
                foreach (Form MdiChildForm in MdiChildrenForms)
                {
                    if (MdiChildForm is frmUltRel)
                    {
                        frm = (frmUltRel)MdiChildForm;
                        bolJanelaAberta = true;
                        break;
                    }
                }
                // Exibe a janela pop-up  
                frm.MdiParent = this;
                if (!bolJanelaAberta)
                {
                    frm.Show();
                }
                else
                {
                    // An open reports window is brought forward and then navegar is called on it.
                    // A new window is only shown.
                    frm.Activate();
                    frm.navegar();
                }
                this.Cursor = Cursors.Default;



            }
            else
            {
                // Fallback for a negative result. It reuses or opens frmPadraoResearch with the
                // same find-or-create pattern, without refreshing a reused window.
                this.Cursor = Cursors.WaitCursor;
                bool bolJanelaAberta = false;
                Form[] MdiChildrenForms = this.MdiChildren;

                //Declara o formulário
                frmPadraoResearch frm = new frmPadraoResearch();

                //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
                foreach (Form MdiChildForm in MdiChildrenForms)
                {
                    if (MdiChildForm is frmPadraoResearch)
                    {
                        frm = (frmPadraoResearch)MdiChildForm;
                        bolJanelaAberta = true;
                        break;
                    }
                }
                // Exibe a janela pop-up  
                frm.MdiParent = this;
                if (!bolJanelaAberta)
                {
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                }
                this.Cursor = Cursors.Default;

            }
        
        }


        /// <summary>
        /// Uses the same service check as BtnRelatorios_Click_1. When the result is 0 or more, each
        /// click opens a new frmRelResearch without looking for an open one.
        /// </summary>
        private void BtnPlanilhas_Click(object sender, EventArgs e)
        {
            Estacao.wsSeguranca.Autenticacao oAutenticacao = new Estacao.wsSeguranca.Autenticacao();
            if (oAutenticacao.LogonRelResearch(Estacao.config.Default.usuarioCpf) >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                Form[] MdiChildrenForms = this.MdiChildren;
                frmRelResearch frm = new frmRelResearch();
                frm.MdiParent = this;
                frm.Show();
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Fallback for a negative result. It is the same as in BtnRelatorios_Click_1:
                // reuse or open frmPadraoResearch.
                this.Cursor = Cursors.WaitCursor;
                bool bolJanelaAberta = false;
                Form[] MdiChildrenForms = this.MdiChildren;
                frmPadraoResearch frm = new frmPadraoResearch();

                //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
                foreach (Form MdiChildForm in MdiChildrenForms)
                {
                    if (MdiChildForm is frmPadraoResearch)
                    {
                        frm = (frmPadraoResearch)MdiChildForm;
                        bolJanelaAberta = true;
                        break;
                    }
                }

                // Exibe a janela pop-up  
                frm.MdiParent = this;
                if (!bolJanelaAberta)
                {
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                }
                this.Cursor = Cursors.Default;
            }

        }


        /// <summary>
        /// Second level of the report cascade. It clears and refills lstRelatoriosSub for the
        /// chosen source and disables BtnPlanilhas until a sub-item is picked. The compared strings
        /// must match exactly the items added in LstTipoDados_SelectedIndexChanged. A source with
        /// no branch leaves the sub-list empty but enabled.
        /// </summary>
        private void lstRelatorios_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BtnPlanilhas.Enabled = false;
            this.lstRelatoriosSub.Enabled = true;
            this.lstRelatoriosSub.Items.Clear();
            if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa da Malásia")
            {
                this.lstRelatoriosSub.Items.Add("Óleo de Palma");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa de Chicago (CBOT)")
            {
                this.lstRelatoriosSub.Items.Add("Milho");
                this.lstRelatoriosSub.Items.Add("Farelo de Soja");
                this.lstRelatoriosSub.Items.Add("Óleo de Soja");
                this.lstRelatoriosSub.Items.Add("Soja");
                this.lstRelatoriosSub.Items.Add("Trigo");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa de Londres (Liffe)")
            {
                this.lstRelatoriosSub.Items.Add("Açúcar Refinado");
                this.lstRelatoriosSub.Items.Add("Açúcar Cru");
                this.lstRelatoriosSub.Items.Add("Café Robusta");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa de Mercadorias e Futuros (BM&F)")
            {
                this.lstRelatoriosSub.Items.Add("Açúcar");
                this.lstRelatoriosSub.Items.Add("Café Arábica");
                this.lstRelatoriosSub.Items.Add("Juros Brasil");
                this.lstRelatoriosSub.Items.Add("Soja");
                this.lstRelatoriosSub.Items.Add("Dólar Futuro");
                this.lstRelatoriosSub.Items.Add("Milho");
                this.lstRelatoriosSub.Items.Add("Boi Gordo");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa de Nova York (NYBOT)")
            {
                this.lstRelatoriosSub.Items.Add("Açúcar");
                this.lstRelatoriosSub.Items.Add("Café Arábica");
                this.lstRelatoriosSub.Items.Add("Algodão");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa do Texas (West Texas Intermediate - WTI)")
            {
                this.lstRelatoriosSub.Items.Add("Petróleo");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa Internacional de Futuros (ICE Futures) - Londres")
            {
                this.lstRelatoriosSub.Items.Add("Petróleo tipo Brent");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Bolsa Mercantil de Nova York (NYMEX)")
            {
                this.lstRelatoriosSub.Items.Add("Petróleo");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Exportação Brasil (Secex)")
            {
                this.lstRelatoriosSub.Items.Add("Etanol");
                this.lstRelatoriosSub.Items.Add("Café");
                this.lstRelatoriosSub.Items.Add("Carne Bovina");
                this.lstRelatoriosSub.Items.Add("Carne de Frango");
                this.lstRelatoriosSub.Items.Add("Carne Suína");
                this.lstRelatoriosSub.Items.Add("Farelo de Soja");
                this.lstRelatoriosSub.Items.Add("Milho");
                this.lstRelatoriosSub.Items.Add("Óleo de Soja");
                this.lstRelatoriosSub.Items.Add("Soja");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Conab")
            {
                this.lstRelatoriosSub.Items.Add("Algodão em Pluma");
                this.lstRelatoriosSub.Items.Add("Arroz em Casca");
                this.lstRelatoriosSub.Items.Add("Farelo de Soja");
                this.lstRelatoriosSub.Items.Add("Feijão");
                this.lstRelatoriosSub.Items.Add("Óleo de Soja");
                this.lstRelatoriosSub.Items.Add("Soja em Grão");
                this.lstRelatoriosSub.Items.Add("Trigo");
                this.lstRelatoriosSub.Items.Add("Milho");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "USDA")
            {
                this.lstRelatoriosSub.Items.Add("Soja");
                this.lstRelatoriosSub.Items.Add("Farelo de Soja");
                this.lstRelatoriosSub.Items.Add("Óleo de Soja");
                this.lstRelatoriosSub.Items.Add("Algodão");
                this.lstRelatoriosSub.Items.Add("Arroz");
                this.lstRelatoriosSub.Items.Add("Milho");
                this.lstRelatoriosSub.Items.Add("Trigo");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Brasil (Conab)")
            {
                this.lstRelatoriosSub.Items.Add("Soja");
                this.lstRelatoriosSub.Items.Add("Milho");
                this.lstRelatoriosSub.Items.Add("Trigo");
                this.lstRelatoriosSub.Items.Add("Algodão");
                this.lstRelatoriosSub.Items.Add("Arroz");
                this.lstRelatoriosSub.Items.Add("Café");
                this.lstRelatoriosSub.Items.Add("Cana-de-Açúcar");
            }
            else if (this.lstRelatorios.SelectedItem.ToString() == "Estados Unidos (USDA)")
            {
                this.lstRelatoriosSub.Items.Add("Soja");
                this.lstRelatoriosSub.Items.Add("Milho");
                this.lstRelatoriosSub.Items.Add("Trigo");
                this.lstRelatoriosSub.Items.Add("Algodão");
                this.lstRelatoriosSub.Items.Add("Arroz");
            }
        }

        private void lstRelatoriosSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking any item in the third level enables BtnPlanilhas. Changing either higher
            // level disables it again.
            this.BtnPlanilhas.Enabled = true;
        }

        /// <summary>
        /// Resets dateTimePicker3 and dateTimePicker4 to the same current moment and clears
        /// textBox2. It then runs the same service check and window choice as
        /// BtnRelatorios_Click_1: a result of 0 or more opens or navigates frmUltRel, and a
        /// negative one opens frmPadraoResearch.
        /// </summary>
        private void ribbonButton108_Click(object sender, EventArgs e)
        {
            dateTimePicker3.Value = DateTime.Now;
            // Copies the value of dateTimePicker3 instead of reading DateTime.Now again, so both
            // pickers hold the identical timestamp.
            dateTimePicker4.Value = dateTimePicker3.Value;
            textBox2.Text = "";
            bool bolJanelaAberta = false;
            Form[] MdiChildrenForms = this.MdiChildren;

            wsSeguranca.Autenticacao oAutenticacao = new Estacao.wsSeguranca.Autenticacao();
            if (oAutenticacao.LogonRelResearch(Estacao.config.Default.usuarioCpf) >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                bolJanelaAberta = false;
                MdiChildrenForms = this.MdiChildren;

                //Declara o formulário
                frmUltRel frm = new frmUltRel();

                //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
                foreach (Form MdiChildForm in MdiChildrenForms)
                {
                    if (MdiChildForm is frmUltRel)
                    {
                        frm = (frmUltRel)MdiChildForm;
                        bolJanelaAberta = true;
                        break;
                    }
                }
                // Exibe a janela pop-up  
                frm.MdiParent = this;
                if (!bolJanelaAberta)
                {
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                    frm.navegar();
                }
                this.Cursor = Cursors.Default;
             }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                bolJanelaAberta = false;
               MdiChildrenForms = this.MdiChildren;
                frmPadraoResearch frm = new frmPadraoResearch();

                //Verifica se já exite uma janela da função com os mesma parametros. Exibe o resultado da consulta na janela já aberta.
                foreach (Form MdiChildForm in MdiChildrenForms)
                {
                    if (MdiChildForm is frmPadraoResearch)
                    {
                        frm = (frmPadraoResearch)MdiChildForm;
                        bolJanelaAberta = true;
                        break;
                    }
                }

                // Exibe a janela pop-up  
                frm.MdiParent = this;
                if (!bolJanelaAberta)
                {
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                }
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// First level of the cascade. It empties both lower lists, enables lstRelatorios and
        /// disables BtnPlanilhas, then fills lstRelatorios for the chosen data type. A type with no
        /// branch leaves lstRelatorios enabled but empty.
        /// </summary>
        private void LstTipoDados_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BtnPlanilhas.Enabled = false;
            this.lstRelatorios.Enabled = true;
            this.lstRelatorios.Items.Clear();
            this.lstRelatoriosSub.Items.Clear();
            if (this.LstTipoDados.SelectedItem.ToString() == "Preços Bolsas")
            {
                this.lstRelatorios.Items.Add("Bolsa da Malásia");
                this.lstRelatorios.Items.Add("Bolsa de Chicago (CBOT)");
                this.lstRelatorios.Items.Add("Bolsa de Londres (Liffe)");
                this.lstRelatorios.Items.Add("Bolsa de Mercadorias e Futuros (BM&F)");
                this.lstRelatorios.Items.Add("Bolsa de Nova York (NYBOT)");
                this.lstRelatorios.Items.Add("Bolsa do Texas (West Texas Intermediate - WTI)");
                this.lstRelatorios.Items.Add("Bolsa Internacional de Futuros (ICE Futures) - Londres");
                this.lstRelatorios.Items.Add("Bolsa Mercantil de Nova York (NYMEX)");
            }
            else if (this.LstTipoDados.SelectedItem.ToString() == "Comércio Exterior Brasil")
            {
                this.lstRelatorios.Items.Add("Exportação Brasil (Secex)");
            }
            else if (this.LstTipoDados.SelectedItem.ToString() == "Oferta e Demanda")
            {
                this.lstRelatorios.Items.Add("Conab");
                this.lstRelatorios.Items.Add("USDA");
            }
            else if (this.LstTipoDados.SelectedItem.ToString() == "Estimativa de Safra")
            {
                this.lstRelatorios.Items.Add("Brasil (Conab)");
                this.lstRelatorios.Items.Add("Estados Unidos (USDA)");
            }
        }

        private void ribbonButton109_Click(object sender, EventArgs e)
        {
               this.Cursor = Cursors.WaitCursor;
                // Opens a new wholesale-market quotes window on every click, without looking for
                // an open one.
                frmCotacaoMercadoAtacadista frm = new frmCotacaoMercadoAtacadista();
                frm.MdiParent = this;
                frm.Show();   

                this.Cursor = Cursors.Default;

        }

       
        #endregion

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose, when disposing is true, and base.Dispose always runs afterward to release
            // the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        }
	}  
