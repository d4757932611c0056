namespace Estacao
{
	partial class frmMain
	{
		private void InitializeComponentCampos()
		{
			this.comboBox4.Items.AddRange(new object[] {
			"Brasil",
			"Centro-Oeste",
			"Nordeste",
			"Norte",
			"Sudeste",
			"Sul"});
			this.comboBox4.Location = new System.Drawing.Point(62, 8);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(120, 21);
			this.dica.SetSuperToolTipText(this.comboBox4, "Lista de regiões disponíveis.");
			this.dica.SetSuperToolTipTitle(this.comboBox4, "Região");
			this.comboBox4.TabIndex = 37;
			this.dica.SetToolTip(this.comboBox4, "Lista de regiões disponíveis.");

			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.ForeColor = System.Drawing.Color.Navy;
			this.label17.Location = new System.Drawing.Point(4, 11);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(44, 13);
			this.label17.TabIndex = 36;
			this.label17.Text = "&Região:";

			this.comboBox5.BackColor = System.Drawing.Color.White;
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Location = new System.Drawing.Point(52, 35);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(236, 21);
			this.dica.SetSuperToolTipText(this.comboBox5, "Cidade da previsão do tempo.");
			this.dica.SetSuperToolTipTitle(this.comboBox5, "Cidade");
			this.comboBox5.TabIndex = 39;
			this.dica.SetToolTip(this.comboBox5, "Cidade da previsão do tempo.");

			this.comboBox6.BackColor = System.Drawing.Color.White;
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Location = new System.Drawing.Point(52, 1);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(236, 21);
			this.dica.SetSuperToolTipText(this.comboBox6, "Filtro de cidades para previsão do tempo.");
			this.dica.SetSuperToolTipTitle(this.comboBox6, "Estado");
			this.comboBox6.TabIndex = 37;
			this.dica.SetToolTip(this.comboBox6, "Filtro de cidades para previsão do tempo.");

			this.lstRegiao.BackColor = System.Drawing.Color.White;
			this.lstRegiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstRegiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstRegiao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstRegiao.FormattingEnabled = true;
			this.lstRegiao.Location = new System.Drawing.Point(52, 1);
			this.lstRegiao.Name = "lstRegiao";
			this.lstRegiao.Size = new System.Drawing.Size(236, 21);
			this.dica.SetSuperToolTipText(this.lstRegiao, "Filtro de cidades para previsão do tempo.");
			this.dica.SetSuperToolTipTitle(this.lstRegiao, "Estado");
			this.lstRegiao.TabIndex = 37;
			this.dica.SetToolTip(this.lstRegiao, "Filtro de cidades para previsão do tempo.");
			this.lstRegiao.SelectedIndexChanged += new System.EventHandler(this.lstRegiao_SelectedIndexChanged);

			this.lstCidade.BackColor = System.Drawing.Color.White;
			this.lstCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstCidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstCidade.FormattingEnabled = true;
			this.lstCidade.Location = new System.Drawing.Point(52, 35);
			this.lstCidade.Name = "lstCidade";
			this.lstCidade.Size = new System.Drawing.Size(236, 21);
			this.dica.SetSuperToolTipText(this.lstCidade, "Cidade da previsão do tempo.");
			this.dica.SetSuperToolTipTitle(this.lstCidade, "Cidade");
			this.lstCidade.TabIndex = 39;
			this.dica.SetToolTip(this.lstCidade, "Cidade da previsão do tempo.");
			this.lstCidade.SelectedIndexChanged += new System.EventHandler(this.lstCidade_SelectedIndexChanged);

			this.grpClimaMapa.BackColor = System.Drawing.Color.Transparent;
			this.grpClimaMapa.Controls.Add(this.lstClimaMapa);
			this.grpClimaMapa.Controls.Add(this.label10);
			this.grpClimaMapa.Controls.Add(this.lstClimaRegiao);
			this.grpClimaMapa.Controls.Add(this.label11);
			this.grpClimaMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.grpClimaMapa.Location = new System.Drawing.Point(422, 4);
			this.grpClimaMapa.Margin = new System.Windows.Forms.Padding(1);
			this.grpClimaMapa.Name = "grpClimaMapa";
			this.grpClimaMapa.Size = new System.Drawing.Size(191, 79);
			this.dica.SetSuperToolTipText(this.grpClimaMapa, "Mapa do tempo da região escolhida.");
			this.dica.SetSuperToolTipTitle(this.grpClimaMapa, "Mapa do tempo");
			this.grpClimaMapa.TabIndex = 56;
			this.grpClimaMapa.TabStop = false;
			this.grpClimaMapa.Text = "Mapa";
			this.dica.SetToolTip(this.grpClimaMapa, "Mapa do tempo da região escolhida.");
			this.grpClimaMapa.OnPopup += new mRibbon.RibbonPopupEventHandler(this.grpClimaMapa_OnPopup);

			this.lstClimaMapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.lstClimaMapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstClimaMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstClimaMapa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstClimaMapa.FormattingEnabled = true;
			this.lstClimaMapa.Items.AddRange(new object[] {
			"Chuva",
			"Satélite",
			"Temp. Mínima",
			"Temp. Máxima"});
			this.lstClimaMapa.Location = new System.Drawing.Point(62, 35);
			this.lstClimaMapa.Name = "lstClimaMapa";
			this.lstClimaMapa.Size = new System.Drawing.Size(120, 21);
			this.dica.SetSuperToolTipText(this.lstClimaMapa, "Lista de mapas disponíveis.");
			this.dica.SetSuperToolTipTitle(this.lstClimaMapa, "Mapa");
			this.lstClimaMapa.TabIndex = 39;
			this.dica.SetToolTip(this.lstClimaMapa, "Lista de mapas disponíveis.");

			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.Navy;
			this.label10.Location = new System.Drawing.Point(4, 38);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(37, 13);
			this.label10.TabIndex = 38;
			this.label10.Text = "&Mapa:";

			this.lstClimaRegiao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.lstClimaRegiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstClimaRegiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstClimaRegiao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstClimaRegiao.FormattingEnabled = true;
			this.lstClimaRegiao.Items.AddRange(new object[] {
			"Brasil",
			"Centro-Oeste",
			"Nordeste",
			"Norte",
			"Sudeste",
			"Sul"});
			this.lstClimaRegiao.Location = new System.Drawing.Point(62, 8);
			this.lstClimaRegiao.Name = "lstClimaRegiao";
			this.lstClimaRegiao.Size = new System.Drawing.Size(120, 21);
			this.dica.SetSuperToolTipText(this.lstClimaRegiao, "Lista de regiões disponíveis.");
			this.dica.SetSuperToolTipTitle(this.lstClimaRegiao, "Região");
			this.lstClimaRegiao.TabIndex = 37;
			this.dica.SetToolTip(this.lstClimaRegiao, "Lista de regiões disponíveis.");

			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.Navy;
			this.label11.Location = new System.Drawing.Point(4, 11);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 13);
			this.label11.TabIndex = 36;
			this.label11.Text = "&Região:";

			this.lstNotLinhasPorPag.BackColor = System.Drawing.Color.White;
			this.lstNotLinhasPorPag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstNotLinhasPorPag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstNotLinhasPorPag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstNotLinhasPorPag.FormattingEnabled = true;
			this.lstNotLinhasPorPag.ItemHeight = 13;
			this.lstNotLinhasPorPag.Items.AddRange(new object[] {
			"25",
			"50",
			"75",
			"100"});
			this.lstNotLinhasPorPag.Location = new System.Drawing.Point(62, 8);
			this.lstNotLinhasPorPag.Name = "lstNotLinhasPorPag";
			this.lstNotLinhasPorPag.Size = new System.Drawing.Size(74, 21);
			this.dica.SetSuperToolTipText(this.lstNotLinhasPorPag, "Número de notícias por página.");
			this.dica.SetSuperToolTipTitle(this.lstNotLinhasPorPag, "Paginação de Notícias");
			this.lstNotLinhasPorPag.TabIndex = 7;
			this.dica.SetToolTip(this.lstNotLinhasPorPag, "Número de notícias por página.");
			this.lstNotLinhasPorPag.SelectedIndexChanged += new System.EventHandler(this.lstNotLinhasPorPag_SelectedIndexChanged);

			this.lstNotPaginaAtual.BackColor = System.Drawing.Color.White;
			this.lstNotPaginaAtual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstNotPaginaAtual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lstNotPaginaAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstNotPaginaAtual.FormattingEnabled = true;
			this.lstNotPaginaAtual.Items.AddRange(new object[] {
			"1"});
			this.lstNotPaginaAtual.Location = new System.Drawing.Point(62, 35);
			this.lstNotPaginaAtual.Name = "lstNotPaginaAtual";
			this.lstNotPaginaAtual.Size = new System.Drawing.Size(74, 21);
			this.dica.SetSuperToolTipText(this.lstNotPaginaAtual, "Página de notícias exibida.");
			this.dica.SetSuperToolTipTitle(this.lstNotPaginaAtual, "Página");
			this.lstNotPaginaAtual.TabIndex = 9;
			this.dica.SetToolTip(this.lstNotPaginaAtual, "Página de notícias exibida.");
			this.lstNotPaginaAtual.SelectedIndexChanged += new System.EventHandler(this.lstNotPaginaAtual_SelectedIndexChanged);

			this.txtNoticiaTexto.BackColor = System.Drawing.Color.White;
			this.txtNoticiaTexto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNoticiaTexto.Location = new System.Drawing.Point(105, 34);
			this.txtNoticiaTexto.MaxLength = 255;
			this.txtNoticiaTexto.Name = "txtNoticiaTexto";
			this.txtNoticiaTexto.Size = new System.Drawing.Size(184, 20);
			this.dica.SetSuperToolTipText(this.txtNoticiaTexto, "Define a palavra-chave para a busca.");
			this.dica.SetSuperToolTipTitle(this.txtNoticiaTexto, "Palavra-Chave");
			this.txtNoticiaTexto.TabIndex = 55;
			this.dica.SetToolTip(this.txtNoticiaTexto, "Define a palavra-chave para a busca.");
			this.txtNoticiaTexto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNoticiaTexto_KeyUp);

			this.dtFinal.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.dtFinal.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.dtFinal.CustomFormat = "dd/MM/yyyy";
			this.dtFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtFinal.Location = new System.Drawing.Point(204, 5);
			this.dtFinal.Name = "dtFinal";
			this.dtFinal.Size = new System.Drawing.Size(85, 20);
			this.dica.SetSuperToolTipText(this.dtFinal, "Define o fim do período de busca.");
			this.dica.SetSuperToolTipTitle(this.dtFinal, "Data Final");
			this.dtFinal.TabIndex = 53;
			this.dtFinal.TabStop = false;
			this.dica.SetToolTip(this.dtFinal, "Define o fim do período de busca.");
			this.dtFinal.ValueChanged += new System.EventHandler(this.dtFinal_ValueChanged);

			this.dtInicial.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.dtInicial.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
			this.dtInicial.CustomFormat = "dd/MM/yyyy";
			this.dtInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtInicial.Location = new System.Drawing.Point(92, 5);
			this.dtInicial.Name = "dtInicial";
			this.dtInicial.Size = new System.Drawing.Size(83, 20);
			this.dica.SetSuperToolTipText(this.dtInicial, "Define o começo do período de busca.");
			this.dica.SetSuperToolTipTitle(this.dtInicial, "Data Inicial");
			this.dtInicial.TabIndex = 51;
			this.dtInicial.TabStop = false;
			this.dica.SetToolTip(this.dtInicial, "Define o começo do período de busca.");
			this.dtInicial.ValueChanged += new System.EventHandler(this.dtInicial_ValueChanged);

			this.btnEditoria.BackColor = System.Drawing.Color.Transparent;
			this.btnEditoria.Captions = new string[] {
		"(Todas)",
		"Agricultura",
		"Frango",
		"Leite",
		"Suíno",
		"Pecuária de corte"};
			this.btnEditoria.CaptionsImageList = null;
			this.btnEditoria.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(237)))));
			this.btnEditoria.FlatAppearance.BorderSize = 0;
			this.btnEditoria.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
			this.btnEditoria.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(163)))), ((int)(((byte)(53)))));
			this.btnEditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditoria.ForeColor = System.Drawing.Color.Navy;
			this.btnEditoria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEditoria.Index = 0;
			this.btnEditoria.Location = new System.Drawing.Point(67, 20);
			this.btnEditoria.MostrarSeta = false;
			this.btnEditoria.Name = "btnEditoria";
			this.btnEditoria.Size = new System.Drawing.Size(99, 21);
			this.dica.SetSuperToolTipText(this.btnEditoria, "Filtro de editorias para busca de notícias.");
			this.dica.SetSuperToolTipTitle(this.btnEditoria, "Editorias");
			this.btnEditoria.TabIndex = 58;
			this.btnEditoria.TabStop = false;
			this.btnEditoria.Text = "(Todas)";
			this.btnEditoria.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.dica.SetToolTip(this.btnEditoria, "Filtro de editorias para busca de notícias.");
			this.btnEditoria.UseVisualStyleBackColor = false;

			this.btnMonitorGravar.Enabled = false;
			this.btnMonitorGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMonitorGravar.IsFlat = true;
			this.btnMonitorGravar.IsPressed = false;
			this.btnMonitorGravar.Location = new System.Drawing.Point(4, 4);
			this.btnMonitorGravar.Margin = new System.Windows.Forms.Padding(1);
			this.btnMonitorGravar.Name = "btnMonitorGravar";
			this.btnMonitorGravar.Padding = new System.Windows.Forms.Padding(2);
			this.btnMonitorGravar.Size = new System.Drawing.Size(75, 15);
			this.dica.SetSuperToolTipText(this.btnMonitorGravar, "Gravar Trava de Mercado");
			this.dica.SetSuperToolTipTitle(this.btnMonitorGravar, "Gravar Trava de Mercado");
			this.btnMonitorGravar.TabIndex = 41;
			this.btnMonitorGravar.Text = "Gravar";
			this.btnMonitorGravar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dica.SetToolTip(this.btnMonitorGravar, "Grava definições para trava de mercado.");
			this.btnMonitorGravar.Click += new System.EventHandler(this.lnkMonitorGravar_Click);

			this.btnMonitorDesfazer.Enabled = false;
			this.btnMonitorDesfazer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMonitorDesfazer.IsFlat = true;
			this.btnMonitorDesfazer.IsPressed = false;
			this.btnMonitorDesfazer.Location = new System.Drawing.Point(4, 23);
			this.btnMonitorDesfazer.Margin = new System.Windows.Forms.Padding(1);
			this.btnMonitorDesfazer.Name = "btnMonitorDesfazer";
			this.btnMonitorDesfazer.Padding = new System.Windows.Forms.Padding(2);
			this.btnMonitorDesfazer.Size = new System.Drawing.Size(124, 18);
			this.dica.SetSuperToolTipText(this.btnMonitorDesfazer, "Desfaz definições para trava de mercado.");
			this.dica.SetSuperToolTipTitle(this.btnMonitorDesfazer, "Desfazer");
			this.btnMonitorDesfazer.TabIndex = 42;
			this.btnMonitorDesfazer.Text = "Desfazer mudanças";
			this.btnMonitorDesfazer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dica.SetToolTip(this.btnMonitorDesfazer, "Desfaz definições para trava de mercado.");
			this.btnMonitorDesfazer.Click += new System.EventHandler(this.lnkMonitorDesfazer_Click);

			this.btnMonitorLimpar.Enabled = false;
			this.btnMonitorLimpar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMonitorLimpar.IsFlat = true;
			this.btnMonitorLimpar.IsPressed = false;
			this.btnMonitorLimpar.Location = new System.Drawing.Point(4, 40);
			this.btnMonitorLimpar.Margin = new System.Windows.Forms.Padding(1);
			this.btnMonitorLimpar.Name = "btnMonitorLimpar";
			this.btnMonitorLimpar.Padding = new System.Windows.Forms.Padding(2);
			this.btnMonitorLimpar.Size = new System.Drawing.Size(75, 18);
			this.dica.SetSuperToolTipText(this.btnMonitorLimpar, "Limpar definições da trava de mercado.");
			this.dica.SetSuperToolTipTitle(this.btnMonitorLimpar, "Limpar");
			this.btnMonitorLimpar.TabIndex = 43;
			this.btnMonitorLimpar.Text = "Limpar";
			this.btnMonitorLimpar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dica.SetToolTip(this.btnMonitorLimpar, "Limpar definições da trava de mercado.");
			this.btnMonitorLimpar.Click += new System.EventHandler(this.lnkMonitorLimpar_Click);

			this.btnAnalise.BackColor = System.Drawing.Color.Transparent;
			this.btnAnalise.Image = global::Estacao.Properties.Resources.grafico;
			this.btnAnalise.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAnalise.IsFlat = true;
			this.btnAnalise.IsPressed = false;
			this.btnAnalise.Location = new System.Drawing.Point(4, 7);
			this.btnAnalise.Margin = new System.Windows.Forms.Padding(1);
			this.btnAnalise.Name = "btnAnalise";
			this.btnAnalise.Padding = new System.Windows.Forms.Padding(2);
			this.btnAnalise.Size = new System.Drawing.Size(59, 70);
			this.dica.SetSuperToolTipImage(this.btnAnalise, global::Estacao.Properties.Resources.grafico);
			this.dica.SetSuperToolTipText(this.btnAnalise, "Gerador interativo de Análises Graficas,\r\nbaseadas em seleção de commodities.\r\n");
			this.dica.SetSuperToolTipTitle(this.btnAnalise, "Análise Gráfica (Ctrl+G)");
			this.btnAnalise.TabIndex = 59;
			this.btnAnalise.Text = "Análise Gráfica";
			this.btnAnalise.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnAnalise, "Gerador interativo de Análises Graficas.");
			this.btnAnalise.UseCompatibleTextRendering = true;
			this.btnAnalise.Click += new System.EventHandler(this.btnAnalise_Click);

			this.btnCalc.BackColor = System.Drawing.Color.Transparent;
			this.btnCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnCalc.Image = global::Estacao.Properties.Resources.calculadora;
			this.btnCalc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCalc.IsFlat = true;
			this.btnCalc.IsPressed = false;
			this.btnCalc.Location = new System.Drawing.Point(224, 7);
			this.btnCalc.Margin = new System.Windows.Forms.Padding(1);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Padding = new System.Windows.Forms.Padding(2);
			this.btnCalc.Size = new System.Drawing.Size(70, 52);
			this.dica.SetSuperToolTipImage(this.btnCalc, global::Estacao.Properties.Resources.calculadora1);
			this.dica.SetSuperToolTipText(this.btnCalc, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			this.dica.SetSuperToolTipTitle(this.btnCalc, "AgroCalc (Ctrl+L)");
			this.btnCalc.TabIndex = 58;
			this.btnCalc.Text = "AgroCalc    ";
			this.btnCalc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnCalc, "Calculadora de conversão de\r\nmedidas rurais e cambias.");
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);

			this.btnGraficoPainelGrafico.Enabled = false;
			this.btnGraficoPainelGrafico.Image = global::Estacao.Properties.Resources.btnGrafico;
			this.btnGraficoPainelGrafico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoPainelGrafico.IsFlat = true;
			this.btnGraficoPainelGrafico.IsPressed = false;
			this.btnGraficoPainelGrafico.Location = new System.Drawing.Point(4, 23);
			this.btnGraficoPainelGrafico.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoPainelGrafico.Name = "btnGraficoPainelGrafico";
			this.btnGraficoPainelGrafico.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoPainelGrafico.Size = new System.Drawing.Size(75, 15);
			this.dica.SetSuperToolTipIcon(this.btnGraficoPainelGrafico, global::Estacao.Properties.Resources.btnGrafico);
			this.dica.SetSuperToolTipText(this.btnGraficoPainelGrafico, "Exibe/Oculta painel do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoPainelGrafico, "Painel Gráfico");
			this.btnGraficoPainelGrafico.TabIndex = 40;
			this.btnGraficoPainelGrafico.Text = "Gráfico";
			this.btnGraficoPainelGrafico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoPainelGrafico, "Exibe/Oculta painel do gráfico.");
			this.btnGraficoPainelGrafico.Click += new System.EventHandler(this.btnGraficoPainelGrafico_Click);

			this.btnGraficoPainelPlanilha.Enabled = false;
			this.btnGraficoPainelPlanilha.Image = global::Estacao.Properties.Resources.btnPlanilha;
			this.btnGraficoPainelPlanilha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoPainelPlanilha.IsFlat = true;
			this.btnGraficoPainelPlanilha.IsPressed = false;
			this.btnGraficoPainelPlanilha.Location = new System.Drawing.Point(4, 4);
			this.btnGraficoPainelPlanilha.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoPainelPlanilha.Name = "btnGraficoPainelPlanilha";
			this.btnGraficoPainelPlanilha.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoPainelPlanilha.Size = new System.Drawing.Size(75, 15);
			this.dica.SetSuperToolTipIcon(this.btnGraficoPainelPlanilha, global::Estacao.Properties.Resources.btnPlanilha);
			this.dica.SetSuperToolTipText(this.btnGraficoPainelPlanilha, "Exibe/Oculta painel da planilha.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoPainelPlanilha, "Painel Planilha");
			this.btnGraficoPainelPlanilha.TabIndex = 39;
			this.btnGraficoPainelPlanilha.Text = "Planilha";
			this.btnGraficoPainelPlanilha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoPainelPlanilha, "Exibe/Oculta painel da planilha.");
			this.btnGraficoPainelPlanilha.Click += new System.EventHandler(this.btnGraficoPainelPlanilha_Click);

			this.btnGraf3.Image = global::Estacao.Properties.Resources.grafico3;
			this.btnGraf3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraf3.IsFlat = true;
			this.btnGraf3.IsPressed = false;
			this.btnGraf3.Location = new System.Drawing.Point(163, 23);
			this.btnGraf3.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraf3.Name = "btnGraf3";
			this.btnGraf3.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraf3.Size = new System.Drawing.Size(36, 32);
			this.dica.SetSuperToolTipText(this.btnGraf3, "Muda o tipo do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraf3, "Tipo de Gráfico");
			this.btnGraf3.TabIndex = 14;
			this.btnGraf3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraf3, "Muda o tipo do gráfico.");
			this.btnGraf3.Click += new System.EventHandler(this.btnGraf3_Click);

			this.btnGraf2.Image = global::Estacao.Properties.Resources.grafico2;
			this.btnGraf2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraf2.IsFlat = true;
			this.btnGraf2.IsPressed = false;
			this.btnGraf2.Location = new System.Drawing.Point(125, 23);
			this.btnGraf2.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraf2.Name = "btnGraf2";
			this.btnGraf2.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraf2.Size = new System.Drawing.Size(36, 32);
			this.dica.SetSuperToolTipText(this.btnGraf2, "Muda o tipo do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraf2, "Tipo de Gráfico");
			this.btnGraf2.TabIndex = 13;
			this.btnGraf2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraf2, "Muda o tipo do gráfico.");
			this.btnGraf2.Click += new System.EventHandler(this.btnGraf2_Click);

			this.btnGraf1.Image = global::Estacao.Properties.Resources.grafico11;
			this.btnGraf1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraf1.IsFlat = true;
			this.btnGraf1.IsPressed = false;
			this.btnGraf1.Location = new System.Drawing.Point(88, 23);
			this.btnGraf1.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraf1.Name = "btnGraf1";
			this.btnGraf1.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraf1.Size = new System.Drawing.Size(36, 32);
			this.dica.SetSuperToolTipText(this.btnGraf1, "Muda o tipo do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraf1, "Tipo de Gráfico");
			this.btnGraf1.TabIndex = 12;
			this.btnGraf1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraf1, "Muda o tipo do gráfico.");
			this.btnGraf1.Click += new System.EventHandler(this.btnGraf1_Click);

			this.btnGraficoFundoCor.Image = global::Estacao.Properties.Resources.fill;
			this.btnGraficoFundoCor.IsPressed = true;
			this.btnGraficoFundoCor.Location = new System.Drawing.Point(1, 1);
			this.btnGraficoFundoCor.Margin = new System.Windows.Forms.Padding(0);
			this.btnGraficoFundoCor.Name = "btnGraficoFundoCor";
			this.btnGraficoFundoCor.Size = new System.Drawing.Size(64, 48);
			this.dica.SetSuperToolTipText(this.btnGraficoFundoCor, "Modifica a cor de fundo do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoFundoCor, "Ferramenta Preencher");
			this.btnGraficoFundoCor.TabIndex = 2;
			this.btnGraficoFundoCor.TabStop = false;
			this.dica.SetToolTip(this.btnGraficoFundoCor, "Modifica a cor de fundo do gráfico.");
			this.btnGraficoFundoCor.Click += new System.EventHandler(this.btnGraficoFundoCor_Click);

			this.btnGraficoGradeH.Image = global::Estacao.Properties.Resources.btnGradeHorizontal;
			this.btnGraficoGradeH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoGradeH.IsFlat = true;
			this.btnGraficoGradeH.IsPressed = false;
			this.btnGraficoGradeH.Location = new System.Drawing.Point(85, 23);
			this.btnGraficoGradeH.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoGradeH.Name = "btnGraficoGradeH";
			this.btnGraficoGradeH.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoGradeH.Size = new System.Drawing.Size(116, 15);
			this.dica.SetSuperToolTipText(this.btnGraficoGradeH, "Exibe/Oculta grade horizontal do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoGradeH, "Grade Horizontal");
			this.btnGraficoGradeH.TabIndex = 10;
			this.btnGraficoGradeH.Text = "Grade Horizontal";
			this.btnGraficoGradeH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoGradeH, "Exibe/Oculta grade horizontal do gráfico.");
			this.btnGraficoGradeH.Visible = false;
			this.btnGraficoGradeH.Click += new System.EventHandler(this.mnuLinhasDaGradeHorizontal_Click);

			this.btnGraficoGradeV.Image = global::Estacao.Properties.Resources.btnGradeVertical;
			this.btnGraficoGradeV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoGradeV.IsFlat = true;
			this.btnGraficoGradeV.IsPressed = false;
			this.btnGraficoGradeV.Location = new System.Drawing.Point(85, 40);
			this.btnGraficoGradeV.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoGradeV.Name = "btnGraficoGradeV";
			this.btnGraficoGradeV.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoGradeV.Size = new System.Drawing.Size(116, 15);
			this.dica.SetSuperToolTipText(this.btnGraficoGradeV, "Exibe/Oculta grade vertical do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoGradeV, "Grade Vertical");
			this.btnGraficoGradeV.TabIndex = 9;
			this.btnGraficoGradeV.Text = "Grade Vertical";
			this.btnGraficoGradeV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoGradeV, "Exibe/Oculta grade vertical do gráfico.");
			this.btnGraficoGradeV.Visible = false;
			this.btnGraficoGradeV.Click += new System.EventHandler(this.mnuLinhasDaGradeVertical_Click);

			this.btnGrafico3D.Image = global::Estacao.Properties.Resources.btnTipoGrafico;
			this.btnGrafico3D.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGrafico3D.IsFlat = true;
			this.btnGrafico3D.IsPressed = false;
			this.btnGrafico3D.Location = new System.Drawing.Point(85, 4);
			this.btnGrafico3D.Margin = new System.Windows.Forms.Padding(1);
			this.btnGrafico3D.Name = "btnGrafico3D";
			this.btnGrafico3D.Padding = new System.Windows.Forms.Padding(2);
			this.btnGrafico3D.Size = new System.Drawing.Size(116, 15);
			this.dica.SetSuperToolTipText(this.btnGrafico3D, "Exibe/Oculta gráfico em 3D.");
			this.dica.SetSuperToolTipTitle(this.btnGrafico3D, "Visualizar em 3D");
			this.btnGrafico3D.TabIndex = 8;
			this.btnGrafico3D.Text = "Visualizar em 3D";
			this.btnGrafico3D.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGrafico3D, "Exibe/Oculta gráfico em 3D.");
			this.btnGrafico3D.Click += new System.EventHandler(this.mnuGrafico3D_Click);

			this.btnGraficoEixo.Image = global::Estacao.Properties.Resources.CBOT_oleo_E35x35;
			this.btnGraficoEixo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoEixo.IsFlat = true;
			this.btnGraficoEixo.IsPressed = false;
			this.btnGraficoEixo.Location = new System.Drawing.Point(4, 40);
			this.btnGraficoEixo.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoEixo.Name = "btnGraficoEixo";
			this.btnGraficoEixo.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoEixo.Size = new System.Drawing.Size(62, 15);
			this.dica.SetSuperToolTipText(this.btnGraficoEixo, "Exibe/Oculta título dos eixos  do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoEixo, "Eixo");
			this.btnGraficoEixo.TabIndex = 7;
			this.btnGraficoEixo.Text = "Eixo";
			this.btnGraficoEixo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoEixo, "Exibe/Oculta título dos eixos  do gráfico.");
			this.btnGraficoEixo.Click += new System.EventHandler(this.mnuTitulosEixos_Click);

			this.btnGraficoLegenda.Image = global::Estacao.Properties.Resources.CBOT_oleo_E35x35;
			this.btnGraficoLegenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoLegenda.IsFlat = true;
			this.btnGraficoLegenda.IsPressed = false;
			this.btnGraficoLegenda.Location = new System.Drawing.Point(4, 23);
			this.btnGraficoLegenda.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoLegenda.Name = "btnGraficoLegenda";
			this.btnGraficoLegenda.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoLegenda.Size = new System.Drawing.Size(79, 15);
			this.dica.SetSuperToolTipText(this.btnGraficoLegenda, "Exibe/Oculta legenda do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoLegenda, "Legenda");
			this.btnGraficoLegenda.TabIndex = 6;
			this.btnGraficoLegenda.Text = "Legenda";
			this.btnGraficoLegenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoLegenda, "Exibe/Oculta legenda do gráfico.");
			this.btnGraficoLegenda.Click += new System.EventHandler(this.btnLegenda_Click);

			this.btnGraficoTitulo.Image = global::Estacao.Properties.Resources.btntitulo;
			this.btnGraficoTitulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGraficoTitulo.IsFlat = true;
			this.btnGraficoTitulo.IsPressed = false;
			this.btnGraficoTitulo.Location = new System.Drawing.Point(4, 4);
			this.btnGraficoTitulo.Margin = new System.Windows.Forms.Padding(1);
			this.btnGraficoTitulo.Name = "btnGraficoTitulo";
			this.btnGraficoTitulo.Padding = new System.Windows.Forms.Padding(2);
			this.btnGraficoTitulo.Size = new System.Drawing.Size(62, 15);
			this.dica.SetSuperToolTipText(this.btnGraficoTitulo, "Exibe/Oculta título do gráfico.");
			this.dica.SetSuperToolTipTitle(this.btnGraficoTitulo, "Título");
			this.btnGraficoTitulo.TabIndex = 5;
			this.btnGraficoTitulo.Text = "Título";
			this.btnGraficoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dica.SetToolTip(this.btnGraficoTitulo, "Exibe/Oculta título do gráfico.");
			this.btnGraficoTitulo.Click += new System.EventHandler(this.btnGraficoTitulo_Click);

			this.btnMonitorFisico.BackColor = System.Drawing.Color.Transparent;
			this.btnMonitorFisico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMonitorFisico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMonitorFisico.Image = global::Estacao.Properties.Resources.gtest;
			this.btnMonitorFisico.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnMonitorFisico.IsFlat = true;
			this.btnMonitorFisico.IsPressed = false;
			this.btnMonitorFisico.Location = new System.Drawing.Point(148, 7);
			this.btnMonitorFisico.Margin = new System.Windows.Forms.Padding(1);
			this.btnMonitorFisico.Name = "btnMonitorFisico";
			this.btnMonitorFisico.Padding = new System.Windows.Forms.Padding(2);
			this.btnMonitorFisico.Size = new System.Drawing.Size(70, 70);
			this.dica.SetSuperToolTipImage(this.btnMonitorFisico, global::Estacao.Properties.Resources.gtest);
			this.dica.SetSuperToolTipText(this.btnMonitorFisico, "Monitora e alerta  mudanças de preços das\r\ncommodities previamente agendadas pelo usuário.");
			this.dica.SetSuperToolTipTitle(this.btnMonitorFisico, "Trava de Mercado (Ctrl+T)");
			this.btnMonitorFisico.TabIndex = 52;
			this.btnMonitorFisico.Text = "Trava de mercado";
			this.btnMonitorFisico.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnMonitorFisico, "Monitor de mercado rural que\r\ndetecta mudanças com base nos\r\níndices indicados pelo usuário.");
			this.btnMonitorFisico.Click += new System.EventHandler(this.lnkMonitorFisico_Click);

			this.btnAgroResumo.BackColor = System.Drawing.Color.Transparent;
			this.btnAgroResumo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAgroResumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnAgroResumo.Image = global::Estacao.Properties.Resources.worksheet;
			this.btnAgroResumo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAgroResumo.IsFlat = true;
			this.btnAgroResumo.IsPressed = false;
			this.btnAgroResumo.Location = new System.Drawing.Point(72, 7);
			this.btnAgroResumo.Margin = new System.Windows.Forms.Padding(1);
			this.btnAgroResumo.Name = "btnAgroResumo";
			this.btnAgroResumo.Padding = new System.Windows.Forms.Padding(2);
			this.btnAgroResumo.Size = new System.Drawing.Size(70, 70);
			this.dica.SetSuperToolTipImage(this.btnAgroResumo, global::Estacao.Properties.Resources.worksheet);
			this.dica.SetSuperToolTipText(this.btnAgroResumo, "Exibe as últimas cotações em tempo real e históricos\r\nde preços das principais commodities.");
			this.dica.SetSuperToolTipTitle(this.btnAgroResumo, "AgroResumo (Ctrl+E)");
			this.btnAgroResumo.TabIndex = 54;
			this.btnAgroResumo.Text = "Agro Resumo";
			this.btnAgroResumo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnAgroResumo, "Resumo histórico das cotações\r\nde commodities, dividido por \r\nestados.");
			this.btnAgroResumo.Click += new System.EventHandler(this.btnAgroResumo_Click);

			this.btnNoticias.BackColor = System.Drawing.Color.Transparent;
			this.btnNoticias.Image = global::Estacao.Properties.Resources.noticias1;
			this.btnNoticias.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnNoticias.IsFlat = true;
			this.btnNoticias.IsPressed = false;
			this.btnNoticias.Location = new System.Drawing.Point(4, 4);
			this.btnNoticias.Margin = new System.Windows.Forms.Padding(1);
			this.btnNoticias.Name = "btnNoticias";
			this.btnNoticias.Padding = new System.Windows.Forms.Padding(2);
			this.btnNoticias.Size = new System.Drawing.Size(59, 51);
			this.dica.SetSuperToolTipImage(this.btnNoticias, global::Estacao.Properties.Resources.noticias1);
			this.dica.SetSuperToolTipText(this.btnNoticias, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
			this.dica.SetSuperToolTipTitle(this.btnNoticias, "Últimas Notícias");
			this.btnNoticias.TabIndex = 61;
			this.btnNoticias.Text = "Últimas";
			this.btnNoticias.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnNoticias, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
			this.btnNoticias.Click += new System.EventHandler(this.btnNoticias_Click);

			this.ribbonButton3.Image = global::Estacao.Properties.Resources.BMF;
			this.ribbonButton3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ribbonButton3.IsFlat = true;
			this.ribbonButton3.IsPressed = false;
			this.ribbonButton3.Location = new System.Drawing.Point(9, 5);
			this.ribbonButton3.Margin = new System.Windows.Forms.Padding(1);
			this.ribbonButton3.Name = "ribbonButton3";
			this.ribbonButton3.Padding = new System.Windows.Forms.Padding(2);
			this.ribbonButton3.Size = new System.Drawing.Size(50, 50);
			this.dica.SetSuperToolTipText(this.ribbonButton3, "Cotações da \r\nBolsa de Mercados & Futuros\r\nem Tempo Real.");
			this.dica.SetSuperToolTipTitle(this.ribbonButton3, "BM&F");
			this.ribbonButton3.TabIndex = 2;
			this.ribbonButton3.Text = "BM&F";
			this.ribbonButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.ribbonButton3, "BM&F em Tempo Real");
			this.ribbonButton3.UseMnemonic = false;

			this.btnHorarioBMF.Image = global::Estacao.Properties.Resources.BMF;
			this.btnHorarioBMF.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnHorarioBMF.IsFlat = true;
			this.btnHorarioBMF.IsPressed = false;
			this.btnHorarioBMF.Location = new System.Drawing.Point(76, 5);
			this.btnHorarioBMF.Margin = new System.Windows.Forms.Padding(1);
			this.btnHorarioBMF.Name = "btnHorarioBMF";
			this.btnHorarioBMF.Padding = new System.Windows.Forms.Padding(2);
			this.btnHorarioBMF.Size = new System.Drawing.Size(50, 50);
			this.dica.SetSuperToolTipText(this.btnHorarioBMF, "Horários de fechamento da \r\nBolsa de Mercados & Futuros.");
			this.dica.SetSuperToolTipTitle(this.btnHorarioBMF, "Horário BM&F");
			this.btnHorarioBMF.TabIndex = 2;
			this.btnHorarioBMF.Text = "BM&F";
			this.btnHorarioBMF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnHorarioBMF, "Horários de fechamento da bolsa");
			this.btnHorarioBMF.UseMnemonic = false;
			this.btnHorarioBMF.Click += new System.EventHandler(this.btnHorarioBMF_Click);

			this.btnHorarioCBOT.Image = global::Estacao.Properties.Resources.CBOT;
			this.btnHorarioCBOT.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnHorarioCBOT.IsFlat = true;
			this.btnHorarioCBOT.IsPressed = false;
			this.btnHorarioCBOT.Location = new System.Drawing.Point(4, 6);
			this.btnHorarioCBOT.Margin = new System.Windows.Forms.Padding(1);
			this.btnHorarioCBOT.Name = "btnHorarioCBOT";
			this.btnHorarioCBOT.Padding = new System.Windows.Forms.Padding(2);
			this.btnHorarioCBOT.Size = new System.Drawing.Size(50, 50);
			this.dica.SetSuperToolTipText(this.btnHorarioCBOT, "Horários de fechamento da bolsa\r\nde Chicago (pregão eletrônico).");
			this.dica.SetSuperToolTipTitle(this.btnHorarioCBOT, "Horário Bolsa de Chicago");
			this.btnHorarioCBOT.TabIndex = 0;
			this.btnHorarioCBOT.Text = "CBOT";
			this.btnHorarioCBOT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnHorarioCBOT, "Horários da bolsa\r\nde Chicago com delay de 10min.");
			this.btnHorarioCBOT.Click += new System.EventHandler(this.bntHorarioCBOT_Click);

			this.btnCbote.Image = global::Estacao.Properties.Resources.CBOT;
			this.btnCbote.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCbote.IsFlat = true;
			this.btnCbote.IsPressed = false;
			this.btnCbote.Location = new System.Drawing.Point(56, 6);
			this.btnCbote.Margin = new System.Windows.Forms.Padding(1);
			this.btnCbote.Name = "btnCbote";
			this.btnCbote.Padding = new System.Windows.Forms.Padding(2);
			this.btnCbote.Size = new System.Drawing.Size(72, 50);
			this.dica.SetSuperToolTipImage(this.btnCbote, global::Estacao.Properties.Resources.CBOT);
			this.dica.SetSuperToolTipText(this.btnCbote, "Cotações da bolsa de Chicago \r\n(pregão eletrônico)com delay de 10min.");
			this.dica.SetSuperToolTipTitle(this.btnCbote, "Bolsa de Chicago");
			this.btnCbote.TabIndex = 1;
			this.btnCbote.Text = "Eletrônico";
			this.btnCbote.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.dica.SetToolTip(this.btnCbote, "Cotações da bolsa\r\nde Chicago (pregão eletrônico)com delay de 10min.");
			this.btnCbote.UseMnemonic = false;
			this.btnCbote.OnPopup += new mRibbon.RibbonPopupEventHandler(this.btnCbote_OnPopup);

			this.btnCbot.Image = global::Estacao.Properties.Resources.CBOT;
			this.btnCbot.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		}
	}
}
