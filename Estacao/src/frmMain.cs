/*
 * Hosts the application's main MDI window, a ribbon and toolbar whose handlers open, reuse or
 * close child windows for charts, news, weather, market analysis, monitoring and exchange quotes.
 * The constructor builds the designer controls, binds the alert delegate, applies the green ribbon
 * scheme and starts a thread that runs seguranca.pong. btnMinhaEstacao_Click rebuilds the whole
 * workspace from the settings in config.Default, showing progress in the status bar and tiling the
 * windows at the end. The monitor and analysis openers share one pattern: scan MdiChildren for a
 * window of the wanted type, then activate it or show a new one parented to this form.
 */
using System;
using System.Windows.Forms;
using mRibbon;
using Estacao.wsSeguranca;

namespace Estacao
{

	public partial class frmMain : GradientForm
	{
		/// <summary>
		/// Bound in the constructor to this form's alerta method. The field is public, so anything
		/// holding the form can invoke alerta through it.
		/// </summary>
		public frmMain.DelegateAlerta delegatealerta;

		private System.Windows.Forms.ErrorProvider erro;
		/// <summary>
		/// Receives the step-by-step progress text during setup and while windows open. The final
		/// result of btnMinhaEstacao_Click goes to lblStatus instead.
		/// </summary>
		private better_statusstrip.statusstrip2007 status;
		public System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private Ascend.Windows.Forms.GradientPanel gradientPanel1;
		internal Omarslvd.Windows.Forms.SuperToolTip dica;
		/// <summary>
		/// Tab bar for the open windows. btnMinhaEstacao_Click selects its second tab when there is
		/// one and then hides the first.
		/// </summary>
		private Boot.UI.SimpleTabControl barraTar;
		private System.Windows.Forms.ToolStrip barraAnalise;
		private System.Windows.Forms.ToolStripButton btnSoja;
		private System.Windows.Forms.ToolStripButton btnMilho;
		private System.Windows.Forms.ToolStripButton btnCafe;
		private System.Windows.Forms.ToolStripButton btnAcucar;
		private System.Windows.Forms.ToolStripButton btnBoi;
		private System.Windows.Forms.ToolStripButton btnFrango;
		private System.Windows.Forms.ToolStripButton btnSuino;
		private System.Windows.Forms.ToolStripButton btnLeite;
		private System.Windows.Forms.ToolStripButton btnAlgodao;
		private System.Windows.Forms.ToolStripButton btnTrigo;
		private System.Windows.Forms.ToolStripButton btnIndices;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton btnHome;
		private System.Windows.Forms.ToolStripButton btnContato;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Timer timerConexao;

		private Boot.UI.SimpleTabPage simpleTabPage1;

		private System.Windows.Forms.ContextMenuStrip menuTarefas;
		private System.Windows.Forms.ToolStripMenuItem mnuJanelaFecharTodas;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuJanelaCascata;
		private System.Windows.Forms.ToolStripMenuItem mnuJanelaLadoHorizontal;
		private System.Windows.Forms.ToolStripMenuItem mnuJanelaLadoVertical;
		private System.Windows.Forms.ToolStripMenuItem mnuJanelaMostrarArea;

