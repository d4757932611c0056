#pragma warning disable 1591

namespace Estacao
{
    partial class frmMain  : GradientForm
    {
         private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            this.status = new better_statusstrip.statusstrip2007();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dica = new Omarslvd.Windows.Forms.SuperToolTip();
            this.barraAnalise = new System.Windows.Forms.ToolStrip();
            this.btnSoja = new System.Windows.Forms.ToolStripButton();
            this.btnMilho = new System.Windows.Forms.ToolStripButton();
            this.btnCafe = new System.Windows.Forms.ToolStripButton();
            this.btnAcucar = new System.Windows.Forms.ToolStripButton();
            this.btnBoi = new System.Windows.Forms.ToolStripButton();
            this.btnFrango = new System.Windows.Forms.ToolStripButton();
            this.btnSuino = new System.Windows.Forms.ToolStripButton();
            this.btnLeite = new System.Windows.Forms.ToolStripButton();
            this.btnAlgodao = new System.Windows.Forms.ToolStripButton();
            this.btnTrigo = new System.Windows.Forms.ToolStripButton();
            this.btnIndices = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHome = new System.Windows.Forms.ToolStripButton();
            this.btnContato = new System.Windows.Forms.ToolStripButton();
            this.ribbonButton7 = new mRibbon.RibbonButton();
            this.ribbonButton8 = new mRibbon.RibbonButton();
            this.ribbonButton9 = new mRibbon.RibbonButton();
            this.ribbonButton26 = new mRibbon.RibbonButton();
            this.ribbonButton27 = new mRibbon.RibbonButton();
            this.ribbonButton28 = new mRibbon.RibbonButton();
            this.ribbonButton44 = new mRibbon.RibbonButton();
            this.ribbonButton45 = new mRibbon.RibbonButton();
            this.ribbonButton46 = new mRibbon.RibbonButton();
            this.ribbonButton61 = new mRibbon.RibbonButton();
            this.ribbonButton62 = new mRibbon.RibbonButton();
            this.ribbonButton63 = new mRibbon.RibbonButton();
            this.cycleButton1 = new AO.CycleButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.ribbonGroup29 = new mRibbon.RibbonGroup();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.lstRegiao = new System.Windows.Forms.ComboBox();
            this.lstCidade = new System.Windows.Forms.ComboBox();
            this.grpClimaMapa = new mRibbon.RibbonGroup();
            this.lstClimaMapa = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lstClimaRegiao = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lstNotLinhasPorPag = new System.Windows.Forms.ComboBox();
            this.lstNotPaginaAtual = new System.Windows.Forms.ComboBox();
            this.txtNoticiaTexto = new System.Windows.Forms.TextBox();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.btnEditoria = new AO.CycleButton();
            this.btnMonitorGravar = new mRibbon.RibbonButton();
            this.btnMonitorDesfazer = new mRibbon.RibbonButton();
            this.btnMonitorLimpar = new mRibbon.RibbonButton();
            this.btnAnalise = new mRibbon.RibbonButton();
            this.btnCalc = new mRibbon.RibbonButton();
            this.btnGraficoPainelGrafico = new mRibbon.RibbonButton();
            this.btnGraficoPainelPlanilha = new mRibbon.RibbonButton();
            this.btnGraf3 = new mRibbon.RibbonButton();
            this.btnGraf2 = new mRibbon.RibbonButton();
            this.btnGraf1 = new mRibbon.RibbonButton();
            this.btnGraficoFundoCor = new mRibbon.RibbonItem();
            this.btnGraficoGradeH = new mRibbon.RibbonButton();
            this.btnGraficoGradeV = new mRibbon.RibbonButton();
            this.btnGrafico3D = new mRibbon.RibbonButton();
            this.btnGraficoEixo = new mRibbon.RibbonButton();
            this.btnGraficoLegenda = new mRibbon.RibbonButton();
            this.btnGraficoTitulo = new mRibbon.RibbonButton();
            this.btnMonitorFisico = new mRibbon.RibbonButton();
            this.btnAgroResumo = new mRibbon.RibbonButton();
            this.btnNoticias = new mRibbon.RibbonButton();
            this.ribbonButton3 = new mRibbon.RibbonButton();
            this.btnHorarioBMF = new mRibbon.RibbonButton();
            this.btnHorarioCBOT = new mRibbon.RibbonButton();
            this.btnCbote = new mRibbon.RibbonButton();
            this.btnCbot = new mRibbon.RibbonButton();
            this.btnLiffe = new mRibbon.RibbonButton();
            this.btnNybot = new mRibbon.RibbonButton();
            this.btnFechaBmf = new mRibbon.RibbonButton();
            this.btnFechaCbot = new mRibbon.RibbonButton();
            this.btnHistorico = new mRibbon.RibbonButton();
            this.btnClimaPrevisao = new mRibbon.RibbonButton();
            this.btnMapa = new mRibbon.RibbonButton();
            this.btnCalendario = new mRibbon.RibbonButton();
            this.btnTutoriais = new mRibbon.RibbonButton();
            this.btnSuporte = new mRibbon.RibbonButton();
            this.btnMinhaEstacao = new mRibbon.RibbonButton();
            this.ribbonButton1 = new mRibbon.RibbonButton();
            this.ribbonButton2 = new mRibbon.RibbonButton();
            this.ribbonButton5 = new mRibbon.RibbonButton();
            this.ribbonButton6 = new mRibbon.RibbonButton();
            this.ribbonButton10 = new mRibbon.RibbonButton();
            this.ribbonButton11 = new mRibbon.RibbonButton();
            this.ribbonButton13 = new mRibbon.RibbonButton();
            this.ribbonButton14 = new mRibbon.RibbonButton();
            this.ribbonButton15 = new mRibbon.RibbonButton();
            this.ribbonItem1 = new mRibbon.RibbonItem();
            this.ribbonButton16 = new mRibbon.RibbonButton();
            this.ribbonButton17 = new mRibbon.RibbonButton();
            this.ribbonButton18 = new mRibbon.RibbonButton();
            this.ribbonButton19 = new mRibbon.RibbonButton();
            this.ribbonButton20 = new mRibbon.RibbonButton();
            this.ribbonButton21 = new mRibbon.RibbonButton();
            this.ribbonButton22 = new mRibbon.RibbonButton();
            this.ribbonButton23 = new mRibbon.RibbonButton();
            this.ribbonButton24 = new mRibbon.RibbonButton();
            this.ribbonButton25 = new mRibbon.RibbonButton();
            this.ribbonButton29 = new mRibbon.RibbonButton();
            this.ribbonButton30 = new mRibbon.RibbonButton();
            this.ribbonButton31 = new mRibbon.RibbonButton();
            this.ribbonButton32 = new mRibbon.RibbonButton();
            this.ribbonButton33 = new mRibbon.RibbonButton();
            this.ribbonItem2 = new mRibbon.RibbonItem();
            this.ribbonButton34 = new mRibbon.RibbonButton();
            this.ribbonButton35 = new mRibbon.RibbonButton();
            this.ribbonButton36 = new mRibbon.RibbonButton();
            this.ribbonButton37 = new mRibbon.RibbonButton();
            this.ribbonButton38 = new mRibbon.RibbonButton();
            this.ribbonButton39 = new mRibbon.RibbonButton();
            this.ribbonButton40 = new mRibbon.RibbonButton();
            this.ribbonButton41 = new mRibbon.RibbonButton();
            this.ribbonButton42 = new mRibbon.RibbonButton();
            this.ribbonButton43 = new mRibbon.RibbonButton();
            this.ribbonButton47 = new mRibbon.RibbonButton();
            this.ribbonButton48 = new mRibbon.RibbonButton();
            this.ribbonButton49 = new mRibbon.RibbonButton();
            this.ribbonButton50 = new mRibbon.RibbonButton();
            this.ribbonButton51 = new mRibbon.RibbonButton();
            this.ribbonItem3 = new mRibbon.RibbonItem();
            this.ribbonButton52 = new mRibbon.RibbonButton();
            this.ribbonButton53 = new mRibbon.RibbonButton();
            this.ribbonButton54 = new mRibbon.RibbonButton();
            this.ribbonButton55 = new mRibbon.RibbonButton();
            this.ribbonButton56 = new mRibbon.RibbonButton();
            this.ribbonButton57 = new mRibbon.RibbonButton();
            this.ribbonButton58 = new mRibbon.RibbonButton();
            this.ribbonButton59 = new mRibbon.RibbonButton();
            this.ribbonButton4 = new mRibbon.RibbonButton();
            this.ribbonButton60 = new mRibbon.RibbonButton();
            this.ribbonButton64 = new mRibbon.RibbonButton();
            this.ribbonButton65 = new mRibbon.RibbonButton();
            this.ribbonButton66 = new mRibbon.RibbonButton();
            this.ribbonButton67 = new mRibbon.RibbonButton();
            this.ribbonButton68 = new mRibbon.RibbonButton();
            this.ribbonItem4 = new mRibbon.RibbonItem();
            this.ribbonButton69 = new mRibbon.RibbonButton();
            this.ribbonButton70 = new mRibbon.RibbonButton();
            this.ribbonButton71 = new mRibbon.RibbonButton();
            this.ribbonButton72 = new mRibbon.RibbonButton();
            this.ribbonButton73 = new mRibbon.RibbonButton();
            this.ribbonButton74 = new mRibbon.RibbonButton();
            this.ribbonButton75 = new mRibbon.RibbonButton();
            this.ribbonButton76 = new mRibbon.RibbonButton();
            this.ribbonButton77 = new mRibbon.RibbonButton();
            this.ribbonButton78 = new mRibbon.RibbonButton();
            this.ribbonButton85 = new mRibbon.RibbonButton();
            this.ribbonButton86 = new mRibbon.RibbonButton();
            this.ribbonButton93 = new mRibbon.RibbonButton();
            this.ribbonButton94 = new mRibbon.RibbonButton();
            this.ribbonButton95 = new mRibbon.RibbonButton();
            this.ribbonButton96 = new mRibbon.RibbonButton();
            this.ribbonButton97 = new mRibbon.RibbonButton();
            this.ribbonButton98 = new mRibbon.RibbonButton();
            this.ribbonButton99 = new mRibbon.RibbonButton();
            this.ribbonButton100 = new mRibbon.RibbonButton();
            this.ribbonButton101 = new mRibbon.RibbonButton();
            this.ribbonButton102 = new mRibbon.RibbonButton();
            this.ribbonButton105 = new mRibbon.RibbonButton();
            this.ribbonButton106 = new mRibbon.RibbonButton();
            this.ribbonButton107 = new mRibbon.RibbonButton();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.BtnRelatorios = new mRibbon.RibbonButton();
            this.ribbonButton108 = new mRibbon.RibbonButton();
            this.ribbonGroup33 = new mRibbon.RibbonGroup();
            this.LstTipoDados = new System.Windows.Forms.ComboBox();
            this.lstRelatoriosSub = new System.Windows.Forms.ComboBox();
            this.BtnPlanilhas = new mRibbon.RibbonButton();
            this.lstRelatorios = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ribbonButton109 = new mRibbon.RibbonButton();
            this.gradientPanel1 = new Ascend.Windows.Forms.GradientPanel();
            this.barraTar = new Boot.UI.SimpleTabControl();
            this.menuTarefas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuJanelaFecharTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuJanelaCascata = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJanelaLadoHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJanelaLadoVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJanelaMostrarArea = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleTabPage1 = new Boot.UI.SimpleTabPage();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timerConexao = new System.Windows.Forms.Timer(this.components);
            this.ribbonGroup8 = new mRibbon.RibbonGroup();
            this.ribbonGroup9 = new mRibbon.RibbonGroup();
            this.ribbonGroup10 = new mRibbon.RibbonGroup();
            this.ribbonGallery2 = new mRibbon.RibbonGallery();
            this.ribbonGroup11 = new mRibbon.RibbonGroup();
            this.ribbonGroup12 = new mRibbon.RibbonGroup();
            this.ribbonGroup13 = new mRibbon.RibbonGroup();
            this.ribbonGallery3 = new mRibbon.RibbonGallery();
            this.ribbonGroup14 = new mRibbon.RibbonGroup();
            this.ribbonGroup15 = new mRibbon.RibbonGroup();
            this.ribbonGroup16 = new mRibbon.RibbonGroup();
            this.ribbonGallery4 = new mRibbon.RibbonGallery();
            this.ribbonTab1 = new mRibbon.RibbonTab();
            this.ribbonTab2 = new mRibbon.RibbonTab();
            this.ribbonGroup17 = new mRibbon.RibbonGroup();
            this.ribbonGroup18 = new mRibbon.RibbonGroup();
            this.ribbonGroup19 = new mRibbon.RibbonGroup();
            this.ribbonGallery5 = new mRibbon.RibbonGallery();
            this.ribbonTab3 = new mRibbon.RibbonTab();
            this.ribbonGroup20 = new mRibbon.RibbonGroup();
            this.label5 = new System.Windows.Forms.Label();
            this.ribbonGroup21 = new mRibbon.RibbonGroup();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ribbonGroup22 = new mRibbon.RibbonGroup();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ribbonTab4 = new mRibbon.RibbonTab();
            this.ribbonGroup23 = new mRibbon.RibbonGroup();
            this.ribbonGroup24 = new mRibbon.RibbonGroup();
            this.ribbonButton79 = new mRibbon.RibbonButton();
            this.ribbonButton80 = new mRibbon.RibbonButton();
            this.ribbonButton81 = new mRibbon.RibbonButton();
            this.ribbonButton82 = new mRibbon.RibbonButton();
            this.ribbonButton83 = new mRibbon.RibbonButton();
            this.ribbonButton84 = new mRibbon.RibbonButton();
            this.ribbonGroup25 = new mRibbon.RibbonGroup();
            this.ribbonGroup26 = new mRibbon.RibbonGroup();
            this.ribbonButton87 = new mRibbon.RibbonButton();
            this.ribbonButton88 = new mRibbon.RibbonButton();
            this.ribbonButton89 = new mRibbon.RibbonButton();
            this.ribbonButton90 = new mRibbon.RibbonButton();
            this.ribbonButton91 = new mRibbon.RibbonButton();
            this.ribbonButton92 = new mRibbon.RibbonButton();
            this.ribbonGroup27 = new mRibbon.RibbonGroup();
            this.ribbonGroup28 = new mRibbon.RibbonGroup();
            this.ribbonTab5 = new mRibbon.RibbonTab();
            this.ribbonGroup30 = new mRibbon.RibbonGroup();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ribbonTab6 = new mRibbon.RibbonTab();
            this.ribbonButton103 = new mRibbon.RibbonButton();
            this.ribbonButton104 = new mRibbon.RibbonButton();
            this.tabClima = new mRibbon.RibbonTab();
            this.grpClimaPrevisao = new mRibbon.RibbonGroup();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabBolsas = new mRibbon.RibbonTab();
            this.ribbonGroup7 = new mRibbon.RibbonGroup();
            this.ribbonGroup3 = new mRibbon.RibbonGroup();
            this.btnCboteSojaAs = new mRibbon.RibbonButton();
            this.btnCboteSoja = new mRibbon.RibbonButton();
            this.btnCboteOleo = new mRibbon.RibbonButton();
            this.btnCboteMilho = new mRibbon.RibbonButton();
            this.btnCboteFarelo = new mRibbon.RibbonButton();
            this.ribbonButton12 = new mRibbon.RibbonButton();
            this.ribbonGroup6 = new mRibbon.RibbonGroup();
            this.ribbonGroup2 = new mRibbon.RibbonGroup();
            this.btnCbotSojaAs = new mRibbon.RibbonButton();
            this.btnCbotSoja = new mRibbon.RibbonButton();
            this.btnCbotOleo = new mRibbon.RibbonButton();
            this.btnCbotMilho = new mRibbon.RibbonButton();
            this.btnCbotFarelo = new mRibbon.RibbonButton();
            this.btnCbotEthanol = new mRibbon.RibbonButton();
            this.ribbonGroup1 = new mRibbon.RibbonGroup();
            this.grpFechamento = new mRibbon.RibbonGroup();
            this.tabNoticias = new mRibbon.RibbonTab();
            this.ribbonGroup5 = new mRibbon.RibbonGroup();
            this.label4 = new System.Windows.Forms.Label();
            this.grpBusca = new mRibbon.RibbonGroup();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpNotPaginacao = new mRibbon.RibbonGroup();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNotResultados = new System.Windows.Forms.Label();
            this.tabCotacoes = new mRibbon.RibbonTab();
            this.ribbonGroup4 = new mRibbon.RibbonGroup();
            this.grupoGraficoAnalise = new mRibbon.RibbonGroup();
            this.grupoGrafico = new mRibbon.RibbonGroup();
            this.ribbonGallery1 = new mRibbon.RibbonGallery();
            this.tabIniciar = new mRibbon.RibbonTab();
            this.tabAjuda = new mRibbon.RibbonTab();
            this.btnSobre = new mRibbon.RibbonButton();
            this.btnOpcoes = new mRibbon.RibbonButton();
            this.fitaControle = new mRibbon.RibbonControl();
            this.tabRelResearch = new mRibbon.RibbonTab();
            this.ribbonGroup32 = new mRibbon.RibbonGroup();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
            this.status.SuspendLayout();
            this.barraAnalise.SuspendLayout();
            this.ribbonGroup29.SuspendLayout();
            this.grpClimaMapa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGraficoFundoCor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonItem4)).BeginInit();
            this.ribbonGroup33.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barraTar)).BeginInit();
            this.menuTarefas.SuspendLayout();
            this.ribbonGroup8.SuspendLayout();
            this.ribbonGroup9.SuspendLayout();
            this.ribbonGroup10.SuspendLayout();
            this.ribbonGallery2.SuspendLayout();
            this.ribbonGroup11.SuspendLayout();
            this.ribbonGroup12.SuspendLayout();
            this.ribbonGroup13.SuspendLayout();
            this.ribbonGallery3.SuspendLayout();
            this.ribbonGroup14.SuspendLayout();
            this.ribbonGroup15.SuspendLayout();
            this.ribbonGroup16.SuspendLayout();
            this.ribbonGallery4.SuspendLayout();
            this.ribbonTab2.SuspendLayout();
            this.ribbonGroup17.SuspendLayout();
            this.ribbonGroup18.SuspendLayout();
            this.ribbonGroup19.SuspendLayout();
            this.ribbonGallery5.SuspendLayout();
            this.ribbonTab3.SuspendLayout();
            this.ribbonGroup20.SuspendLayout();
            this.ribbonGroup21.SuspendLayout();
            this.ribbonGroup22.SuspendLayout();
            this.ribbonTab4.SuspendLayout();
            this.ribbonGroup23.SuspendLayout();
            this.ribbonGroup24.SuspendLayout();
            this.ribbonGroup25.SuspendLayout();
            this.ribbonGroup26.SuspendLayout();
            this.ribbonGroup27.SuspendLayout();
            this.ribbonGroup28.SuspendLayout();
            this.ribbonTab5.SuspendLayout();
            this.ribbonGroup30.SuspendLayout();
            this.ribbonTab6.SuspendLayout();
            this.tabClima.SuspendLayout();
            this.grpClimaPrevisao.SuspendLayout();
            this.tabBolsas.SuspendLayout();
            this.ribbonGroup7.SuspendLayout();
            this.ribbonGroup3.SuspendLayout();
            this.ribbonGroup6.SuspendLayout();
            this.ribbonGroup2.SuspendLayout();
            this.ribbonGroup1.SuspendLayout();
            this.grpFechamento.SuspendLayout();
            this.tabNoticias.SuspendLayout();
            this.ribbonGroup5.SuspendLayout();
            this.grpBusca.SuspendLayout();
            this.grpNotPaginacao.SuspendLayout();
            this.tabCotacoes.SuspendLayout();
            this.ribbonGroup4.SuspendLayout();
            this.grupoGraficoAnalise.SuspendLayout();
            this.grupoGrafico.SuspendLayout();
            this.ribbonGallery1.SuspendLayout();
            this.tabAjuda.SuspendLayout();
            this.fitaControle.SuspendLayout();
            this.tabRelResearch.SuspendLayout();
            this.ribbonGroup32.SuspendLayout();
            this.SuspendLayout();
            // 
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // status
            // 
            this.status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.status.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.status.Location = new System.Drawing.Point(0, 670);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(965, 22);
            this.status.TabIndex = 26;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(43, 17);
            this.lblStatus.Text = "Pronto.";
            // 
            // dica
            // 
            this.dica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.dica.ForeColor = System.Drawing.Color.White;
            // 
            // barraAnalise
            // 
            this.barraAnalise.Dock = System.Windows.Forms.DockStyle.None;
            this.barraAnalise.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.barraAnalise.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSoja,
            this.btnMilho,
            this.btnCafe,
            this.btnAcucar,
            this.btnBoi,
            this.btnFrango,
            this.btnSuino,
            this.btnLeite,
            this.btnAlgodao,
            this.btnTrigo,
            this.btnIndices,
            this.toolStripSeparator8,
            this.btnHome,
            this.btnContato});
            this.barraAnalise.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.barraAnalise.Location = new System.Drawing.Point(0, 3);
            this.barraAnalise.Name = "barraAnalise";
            this.barraAnalise.Size = new System.Drawing.Size(37, 524);
            this.barraAnalise.TabIndex = 11;
            this.barraAnalise.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.dica.SetToolTip(this.barraAnalise, "Análise do mercado de soja, duas vezes ao dia.");
            // 
            // btnSoja
            // 
            this.btnSoja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSoja.Image = ((System.Drawing.Image)(resources.GetObject("btnSoja.Image")));
            this.btnSoja.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSoja.Name = "btnSoja";
            this.btnSoja.Size = new System.Drawing.Size(35, 36);
            this.btnSoja.Text = "Análise do soja.";
            this.btnSoja.ToolTipText = "Análise da soja.";
            this.btnSoja.Click += new System.EventHandler(this.btnSoja_Click);
            // 
            // btnMilho
            // 
            this.btnMilho.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMilho.Image = ((System.Drawing.Image)(resources.GetObject("btnMilho.Image")));
            this.btnMilho.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMilho.Name = "btnMilho";
            this.btnMilho.Size = new System.Drawing.Size(35, 36);
            this.btnMilho.Text = "Análise do milho.";
            this.btnMilho.Click += new System.EventHandler(this.btnMilho_Click);
            // 
            // btnCafe
            // 
            this.btnCafe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCafe.Image = ((System.Drawing.Image)(resources.GetObject("btnCafe.Image")));
            this.btnCafe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCafe.Name = "btnCafe";
            this.btnCafe.Size = new System.Drawing.Size(35, 36);
            this.btnCafe.Text = "Análise do café.";
            this.btnCafe.Click += new System.EventHandler(this.btnCafe_Click);
            // 
            // btnAcucar
            // 
            this.btnAcucar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAcucar.Image = ((System.Drawing.Image)(resources.GetObject("btnAcucar.Image")));
            this.btnAcucar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAcucar.Name = "btnAcucar";
            this.btnAcucar.Size = new System.Drawing.Size(35, 36);
            this.btnAcucar.Text = "Análise do cana de açúcar.";
            this.btnAcucar.ToolTipText = "Análise da cana-de-açúcar.";
            this.btnAcucar.Click += new System.EventHandler(this.btnAcucar_Click);
            // 
            // btnBoi
            // 
            this.btnBoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBoi.Image = ((System.Drawing.Image)(resources.GetObject("btnBoi.Image")));
            this.btnBoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBoi.Name = "btnBoi";
            this.btnBoi.Size = new System.Drawing.Size(35, 36);
            this.btnBoi.Text = "Análise do boi.";
            this.btnBoi.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnBoi.Click += new System.EventHandler(this.btnBoi_Click);
            // 
            // btnFrango
            // 
            this.btnFrango.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFrango.Image = ((System.Drawing.Image)(resources.GetObject("btnFrango.Image")));
            this.btnFrango.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFrango.Name = "btnFrango";
            this.btnFrango.Size = new System.Drawing.Size(35, 36);
            this.btnFrango.Text = "Análise do frango.";
            this.btnFrango.Click += new System.EventHandler(this.btnFrango_Click);
            // 
            // btnSuino
            // 
            this.btnSuino.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSuino.Image = ((System.Drawing.Image)(resources.GetObject("btnSuino.Image")));
            this.btnSuino.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSuino.Name = "btnSuino";
            this.btnSuino.Size = new System.Drawing.Size(35, 36);
            this.btnSuino.Text = "Análise do suíno.";
            this.btnSuino.Click += new System.EventHandler(this.btnSuino_Click);
            // 
            // btnLeite
            // 
            this.btnLeite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLeite.Image = ((System.Drawing.Image)(resources.GetObject("btnLeite.Image")));
            this.btnLeite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLeite.Name = "btnLeite";
            this.btnLeite.Size = new System.Drawing.Size(35, 36);
            this.btnLeite.Text = "Análise do leite.";
            this.btnLeite.Click += new System.EventHandler(this.btnLeite_Click);
            // 
            // btnAlgodao
            // 
            this.btnAlgodao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlgodao.Image = global::Estacao.Properties.Resources.algodao1;
            this.btnAlgodao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlgodao.Name = "btnAlgodao";
            this.btnAlgodao.Size = new System.Drawing.Size(35, 36);
            this.btnAlgodao.Text = "toolStripButton1";
            this.btnAlgodao.ToolTipText = "Análise do algodão.";
            this.btnAlgodao.Click += new System.EventHandler(this.btnAlgodao_Click);
            // 
            // btnTrigo
            // 
            this.btnTrigo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrigo.Image = ((System.Drawing.Image)(resources.GetObject("btnTrigo.Image")));
            this.btnTrigo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrigo.Name = "btnTrigo";
            this.btnTrigo.Size = new System.Drawing.Size(35, 36);
            this.btnTrigo.ToolTipText = "Análise do trigo.";
            this.btnTrigo.Click += new System.EventHandler(this.btnTrigo_Click);
            // 
            // btnIndices
            // 
            this.btnIndices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIndices.Image = ((System.Drawing.Image)(resources.GetObject("btnIndices.Image")));
            this.btnIndices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIndices.Name = "btnIndices";
            this.btnIndices.Size = new System.Drawing.Size(35, 36);
            this.btnIndices.Text = "toolStripButton1";
            this.btnIndices.ToolTipText = "Índices Financeiros";
            this.btnIndices.Click += new System.EventHandler(this.btnIndice_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(35, 6);
            this.toolStripSeparator8.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // btnHome
            // 
            this.btnHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHome.Image = ((System.Drawing.Image)(resources.GetObject("btnHome.Image")));
            this.btnHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(35, 36);
            this.btnHome.ToolTipText = "Web site da Agro Vértice.";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnContato
            // 
            this.btnContato.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnContato.Image = ((System.Drawing.Image)(resources.GetObject("btnContato.Image")));
            this.btnContato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnContato.Name = "btnContato";
            this.btnContato.Size = new System.Drawing.Size(35, 36);
            this.btnContato.ToolTipText = "Atendimento online.";
            this.btnContato.Click += new System.EventHandler(this.lnkAtendimento_Click);
            // 
            // ribbonButton7
            // 
            this.ribbonButton7.Enabled = false;
            this.ribbonButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton7.IsFlat = true;
            this.ribbonButton7.IsPressed = false;
            this.ribbonButton7.Location = new System.Drawing.Point(4, 40);
            this.ribbonButton7.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton7.Name = "ribbonButton7";
            this.ribbonButton7.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton7.Size = new System.Drawing.Size(75, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton7, "Limpar definições da trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton7, "Limpar");
            this.ribbonButton7.TabIndex = 43;
            this.ribbonButton7.Text = "Limpar";
            this.ribbonButton7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton7, "Limpar definições da trava de mercado.");
            // 
            // ribbonButton8
            // 
            this.ribbonButton8.Enabled = false;
            this.ribbonButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton8.IsFlat = true;
            this.ribbonButton8.IsPressed = false;
            this.ribbonButton8.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton8.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton8.Name = "ribbonButton8";
            this.ribbonButton8.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton8.Size = new System.Drawing.Size(124, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton8, "Desfaz definições para trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton8, "Desfazer");
            this.ribbonButton8.TabIndex = 42;
            this.ribbonButton8.Text = "Desfazer mudanças";
            this.ribbonButton8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton8, "Desfaz definições para trava de mercado.");
            // 
            // ribbonButton9
            // 
            this.ribbonButton9.Enabled = false;
            this.ribbonButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton9.IsFlat = true;
            this.ribbonButton9.IsPressed = false;
            this.ribbonButton9.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton9.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton9.Name = "ribbonButton9";
            this.ribbonButton9.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton9.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton9, "Gravar Trava de Mercado");
            this.dica.SetSuperToolTipTitle(this.ribbonButton9, "Gravar Trava de Mercado");
            this.ribbonButton9.TabIndex = 41;
            this.ribbonButton9.Text = "Gravar";
            this.ribbonButton9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton9, "Grava definições para trava de mercado.");
            // 
            // ribbonButton26
            // 
            this.ribbonButton26.Enabled = false;
            this.ribbonButton26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton26.IsFlat = true;
            this.ribbonButton26.IsPressed = false;
            this.ribbonButton26.Location = new System.Drawing.Point(4, 40);
            this.ribbonButton26.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton26.Name = "ribbonButton26";
            this.ribbonButton26.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton26.Size = new System.Drawing.Size(75, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton26, "Limpar definições da trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton26, "Limpar");
            this.ribbonButton26.TabIndex = 43;
            this.ribbonButton26.Text = "Limpar";
            this.ribbonButton26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton26, "Limpar definições da trava de mercado.");
            // 
            // ribbonButton27
            // 
            this.ribbonButton27.Enabled = false;
            this.ribbonButton27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton27.IsFlat = true;
            this.ribbonButton27.IsPressed = false;
            this.ribbonButton27.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton27.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton27.Name = "ribbonButton27";
            this.ribbonButton27.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton27.Size = new System.Drawing.Size(124, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton27, "Desfaz definições para trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton27, "Desfazer");
            this.ribbonButton27.TabIndex = 42;
            this.ribbonButton27.Text = "Desfazer mudanças";
            this.ribbonButton27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton27, "Desfaz definições para trava de mercado.");
            // 
            // ribbonButton28
            // 
            this.ribbonButton28.Enabled = false;
            this.ribbonButton28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton28.IsFlat = true;
            this.ribbonButton28.IsPressed = false;
            this.ribbonButton28.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton28.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton28.Name = "ribbonButton28";
            this.ribbonButton28.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton28.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton28, "Gravar Trava de Mercado");
            this.dica.SetSuperToolTipTitle(this.ribbonButton28, "Gravar Trava de Mercado");
            this.ribbonButton28.TabIndex = 41;
            this.ribbonButton28.Text = "Gravar";
            this.ribbonButton28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton28, "Grava definições para trava de mercado.");
            // 
            // ribbonButton44
            // 
            this.ribbonButton44.Enabled = false;
            this.ribbonButton44.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton44.IsFlat = true;
            this.ribbonButton44.IsPressed = false;
            this.ribbonButton44.Location = new System.Drawing.Point(4, 40);
            this.ribbonButton44.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton44.Name = "ribbonButton44";
            this.ribbonButton44.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton44.Size = new System.Drawing.Size(75, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton44, "Limpar definições da trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton44, "Limpar");
            this.ribbonButton44.TabIndex = 43;
            this.ribbonButton44.Text = "Limpar";
            this.ribbonButton44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton44, "Limpar definições da trava de mercado.");
            // 
            // ribbonButton45
            // 
            this.ribbonButton45.Enabled = false;
            this.ribbonButton45.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton45.IsFlat = true;
            this.ribbonButton45.IsPressed = false;
            this.ribbonButton45.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton45.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton45.Name = "ribbonButton45";
            this.ribbonButton45.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton45.Size = new System.Drawing.Size(124, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton45, "Desfaz definições para trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton45, "Desfazer");
            this.ribbonButton45.TabIndex = 42;
            this.ribbonButton45.Text = "Desfazer mudanças";
            this.ribbonButton45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton45, "Desfaz definições para trava de mercado.");
            // 
            // ribbonButton46
            // 
            this.ribbonButton46.Enabled = false;
            this.ribbonButton46.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton46.IsFlat = true;
            this.ribbonButton46.IsPressed = false;
            this.ribbonButton46.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton46.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton46.Name = "ribbonButton46";
            this.ribbonButton46.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton46.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton46, "Gravar Trava de Mercado");
            this.dica.SetSuperToolTipTitle(this.ribbonButton46, "Gravar Trava de Mercado");
            this.ribbonButton46.TabIndex = 41;
            this.ribbonButton46.Text = "Gravar";
            this.ribbonButton46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton46, "Grava definições para trava de mercado.");
            // 
            // ribbonButton61
            // 
            this.ribbonButton61.Enabled = false;
            this.ribbonButton61.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton61.IsFlat = true;
            this.ribbonButton61.IsPressed = false;
            this.ribbonButton61.Location = new System.Drawing.Point(4, 40);
            this.ribbonButton61.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton61.Name = "ribbonButton61";
            this.ribbonButton61.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton61.Size = new System.Drawing.Size(75, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton61, "Limpar definições da trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton61, "Limpar");
            this.ribbonButton61.TabIndex = 43;
            this.ribbonButton61.Text = "Limpar";
            this.ribbonButton61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton61, "Limpar definições da trava de mercado.");
            // 
            // ribbonButton62
            // 
            this.ribbonButton62.Enabled = false;
            this.ribbonButton62.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton62.IsFlat = true;
            this.ribbonButton62.IsPressed = false;
            this.ribbonButton62.Location = new System.Drawing.Point(4, 23);
            this.ribbonButton62.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton62.Name = "ribbonButton62";
            this.ribbonButton62.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton62.Size = new System.Drawing.Size(124, 18);
            this.dica.SetSuperToolTipText(this.ribbonButton62, "Desfaz definições para trava de mercado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton62, "Desfazer");
            this.ribbonButton62.TabIndex = 42;
            this.ribbonButton62.Text = "Desfazer mudanças";
            this.ribbonButton62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton62, "Desfaz definições para trava de mercado.");
            // 
            // ribbonButton63
            // 
            this.ribbonButton63.Enabled = false;
            this.ribbonButton63.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton63.IsFlat = true;
            this.ribbonButton63.IsPressed = false;
            this.ribbonButton63.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton63.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton63.Name = "ribbonButton63";
            this.ribbonButton63.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton63.Size = new System.Drawing.Size(75, 15);
            this.dica.SetSuperToolTipText(this.ribbonButton63, "Gravar Trava de Mercado");
            this.dica.SetSuperToolTipTitle(this.ribbonButton63, "Gravar Trava de Mercado");
            this.ribbonButton63.TabIndex = 41;
            this.ribbonButton63.Text = "Gravar";
            this.ribbonButton63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dica.SetToolTip(this.ribbonButton63, "Grava definições para trava de mercado.");
            // 
            // cycleButton1
            // 
            this.cycleButton1.BackColor = System.Drawing.Color.Transparent;
            this.cycleButton1.Captions = new string[] {
        "(Todas)",
        "Agricultura",
        "Frango",
        "Leite",
        "Suíno",
        "Pecuária de corte"};
            this.cycleButton1.CaptionsImageList = null;
            this.cycleButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
            this.cycleButton1.FlatAppearance.BorderSize = 0;
            this.cycleButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.cycleButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
            this.cycleButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cycleButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleButton1.ForeColor = System.Drawing.Color.Navy;
            this.cycleButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cycleButton1.Index = 0;
            this.cycleButton1.Location = new System.Drawing.Point(67, 20);
            this.cycleButton1.MostrarSeta = false;
            this.cycleButton1.Name = "cycleButton1";
            this.cycleButton1.Size = new System.Drawing.Size(99, 21);
            this.dica.SetSuperToolTipText(this.cycleButton1, "Filtro de editorias para busca de notícias.");
            this.dica.SetSuperToolTipTitle(this.cycleButton1, "Editorias");
            this.cycleButton1.TabIndex = 58;
            this.cycleButton1.TabStop = false;
            this.cycleButton1.Text = "(Todas)";
            this.cycleButton1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dica.SetToolTip(this.cycleButton1, "Filtro de editorias para busca de notícias.");
            this.cycleButton1.UseVisualStyleBackColor = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker1.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(92, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 20);
            this.dica.SetSuperToolTipText(this.dateTimePicker1, "Define o começo do período de busca.");
            this.dica.SetSuperToolTipTitle(this.dateTimePicker1, "Data Inicial");
            this.dateTimePicker1.TabIndex = 51;
            this.dateTimePicker1.TabStop = false;
            this.dica.SetToolTip(this.dateTimePicker1, "Define o começo do período de busca.");
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker2.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(204, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(85, 20);
            this.dica.SetSuperToolTipText(this.dateTimePicker2, "Define o fim do período de busca.");
            this.dica.SetSuperToolTipTitle(this.dateTimePicker2, "Data Final");
            this.dateTimePicker2.TabIndex = 53;
            this.dateTimePicker2.TabStop = false;
            this.dica.SetToolTip(this.dateTimePicker2, "Define o fim do período de busca.");
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(105, 34);
            this.textBox1.MaxLength = 255;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(184, 20);
            this.dica.SetSuperToolTipText(this.textBox1, "Define a palavra-chave para a busca.");
            this.dica.SetSuperToolTipTitle(this.textBox1, "Palavra-Chave");
            this.textBox1.TabIndex = 55;
            this.dica.SetToolTip(this.textBox1, "Define a palavra-chave para a busca.");
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.White;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1"});
            this.comboBox1.Location = new System.Drawing.Point(62, 35);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(74, 21);
            this.dica.SetSuperToolTipText(this.comboBox1, "Filtro de cidades para previsão do tempo.");
            this.dica.SetSuperToolTipTitle(this.comboBox1, "Estado");
            this.comboBox1.TabIndex = 9;
            this.dica.SetToolTip(this.comboBox1, "Filtro de cidades para previsão do tempo.");
            // 
            // comboBox2
            // 
            this.comboBox2.BackColor = System.Drawing.Color.White;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 13;
            this.comboBox2.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100"});
            this.comboBox2.Location = new System.Drawing.Point(62, 8);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(74, 21);
            this.dica.SetSuperToolTipText(this.comboBox2, "Número de notícias por página.");
            this.dica.SetSuperToolTipTitle(this.comboBox2, "Paginação de Notícias");
            this.comboBox2.TabIndex = 7;
            this.dica.SetToolTip(this.comboBox2, "Filtro de cidades para previsão do tempo.");
            // 
            // ribbonGroup29
            // 
            this.ribbonGroup29.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup29.Controls.Add(this.comboBox3);
            this.ribbonGroup29.Controls.Add(this.label16);
            this.ribbonGroup29.Controls.Add(this.comboBox4);
            this.ribbonGroup29.Controls.Add(this.label17);
            this.ribbonGroup29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup29.Location = new System.Drawing.Point(422, 4);
            this.ribbonGroup29.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup29.Name = "ribbonGroup29";
            this.ribbonGroup29.Size = new System.Drawing.Size(191, 79);
            this.dica.SetSuperToolTipText(this.ribbonGroup29, "Gráficos com o histórico de temperatura\r\ne chuvas no período.");
            this.dica.SetSuperToolTipTitle(this.ribbonGroup29, "Histórico do tempo");
            this.ribbonGroup29.TabIndex = 56;
            this.ribbonGroup29.TabStop = false;
            this.ribbonGroup29.Text = "Mapa";
            this.dica.SetToolTip(this.ribbonGroup29, "Gráficos com o histórico de");
            // 
            // comboBox3
            // 
            this.comboBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Chuva",
            "Satélite",
            "Temp. Mínima",
            "Temp. Máxima"});
            this.comboBox3.Location = new System.Drawing.Point(62, 35);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 21);
            this.dica.SetSuperToolTipText(this.comboBox3, "Lista de mapas disponíveis.");
            this.dica.SetSuperToolTipTitle(this.comboBox3, "Mapa");
            this.comboBox3.TabIndex = 39;
            this.dica.SetToolTip(this.comboBox3, "Lista de mapas disponíveis.");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(4, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 38;
            this.label16.Text = "&Mapa:";
            // 
            // comboBox4
            // 
            this.comboBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox4.FormattingEnabled = true;
            this.InitializeComponentCampos();
            this.InitializeComponentBotoes();
            this.InitializeComponentBotoesOcultos();
            this.InitializeComponentResearch();
            this.InitializeComponentGrupos();
            this.InitializeComponentAbas();
        }
    }
}