		private RibbonButton ribbonButton1;
		private RibbonButton ribbonButton2;
		private RibbonButton ribbonButton5;
		private RibbonButton ribbonButton6;
		public RibbonGroup ribbonGroup8;
		public RibbonButton ribbonButton7;
		public RibbonButton ribbonButton8;
		public RibbonButton ribbonButton9;
		public RibbonGroup ribbonGroup9;
		public RibbonButton ribbonButton10;
		public RibbonButton ribbonButton11;
		public RibbonGroup ribbonGroup10;
		private RibbonButton ribbonButton13;
		private RibbonButton ribbonButton14;
		private RibbonButton ribbonButton15;
		private RibbonGallery ribbonGallery2;
		private RibbonItem ribbonItem1;
		private RibbonButton ribbonButton16;
		private RibbonButton ribbonButton17;
		private RibbonButton ribbonButton18;
		private RibbonButton ribbonButton19;
		private RibbonButton ribbonButton20;
		private RibbonButton ribbonButton21;
		private RibbonButton ribbonButton22;
		public RibbonButton ribbonButton23;
		private RibbonButton ribbonButton24;
		private RibbonButton ribbonButton25;
		public RibbonGroup ribbonGroup11;
		public RibbonButton ribbonButton26;
		public RibbonButton ribbonButton27;
		public RibbonButton ribbonButton28;
		public RibbonGroup ribbonGroup12;
		public RibbonButton ribbonButton29;
		public RibbonButton ribbonButton30;
		public RibbonGroup ribbonGroup13;
		private RibbonButton ribbonButton31;
		private RibbonButton ribbonButton32;
		private RibbonButton ribbonButton33;
		private RibbonGallery ribbonGallery3;
		private RibbonItem ribbonItem2;
		private RibbonButton ribbonButton34;
		private RibbonButton ribbonButton35;
		private RibbonButton ribbonButton36;
		private RibbonButton ribbonButton37;
		private RibbonButton ribbonButton38;
		private RibbonButton ribbonButton39;
		private RibbonButton ribbonButton40;
		public RibbonButton ribbonButton41;
		private RibbonButton ribbonButton42;
		private RibbonButton ribbonButton43;
		public RibbonGroup ribbonGroup14;
		public RibbonButton ribbonButton44;
		public RibbonButton ribbonButton45;
		public RibbonButton ribbonButton46;
		public RibbonGroup ribbonGroup15;
		public RibbonButton ribbonButton47;
		public RibbonButton ribbonButton48;
		public RibbonGroup ribbonGroup16;
		private RibbonButton ribbonButton49;
		private RibbonButton ribbonButton50;
		private RibbonButton ribbonButton51;
		private RibbonGallery ribbonGallery4;
		private RibbonItem ribbonItem3;
		private RibbonButton ribbonButton52;
		private RibbonButton ribbonButton53;
		private RibbonButton ribbonButton54;
		private RibbonButton ribbonButton55;
		private RibbonButton ribbonButton56;
		private RibbonButton ribbonButton57;
		private RibbonButton ribbonButton58;
		public RibbonButton ribbonButton59;
		private RibbonTab ribbonTab1;
		private RibbonTab ribbonTab2;
		private RibbonButton ribbonButton4;
		private RibbonButton ribbonButton60;
		public RibbonGroup ribbonGroup17;
		public RibbonButton ribbonButton61;
		public RibbonButton ribbonButton62;
		public RibbonButton ribbonButton63;
		public RibbonGroup ribbonGroup18;
		public RibbonButton ribbonButton64;
		public RibbonButton ribbonButton65;
		public RibbonGroup ribbonGroup19;
		private RibbonButton ribbonButton66;
		private RibbonButton ribbonButton67;
		private RibbonButton ribbonButton68;
		private RibbonGallery ribbonGallery5;
		private RibbonItem ribbonItem4;
		private RibbonButton ribbonButton69;
		private RibbonButton ribbonButton70;
		private RibbonButton ribbonButton71;
		private RibbonButton ribbonButton72;
		private RibbonButton ribbonButton73;
		private RibbonButton ribbonButton74;
		private RibbonButton ribbonButton75;
		public RibbonButton ribbonButton76;
		private RibbonTab ribbonTab3;
		private RibbonGroup ribbonGroup20;
		private System.Windows.Forms.Label label5;
		private AO.CycleButton cycleButton1;
		public RibbonButton ribbonButton77;
		private RibbonGroup ribbonGroup21;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBox1;
		public RibbonGroup ribbonGroup22;
		public System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label15;
		private RibbonTab ribbonTab4;
		private RibbonGroup ribbonGroup23;
		private RibbonButton ribbonButton78;
		private RibbonGroup ribbonGroup24;
		private RibbonButton ribbonButton79;
		private RibbonButton ribbonButton80;
		private RibbonButton ribbonButton81;
		private RibbonButton ribbonButton82;
		private RibbonButton ribbonButton83;
		private RibbonButton ribbonButton84;
		private RibbonGroup ribbonGroup25;
		private RibbonButton ribbonButton85;
		private RibbonButton ribbonButton86;
		private RibbonGroup ribbonGroup26;
		private RibbonButton ribbonButton87;
		private RibbonButton ribbonButton88;
		private RibbonButton ribbonButton89;
		private RibbonButton ribbonButton90;
		private RibbonButton ribbonButton91;
		private RibbonButton ribbonButton92;
		private RibbonGroup ribbonGroup27;
		private RibbonButton ribbonButton93;
		private RibbonButton ribbonButton94;
		private RibbonGroup ribbonGroup28;
		private RibbonButton ribbonButton95;
		private RibbonButton ribbonButton96;
		private RibbonButton ribbonButton97;
		private RibbonButton ribbonButton98;
		private RibbonTab ribbonTab5;
		private RibbonGroup ribbonGroup29;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.Label label17;
		private RibbonGroup ribbonGroup30;
		public RibbonButton ribbonButton99;
		public RibbonButton ribbonButton100;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.Label label19;
		private RibbonTab ribbonTab6;
		private RibbonButton ribbonButton101;
		private RibbonButton ribbonButton102;
		private RibbonButton ribbonButton103;
		private RibbonButton ribbonButton104;
		private RibbonButton ribbonButton105;
		private RibbonButton ribbonButton106;
		private RibbonButton ribbonButton107;
		/// <summary>
		/// The ribbon itself. The constructor invalidates it after changing the shared colour
		/// scheme so that it repaints in the new colours.
		/// </summary>
		private RibbonControl fitaControle;
		private RibbonTab tabAjuda;
		private RibbonButton btnMapa;
		private RibbonButton btnCalendario;
		private RibbonButton btnSobre;
		private RibbonButton btnOpcoes;
		private RibbonButton btnTutoriais;
		private RibbonButton btnSuporte;
		private RibbonButton btnMinhaEstacao;
		private RibbonTab tabIniciar;
		private RibbonTab tabCotacoes;
		private RibbonButton btnAnalise;
		private RibbonButton btnCalc;
		public RibbonGroup ribbonGroup4;
		public RibbonButton btnMonitorLimpar;
		public RibbonButton btnMonitorDesfazer;
		public RibbonButton btnMonitorGravar;
		public RibbonGroup grupoGraficoAnalise;
		public RibbonButton btnGraficoPainelGrafico;
		public RibbonButton btnGraficoPainelPlanilha;
		public RibbonGroup grupoGrafico;
		private RibbonButton btnGraf3;
		private RibbonButton btnGraf2;
		private RibbonButton btnGraf1;
		private RibbonGallery ribbonGallery1;
		private RibbonItem btnGraficoFundoCor;
		private RibbonButton btnGraficoGradeH;
		private RibbonButton btnGraficoGradeV;
		private RibbonButton btnGrafico3D;
		private RibbonButton btnGraficoEixo;
		private RibbonButton btnGraficoLegenda;
		private RibbonButton btnGraficoTitulo;
		private RibbonButton btnMonitorFisico;
		public RibbonButton btnAgroResumo;
		private RibbonTab tabNoticias;
		private RibbonGroup ribbonGroup5;
		private System.Windows.Forms.Label label4;
		private AO.CycleButton btnEditoria;
		public RibbonButton btnNoticias;
		private RibbonGroup grpBusca;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Together with dtFinal, holds the date range that btnMinhaEstacao_Click resets and also
		/// passes to the chart sheet.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtInicial;
		private System.Windows.Forms.DateTimePicker dtFinal;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtNoticiaTexto;
		public RibbonGroup grpNotPaginacao;
		public System.Windows.Forms.ComboBox lstNotPaginaAtual;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Rows-per-page list for the news grid. Setup selects its second entry before news is
		/// first loaded.
		/// </summary>
		public System.Windows.Forms.ComboBox lstNotLinhasPorPag;
		private System.Windows.Forms.Label lblNotResultados;
		private RibbonTab tabBolsas;
		/// <summary>
		/// Starts hidden unless the exchange logon check in btnMinhaEstacao_Click returns 1.
		/// Nothing here hides it again.
		/// </summary>
		private RibbonGroup ribbonGroup7;
		private RibbonButton ribbonButton3;
		private RibbonGroup ribbonGroup3;
		private RibbonButton btnCboteSojaAs;
		private RibbonButton btnCboteSoja;
		private RibbonButton btnCboteOleo;
		private RibbonButton btnCboteMilho;
		private RibbonButton btnCboteFarelo;
		private RibbonButton ribbonButton12;
		private RibbonGroup ribbonGroup6;
		private RibbonButton btnHorarioBMF;
		private RibbonButton btnHorarioCBOT;
		private RibbonGroup ribbonGroup2;
		private RibbonButton btnCbotSojaAs;
		private RibbonButton btnCbotSoja;
		private RibbonButton btnCbotOleo;
		private RibbonButton btnCbotMilho;
		private RibbonButton btnCbotFarelo;
		private RibbonButton btnCbotEthanol;
		private RibbonGroup ribbonGroup1;
		private RibbonButton btnCbote;
		private RibbonButton btnCbot;
		private RibbonGroup grpFechamento;
		private RibbonButton btnLiffe;
		private RibbonButton btnNybot;
		private RibbonButton btnFechaBmf;
		private RibbonButton btnFechaCbot;
		private RibbonTab tabClima;
		private RibbonGroup grpClimaMapa;
		private System.Windows.Forms.ComboBox lstClimaMapa;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox lstClimaRegiao;
		private System.Windows.Forms.Label label11;
		private RibbonGroup grpClimaPrevisao;
		public RibbonButton btnHistorico;
		public RibbonButton btnClimaPrevisao;
		private System.Windows.Forms.ComboBox lstCidade;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox lstRegiao;
		private System.Windows.Forms.Label label8;
		private RibbonTab tabRelResearch;
		private RibbonGroup ribbonGroup32;
		public RibbonButton BtnRelatorios;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		public System.Windows.Forms.DateTimePicker dateTimePicker3;
		public System.Windows.Forms.DateTimePicker dateTimePicker4;
		public System.Windows.Forms.TextBox textBox2;
		public RibbonButton ribbonButton108;
		private RibbonGroup ribbonGroup33;
		public System.Windows.Forms.ComboBox LstTipoDados;
		public System.Windows.Forms.ComboBox lstRelatoriosSub;
		private RibbonButton BtnPlanilhas;
		public System.Windows.Forms.ComboBox lstRelatorios;
		private System.Windows.Forms.Label label24;
		private RibbonButton ribbonButton109;
		
		
		//thread de verificação do servidor
		private System.Threading.Thread threadPong = null;

		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
		
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The method group is turned into a frmMain.DelegateAlerta, so alerta must match that
			// delegate's signature.
			delegatealerta = this.alerta;
			// ColorScheme is set through the type name, so the setting is shared by every ribbon
			// control. The ribbon is invalidated next so it repaints with the new scheme.
			mRibbon.RibbonControl.ColorScheme = mRibbon.ColorScheme.Green;
			fitaControle.Invalidate();

			// Runs seguranca.pong on its own thread so the UI thread stays free. The thread is not
			// marked as a background thread, so by default it keeps the process alive for as long
			// as pong runs.
			threadPong = new System.Threading.Thread(new System.Threading.ThreadStart(seguranca.pong));
			threadPong.Start();
		}
		
		private void lnkFecharTodas_Click(object sender, System.EventArgs e)
		{
			// MdiChildren returns an array, so closing forms inside the loop does not disturb the
			// iteration.
			foreach (System.Windows.Forms.Form f in this.MdiChildren)
				f.Close();
			
		}

		/// <summary>
		/// Closes the main form, and closing an MDI parent also closes its child windows.
		/// </summary>
		private void linkLabel3_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lnkFechar_Click(object sender, System.EventArgs e)
		{
			// Does nothing when no child window is active.
			if (this.ActiveMdiChild != null)
			{
				this.ActiveMdiChild.Close();
			}
		}

		private void lnkGrafico_Click(object sender, System.EventArgs e)
		{
			// Forwards to the analysis button's handler with the same sender and arguments.
			btnAnalise_Click(sender, e);
		}

		/// <summary>
		/// Rebuilds the saved workspace. It closes every child window, resets the news date range,
		/// restores the chart buttons, shows the exchange group if the subscription allows it, and
		/// then opens the chart, news, weather, Agroresumo and CBOT windows that the settings ask
		/// for. Any exception stops the remaining steps; the cursor is restored and the status bar
		/// says so.
		/// </summary>
		public void btnMinhaEstacao_Click(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The wait cursor is reset both at the end of the try block and in the catch, so a
			// failure still restores the normal cursor.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				status.Text = "Lendo definições...";
				// Refresh forces a repaint so the status text is visible while the slow work that
				// follows blocks the UI thread. The same pairing comes before each slow step
				// below.
				this.Refresh();
				funcoes.removerCacheLight();

				//abre thread de monitoramento
				System.Threading.Thread threadMonitor = new System.Threading.Thread(new System.Threading.ThreadStart(monitor));
				// A new monitor thread is started on every run of this handler, before any window
				// is closed or opened.
				threadMonitor.Start();

				
				//fecha todas janelas
				foreach (Form f in this.MdiChildren)
					f.Close();				
								

				// MinDate and MaxDate are set before Value so that the new value falls inside the
				// bounds. dtInicial is then set six days earlier, which gives a seven-day range:
				// run on the 10th, the range is the 4th to the 10th.
				this.dtFinal.MinDate = System.DateTime.Parse("01/01/2000");
				this.dtFinal.MaxDate = System.DateTime.Now;
				this.dtFinal.Value = this.dtFinal.MaxDate;
				this.dtInicial.Value = this.dtFinal.Value.AddDays(-6);
				this.Refresh();

				// lendo os botões da barra de opções
				this.btnGrafico3D.IsPressed = config.Default.Grafico3d;
				// Each chart toggle is restored from its saved option before any chart window
				// opens.
				this.btnGraficoTitulo.IsPressed = config.Default.graficoMostraTitulo;
				this.btnGraficoLegenda.IsPressed = config.Default.graficoMostraLegenda;
				this.btnGraficoGradeH.IsPressed = config.Default.graficoMostraGradeHorizontal;
				this.btnGraficoGradeV.IsPressed = config.Default.graficoMostraGradeVertical;
				
				
				// verificando quais commodities da bolsa estão liberadas para o cliente
				Estacao.wsSeguranca.Autenticacao auth;
				// A web-service proxy is created on each run. LogonBMF, called with the saved CPF
				// setting, returns an int, and only the value 1 reveals the exchange group. An
				// exception from the call ends the setup through the catch.
				auth = new Estacao.wsSeguranca.Autenticacao();
				if (auth.LogonBMF(config.Default.usuarioCpf) == 1)
					this.ribbonGroup7.Visible = true;


				// realizando flitragem de gráfico no monitoramento
				if (config.Default.exibirGrafico)
				{
					status.Text = "Gerando planilha...";
					this.Refresh();

					// Both start empty. When no state is chosen, an empty uf is passed to the
					// sheet.
					string commodity = ""; string uf = "";
					if (config.Default.graficoFiltrar == false)
					{
						// With no chart filter saved, a random commodity is charted. Next(ultimaLinha + 1)
						// is Next(Count), which gives 0 to Count - 1. An empty table gives index
						// 0, which throws and ends the setup through the catch.
						System.Random rnd = new Random();
						System.Data.DataTable tCommodity = funcoes.getCommodity();
						int ultimaLinha = tCommodity.Rows.Count - 1;
						System.Data.DataRow rPrinc = tCommodity.Rows[rnd.Next(ultimaLinha + 1)];
						commodity = rPrinc["nome"].ToString();
						// Substring(0, 4) takes the first four characters of the name, and IndexOf
						// looks for them anywhere in the literal. A name that starts with any four
						// consecutive characters of it, such as "Garr", is replaced by the dollar
						// series. A name shorter than four characters makes Substring throw, which
						// ends the setup through the catch.
						if ("BezerrGarrot".IndexOf(commodity.Substring(0, 4)) > -1)
						{
							commodity = "Dólar (Comercial)";
						
						}
						// preenchendo uf caso ela exista
						else if (rPrinc["temUf"].ToString().Equals("True"))
						{
							// temUf is compared as text, which matches how a Boolean prints
							// "True". The uf column is a semicolon-separated list, and one entry
							// is picked at random: "A;B;C" splits into three entries, and Next(0,
							// 3) gives an index from 0 to 2.
							string[] ufs = rPrinc["uf"].ToString().Split(';');
							rnd = new Random();
							uf = ufs[rnd.Next(0, ufs.Length)];
						}						
					}
					else
					{
						// With filtering on, the saved commodity and state are used as they are,
						// even when empty.
						commodity = config.Default.graficoCom;
						uf = config.Default.graficoUf;
					}
				
					//carregando gráfico
					Planilha planilha = new Planilha();
					// The sheet receives the commodity, the dates set above and the chart type
					// before it is handed to the chart window. The window is shown only after its
					// planilha has been assigned.
					planilha.addCommodity(commodity, uf);
					planilha.setDataInicial(this.dtInicial.Value);
					planilha.setDataFinal(this.dtFinal.Value);
					planilha.setTipo(Planilha.TipoPlanilha.PlanilhaGrafico);
					status.Text = "Gerando gráfico...";
					this.Refresh();

					//insere no mdi
					frmGraficoPlus f = new frmGraficoPlus();
					f.planilha = planilha;
					// Setting MdiParent before Show places the window inside this form instead of
					// as a separate top-level window.
					f.MdiParent = this;
					f.Show();
					// This status text marks only the end of the chart step; lblStatus gets the
					// final message later.
					status.Text = "Pronto.";
				}		
		
				this.Refresh();

				// selecionando 25 linhas para a grid de notias no ísio da abetura
				lstNotLinhasPorPag.SelectedIndex = 1;
				//exibindo noticias do ribbon
				if (config.Default.exibirHoje)
				{
					status.Text = "Lendo noticias...";
					this.Refresh();
					// Called only after the rows-per-page list has been set above.
					exibeNoticias();
				}
		
				// exibindo clima
				if ((config.Default.climaPrevisao) || (config.Default.climaHistorico))
				{	
					status.Text = "Lendo previsão do tempo...";
					this.Refresh();
					string codCidade = config.Default.climaCidade;
					// Both weather windows need a city code that is not null and not empty. If the
					// flags are on but no city is saved, neither window opens and only the status
					// text changes.
					if ((config.Default.climaPrevisao) && codCidade != null && !codCidade.Equals(""))
					{
						frmClima frm = new frmClima();
						frm.MdiParent = this;
						frm.cidade = codCidade;
						frm.Show();
					}

					if ((config.Default.climaHistorico) && codCidade != null && !codCidade.Equals(""))
					{
						frmClimaHistorico frm = new frmClimaHistorico();
						frm.MdiParent = this;
						frm.cidade = codCidade;
						frm.Show();
					}
				}						

				//exibendo agroresumo
				if (config.Default.exibirAgroresumo)
				{
					status.Text = "Lendo Agroresumo...";
					this.Refresh();
                    // A new Agroresumo window opens on every run; any earlier children were
                    // already closed at the start of this handler.
                    frmAgroresumo frm = new frmAgroresumo();
                    frm.MdiParent = this;
                    frm.Show();
				}

				// exibindo bolsas
				if (config.Default.bolsas != null)
				{
					foreach (string bolsa in config.Default.bolsas)
					{
						// IndexOf finds CBOT anywhere in the entry, but Substring(5, ...) drops
						// the first five characters and passes the rest to getCommodity, so "CBOT
						// SOJA" gives "SOJA". Entries without CBOT are skipped. An entry shorter
						// than five characters makes Substring throw, which ends the setup through
						// the catch.
						if (bolsa.IndexOf("CBOT") > -1)
						{
							frmCbot f = new frmCbot();
							f.commodity = f.getCommodity(bolsa.Substring(5, bolsa.Length - 5));
							f.MdiParent = this;
							f.Show();
						}
					}
				}

				// Tiling runs once, after every window above has been opened.
				this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
				this.Cursor = System.Windows.Forms.Cursors.Default;
                
                // The second tab is selected only when it exists; the first tab is hidden in
                // either case.
                if (this.barraTar.Tabs.Count > 1)
                    this.barraTar.SelectedIndex = 1; // seleciona a palanilha caso ela estaja aberta
                this.barraTar.Tabs[0].TabVisible = false;
				lblStatus.Text = "Pronto.";

			}
			catch (Exception)
			{
				// Windows opened before the failing step stay open but are not tiled, and only
				// lblStatus reports the failure.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				lblStatus.Text = "Não foi possível abrir a estação.";
			}
			this.Refresh();
		}

		/// <summary>
		/// Returns the first name of the form "nome i", counting i up from 1, that no MDI child
		/// uses as its title. nome is reassigned only when the loop is about to stop, so every
		/// candidate is built from the original name. Example: with children titled "Gráfico 1" and
		/// "Gráfico 2", nomeJanela("Gráfico") returns "Gráfico 3".
		/// </summary>
		private string nomeJanela(string nome)
		{
			bool achou = true;
			for (int i = 1; achou; i++)
			{
				achou = false;
				String nomeTemp = nome + " " + i.ToString();
				foreach (System.Windows.Forms.Form f in this.MdiChildren)
				{
					if (nomeTemp == f.Text)
					{
						achou = true;
						break;
					}
				}

				if (!achou)
					nome = nomeTemp;
			}

			return nome;
		}

		
		/// <summary>
		/// Unlike the monitor and analysis openers, this one closes every open weather window and
		/// then shows a new one, so only the new frmClima remains.
		/// </summary>
		private void btnClima_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			status.Text = "Lendo clima...";
			this.Refresh ();
			frmClima frm = new frmClima();
			
			foreach (Form f in MdiChildren)
				if (f is frmClima)
					f.Close ();

			frm.MdiParent = this;
			frm.Show();
			status.Text = "Concluído.";
			this.Cursor = Cursors.Default;

		}

		private void btnCalc_Click(object sender, System.EventArgs e)
		{
			// Shown modally with no owner, so the handler waits until the calculator is closed.
			frmCalc frm = new frmCalc();
			frm.ShowDialog ();
		}
		
		private void btnAgroResumo_Click(object sender, System.EventArgs e)
		{
			// Opens a new window on every click, with no check for an existing one.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			frmAgroresumo frmAgroresumo = new frmAgroresumo();
			frmAgroresumo.MdiParent= this;
			frmAgroresumo.Show ();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		
		private void lnkMonitorFisico_Click(object sender, System.EventArgs e)
		{
			// A new monitor is always constructed. If a child of that type already exists, the new
			// one is dropped and the existing window is activated instead of a second one opening.
			this.Cursor = Cursors.WaitCursor;

			bool monitorExiste = false;
			frmMonitor monitor = new frmMonitor();
			foreach(Form f in this.MdiChildren)
			{
				if (f is frmMonitor)
				{
					monitorExiste = true;
					monitor = (frmMonitor) f;
					break;
				}
			}
			if (!monitorExiste)
			{
				monitor.MdiParent = this;
				monitor.Show();
			}else		
				monitor.Activate ();
			
			this.Cursor =  Cursors.Default;
			
		}

		private void btnNoticias1_Click(object sender, System.EventArgs e)
		{
			this.exibeNoticias();
		}

		private void taskItem1_Click(object sender, System.EventArgs e)
		{
			this.exibirOpcoes ();
		}

		public void exibirOpcoes()
		{
			// Modal, so callers continue only after the options dialog closes.
			frmPropriedades frm = new frmPropriedades();
			frm.ShowDialog();
		}

		private void lnkSite_Click(object sender, System.EventArgs e)
		{
			// Process.Start hands the web address to the shell, which opens it in the default
			// handler.
			System.Diagnostics.Process.Start("http://www.agroportal.example");
		}

		private void lnkTutorial_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.agroportal.example/tutorial.asp");
		}

	
		private void lnkAtendimento_Click(object sender, System.EventArgs e)
		{
			// Shown without MdiParent, so it opens as a separate window rather than inside this
			// form.
			frmAtendimento frm = new frmAtendimento();
			frm.Show();
		}

		#region Análise por mercado

		/// <summary>
		/// Reuses the open analysis window if there is one, otherwise creates one. In both cases it
		/// sets Mercado to the given number and calls navegar before showing or activating the
		/// window, so the window follows the last button pressed. MdiParent is assigned again even
		/// on an existing window.
		/// </summary>
		private void exibeAnalise(int numero)
		{			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			bool analiseExiste = false;
			frmAnalise analise = new frmAnalise();
			foreach(Form f in this.MdiChildren)
			{
				if (f is frmAnalise)
				{
					analiseExiste = true;
					analise = (frmAnalise) f;
					break;
				}
			}
			analise.MdiParent = this;
			analise.Mercado = numero;
			analise.navegar();

			if (!analiseExiste)
				analise.Show();
			else
				analise.Activate();

			this.Cursor = System.Windows.Forms.Cursors.Default;			
		}
				
		private void btnCafe_Click(object sender, System.EventArgs e)
		{
			// Each market button passes its own fixed number to exibeAnalise, which assigns it to
			// frmAnalise.Mercado. The numbers follow no order across the buttons.
			exibeAnalise(23);
		}

		private void btnFrango_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(3);
		}

		private void btnLeite_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(4);
		}

		private void btnMilho_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(22);
		}

		private void btnSoja_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(21);
		}

		private void btnSuino_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(5);
		}

		private void btnBoi_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(1);
		}

		private void btnAcucar_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(24);
		}

		private void btnAlgodao_Click(object sender, System.EventArgs e)
		{
			exibeAnalise(11);
		}

		private void btnTrigo_Click(object sender, System.EventArgs e)
		{
			// Like the other market buttons, this handler differs only in the number it passes.
			exibeAnalise(10);
		}
		#endregion
	}
}
