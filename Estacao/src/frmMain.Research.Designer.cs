using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Permissions;
using System.Drawing.Printing;

namespace Estacao
{
    /// <summary>
    /// MDI containing all of the Forms of Smart Client
    /// </summary>
    /// 
    public partial class frmMain : GradientForm
    {
        #region Inicializando o Componente

        /// <summary>
        /// Configures ribbon buttons, tooltips, search fields and the window tab bar; image
        /// resource keys must keep matching each control's name.
        /// </summary>
        private void InitializeComponentResearch()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dica.SetSuperToolTipImage(this.ribbonButton75, ((System.Drawing.Image)(resources.GetObject("ribbonButton75.SuperToolTipImage"))));
            this.dica.SetSuperToolTipText(this.ribbonButton75, "Monitora e alerta  mudanças de preços das\r\ncommodities previamente agendadas pel" +
                    "o usuário.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton75, "Trava de Mercado (Ctrl+T)");
            this.ribbonButton75.TabIndex = 52;
            this.ribbonButton75.Text = "Trava de mercado";
            this.ribbonButton75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton75, "Monitor de mercado rural que\r\ndetecta mudanças com base nos\r\níndices indicados pelo" +
                    " usuário.");
            this.ribbonButton76.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton76.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonButton76.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton76.Image")));
            this.ribbonButton76.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton76.IsFlat = true;
            this.ribbonButton76.IsPressed = false;
            this.ribbonButton76.Location = new System.Drawing.Point(72, 7);
            this.ribbonButton76.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton76.Name = "ribbonButton76";
            this.ribbonButton76.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton76.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipImage(this.ribbonButton76, ((System.Drawing.Image)(resources.GetObject("ribbonButton76.SuperToolTipImage"))));
            this.dica.SetSuperToolTipText(this.ribbonButton76, "Exibe as últimas cotações em tempo real e históricos\r\nde preços das principais com" +
                    "modities.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton76, "AgroResumo (Ctrl+E)");
            this.ribbonButton76.TabIndex = 54;
            this.ribbonButton76.Text = "Agro Resumo";
            this.ribbonButton76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton76, "Resumo histórico das cotações\r\nde commodities, dividido por \r\nestados.");
            this.ribbonButton77.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton77.Image = global::Estacao.Properties.Resources.noticias1;
            this.ribbonButton77.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton77.IsFlat = true;
            this.ribbonButton77.IsPressed = false;
            this.ribbonButton77.Location = new System.Drawing.Point(4, 4);
            this.ribbonButton77.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton77.Name = "ribbonButton77";
            this.ribbonButton77.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton77.Size = new System.Drawing.Size(59, 51);
            this.dica.SetSuperToolTipImage(this.ribbonButton77, global::Estacao.Properties.Resources.noticias1);
            this.dica.SetSuperToolTipText(this.ribbonButton77, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton77, "Últimas Notícias");
            this.ribbonButton77.TabIndex = 61;
            this.ribbonButton77.Text = "Últimas";
            this.ribbonButton77.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton77, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
            this.ribbonButton78.Image = global::Estacao.Properties.Resources.BMF;
            this.ribbonButton78.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton78.IsFlat = true;
            this.ribbonButton78.IsPressed = false;
            this.ribbonButton78.Location = new System.Drawing.Point(9, 5);
            this.ribbonButton78.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton78.Name = "ribbonButton78";
            this.ribbonButton78.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton78.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton78, "Cotações da \r\nBolsa de Mercados & Futuros\r\nem Tempo Real.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton78, "BM&F");
            this.ribbonButton78.TabIndex = 2;
            this.ribbonButton78.Text = "BM&F";
            this.ribbonButton78.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton78, "BM&F em Tempo Real");
            this.ribbonButton78.UseMnemonic = false;
            this.ribbonButton85.Image = global::Estacao.Properties.Resources.BMF;
            this.ribbonButton85.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton85.IsFlat = true;
            this.ribbonButton85.IsPressed = false;
            this.ribbonButton85.Location = new System.Drawing.Point(76, 5);
            this.ribbonButton85.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton85.Name = "ribbonButton85";
            this.ribbonButton85.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton85.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton85, "Horários de fechamento da \r\nBolsa de Mercados & Futuros.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton85, "Horário BM&F");
            this.ribbonButton85.TabIndex = 2;
            this.ribbonButton85.Text = "BM&F";
            this.ribbonButton85.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton85, "Horários de fechamento da bolsa");
            this.ribbonButton85.UseMnemonic = false;
            this.ribbonButton86.Image = global::Estacao.Properties.Resources.CBOT;
            this.ribbonButton86.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton86.IsFlat = true;
            this.ribbonButton86.IsPressed = false;
            this.ribbonButton86.Location = new System.Drawing.Point(4, 6);
            this.ribbonButton86.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton86.Name = "ribbonButton86";
            this.ribbonButton86.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton86.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton86, "Horários de fechamento da bolsa\r\nde Chicago (pregão eletrônico).");
            this.dica.SetSuperToolTipTitle(this.ribbonButton86, "Horário Bolsa de Chicago");
            this.ribbonButton86.TabIndex = 0;
            this.ribbonButton86.Text = "CBOT";
            this.ribbonButton86.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton86, "Horários da bolsa\r\nde Chicago com delay de 10min.");
            this.ribbonButton93.Image = global::Estacao.Properties.Resources.CBOT;
            this.ribbonButton93.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton93.IsFlat = true;
            this.ribbonButton93.IsPressed = false;
            this.ribbonButton93.Location = new System.Drawing.Point(56, 6);
            this.ribbonButton93.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton93.Name = "ribbonButton93";
            this.ribbonButton93.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton93.Size = new System.Drawing.Size(72, 50);
            this.dica.SetSuperToolTipImage(this.ribbonButton93, global::Estacao.Properties.Resources.CBOT);
            this.dica.SetSuperToolTipText(this.ribbonButton93, "Cotações da bolsa de Chicago \r\n(pregão eletrônico)com delay de 10min.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton93, "Bolsa de Chicago");
            this.ribbonButton93.TabIndex = 1;
            this.ribbonButton93.Text = "Eletrônico";
            this.ribbonButton93.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton93, "Cotações da bolsa\r\nde Chicago (pregão eletrônico)com delay de 10min.");
            this.ribbonButton93.UseMnemonic = false;
            this.ribbonButton94.Image = global::Estacao.Properties.Resources.CBOT;
            this.ribbonButton94.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton94.IsFlat = true;
            this.ribbonButton94.IsPressed = false;
            this.ribbonButton94.Location = new System.Drawing.Point(4, 6);
            this.ribbonButton94.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton94.Name = "ribbonButton94";
            this.ribbonButton94.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton94.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipImage(this.ribbonButton94, global::Estacao.Properties.Resources.CBOT);
            this.dica.SetSuperToolTipText(this.ribbonButton94, "Cotações de fechamento da bolsa\r\nde Chicago (pregão eletrônico)).");
            this.dica.SetSuperToolTipTitle(this.ribbonButton94, "Bolsa de Chicago");
            this.ribbonButton94.TabIndex = 0;
            this.ribbonButton94.Text = "CBOT";
            this.ribbonButton94.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton94, "Cotações da bolsa\r\nde Chicago com delay de 10min.");
            this.ribbonButton95.Image = global::Estacao.Properties.Resources.Liffe;
            this.ribbonButton95.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton95.IsFlat = true;
            this.ribbonButton95.IsPressed = false;
            this.ribbonButton95.Location = new System.Drawing.Point(166, 6);
            this.ribbonButton95.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton95.Name = "ribbonButton95";
            this.ribbonButton95.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton95.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton95, "Cotações de fechamento da \r\nBolsa de Londres (Liffe).");
            this.dica.SetSuperToolTipTitle(this.ribbonButton95, "Liffe");
            this.ribbonButton95.TabIndex = 3;
            this.ribbonButton95.Text = "Liffe";
            this.ribbonButton95.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton95, "Cotações de fechamento da \r\nBolsa de Londres (Liffe).");
            this.ribbonButton95.UseMnemonic = false;
            this.ribbonButton96.Image = global::Estacao.Properties.Resources.Nybot;
            this.ribbonButton96.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton96.IsFlat = true;
            this.ribbonButton96.IsPressed = false;
            this.ribbonButton96.Location = new System.Drawing.Point(108, 6);
            this.ribbonButton96.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton96.Name = "ribbonButton96";
            this.ribbonButton96.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton96.Size = new System.Drawing.Size(63, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton96, "Cotações de fechamento da bolsa\r\nde NY (NYBOT).");
            this.dica.SetSuperToolTipTitle(this.ribbonButton96, "Bolsa de NY");
            this.ribbonButton96.TabIndex = 2;
            this.ribbonButton96.Text = "NYBOT";
            this.ribbonButton96.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton96, "Cotações de fechamento da bolsa\r\nde NY (NYCBOT).");
            this.ribbonButton97.Image = global::Estacao.Properties.Resources.BMF;
            this.ribbonButton97.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton97.IsFlat = true;
            this.ribbonButton97.IsPressed = false;
            this.ribbonButton97.Location = new System.Drawing.Point(56, 6);
            this.ribbonButton97.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton97.Name = "ribbonButton97";
            this.ribbonButton97.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton97.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton97, "Cotações de fechamento da \r\nBolsa de Mercados & Futuros.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton97, "BM&F");
            this.ribbonButton97.TabIndex = 1;
            this.ribbonButton97.Text = "BM&F";
            this.ribbonButton97.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton97, "Cotações de fechamento da bolsa");
            this.ribbonButton97.UseMnemonic = false;
            this.ribbonButton98.Image = global::Estacao.Properties.Resources.CBOT;
            this.ribbonButton98.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton98.IsFlat = true;
            this.ribbonButton98.IsPressed = false;
            this.ribbonButton98.Location = new System.Drawing.Point(4, 6);
            this.ribbonButton98.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton98.Name = "ribbonButton98";
            this.ribbonButton98.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton98.Size = new System.Drawing.Size(50, 50);
            this.dica.SetSuperToolTipText(this.ribbonButton98, "Cotações de fechamento da bolsa\r\nde Chicago (pregão eletrônico).");
            this.dica.SetSuperToolTipTitle(this.ribbonButton98, "Bolsa de Chicago");
            this.ribbonButton98.TabIndex = 0;
            this.ribbonButton98.Text = "CBOT";
            this.ribbonButton98.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton98, "Cotações de fechamento da bolsa\r\nde Chicago (pregão eletrônico).");
            this.ribbonButton99.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton99.Image = global::Estacao.Properties.Resources.clima4;
            this.ribbonButton99.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton99.IsFlat = true;
            this.ribbonButton99.IsPressed = false;
            this.ribbonButton99.Location = new System.Drawing.Point(354, 7);
            this.ribbonButton99.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton99.Name = "ribbonButton99";
            this.ribbonButton99.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton99.Size = new System.Drawing.Size(60, 50);
            this.dica.SetSuperToolTipImage(this.ribbonButton99, global::Estacao.Properties.Resources.clima4);
            this.dica.SetSuperToolTipText(this.ribbonButton99, "Gráficos com o histórico de temperatura\r\ne chuvas no período.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton99, "Previsão");
            this.ribbonButton99.TabIndex = 41;
            this.ribbonButton99.Text = "Histórico";
            this.ribbonButton99.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton99, "Gráficos com o histórico de temperatura\r\ne chuvas no período.");
            this.ribbonButton100.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton100.Image = global::Estacao.Properties.Resources.clima21;
            this.ribbonButton100.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton100.IsFlat = true;
            this.ribbonButton100.IsPressed = false;
            this.ribbonButton100.Location = new System.Drawing.Point(292, 7);
            this.ribbonButton100.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton100.Name = "ribbonButton100";
            this.ribbonButton100.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton100.Size = new System.Drawing.Size(60, 50);
            this.dica.SetSuperToolTipImage(this.ribbonButton100, global::Estacao.Properties.Resources.clima2);
            this.dica.SetSuperToolTipText(this.ribbonButton100, "Previsão de chuvas, temperaturas e \r\numidade do ar.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton100, "Previsão");
            this.ribbonButton100.TabIndex = 40;
            this.ribbonButton100.Text = "Previsão";
            this.ribbonButton100.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton100, "Previsão de ");
            this.ribbonButton101.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton101.Image = global::Estacao.Properties.Resources.mapas;
            this.ribbonButton101.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton101.IsFlat = true;
            this.ribbonButton101.IsPressed = false;
            this.ribbonButton101.Location = new System.Drawing.Point(282, 7);
            this.ribbonButton101.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton101.Name = "ribbonButton101";
            this.ribbonButton101.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton101.Size = new System.Drawing.Size(63, 70);
            this.dica.SetSuperToolTipImage(this.ribbonButton101, global::Estacao.Properties.Resources.mapas);
            this.dica.SetSuperToolTipText(this.ribbonButton101, "Mapa rodoviário do brasil.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton101, "Mapa");
            this.ribbonButton101.TabIndex = 28;
            this.ribbonButton101.Text = "Mapa do brasil";
            this.ribbonButton101.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton101, "Mapa rodoviário do brasil.");
            this.ribbonButton102.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton102.Image = global::Estacao.Properties.Resources.calendario3;
            this.ribbonButton102.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton102.IsFlat = true;
            this.ribbonButton102.IsPressed = false;
            this.ribbonButton102.Location = new System.Drawing.Point(205, 7);
            this.ribbonButton102.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton102.Name = "ribbonButton102";
            this.ribbonButton102.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton102.Size = new System.Drawing.Size(63, 56);
            this.dica.SetSuperToolTipImage(this.ribbonButton102, global::Estacao.Properties.Resources.calendario3);
            this.dica.SetSuperToolTipText(this.ribbonButton102, "Calendário");
            this.dica.SetSuperToolTipTitle(this.ribbonButton102, "Calendário");
            this.ribbonButton102.TabIndex = 27;
            this.ribbonButton102.Text = "Calendário";
            this.ribbonButton102.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton102, "Manual online da estação.\r\nMódulos básico e anvaçado.");
            this.ribbonButton105.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton105.Image = global::Estacao.Properties.Resources.tutorial;
            this.ribbonButton105.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton105.IsFlat = true;
            this.ribbonButton105.IsPressed = false;
            this.ribbonButton105.Location = new System.Drawing.Point(132, 7);
            this.ribbonButton105.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton105.Name = "ribbonButton105";
            this.ribbonButton105.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton105.Size = new System.Drawing.Size(59, 70);
            this.dica.SetSuperToolTipImage(this.ribbonButton105, global::Estacao.Properties.Resources.tutorial);
            this.dica.SetSuperToolTipText(this.ribbonButton105, "Manual online da estação.\r\nMódulos básico e avançado.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton105, "Manual Online");
            this.ribbonButton105.TabIndex = 24;
            this.ribbonButton105.Text = "Manual Online";
            this.ribbonButton105.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton105, "Manual online da estação.\r\nMódulos básico e anvaçado.");
            this.ribbonButton106.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton106.Image = global::Estacao.Properties.Resources.atendimento;
            this.ribbonButton106.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton106.IsFlat = true;
            this.ribbonButton106.IsPressed = false;
            this.ribbonButton106.Location = new System.Drawing.Point(71, 7);
            this.ribbonButton106.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton106.Name = "ribbonButton106";
            this.ribbonButton106.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton106.Size = new System.Drawing.Size(59, 70);
            this.dica.SetSuperToolTipImage(this.ribbonButton106, global::Estacao.Properties.Resources.atendimento);
            this.dica.SetSuperToolTipText(this.ribbonButton106, "Atendimento Online aos assinantes.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton106, "Suporte Online");
            this.ribbonButton106.TabIndex = 23;
            this.ribbonButton106.Text = "Suporte Online";
            this.ribbonButton106.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton106, "Atendimento Online aos assinantes.");
            this.ribbonButton107.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton107.Image = global::Estacao.Properties.Resources.minha_estacao1;
            this.ribbonButton107.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton107.IsFlat = true;
            this.ribbonButton107.IsPressed = false;
            this.ribbonButton107.Location = new System.Drawing.Point(4, 7);
            this.ribbonButton107.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton107.Name = "ribbonButton107";
            this.ribbonButton107.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton107.Size = new System.Drawing.Size(59, 70);
            this.dica.SetSuperToolTipText(this.ribbonButton107, "Personaliza Estação de Trabalho, de acordo\r\ncom as preferências do usuário, atra" +
                    "vés de\r\num assistente.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton107, "MInha Estação");
            this.ribbonButton107.TabIndex = 22;
            this.ribbonButton107.Text = "Minha Estação";
            this.ribbonButton107.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton107, "Assistente de configuração ");
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker3.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker3.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(141, 10);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 20);
            this.dica.SetSuperToolTipText(this.dateTimePicker3, "Define o começo do período de busca.");
            this.dica.SetSuperToolTipTitle(this.dateTimePicker3, "Data Inicial");
            this.dateTimePicker3.TabIndex = 51;
            this.dateTimePicker3.TabStop = false;
            this.dica.SetToolTip(this.dateTimePicker3, "Define o começo do período de busca.");
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker4.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.dateTimePicker4.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(253, 10);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(85, 20);
            this.dica.SetSuperToolTipText(this.dateTimePicker4, "Define o fim do período de busca.");
            this.dica.SetSuperToolTipTitle(this.dateTimePicker4, "Data Final");
            this.dateTimePicker4.TabIndex = 53;
            this.dateTimePicker4.TabStop = false;
            this.dica.SetToolTip(this.dateTimePicker4, "Define o fim do período de busca.");
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(154, 36);
            this.textBox2.MaxLength = 255;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(184, 20);
            this.dica.SetSuperToolTipText(this.textBox2, "Define a palavra-chave para a busca.");
            this.dica.SetSuperToolTipTitle(this.textBox2, "Palavra-Chave");
            this.textBox2.TabIndex = 55;
            this.dica.SetToolTip(this.textBox2, "Define a palavra-chave para a busca.");
            // 
            // BtnRelatorios
            // 
            this.BtnRelatorios.BackColor = System.Drawing.Color.Transparent;
            this.BtnRelatorios.Image = global::Estacao.Properties.Resources.historico1;
            this.BtnRelatorios.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnRelatorios.IsFlat = true;
            this.BtnRelatorios.IsPressed = false;
            this.BtnRelatorios.Location = new System.Drawing.Point(345, 1);
            this.BtnRelatorios.Margin = new System.Windows.Forms.Padding(1);
            this.BtnRelatorios.Name = "BtnRelatorios";
            this.BtnRelatorios.Padding = new System.Windows.Forms.Padding(2);
            this.BtnRelatorios.Size = new System.Drawing.Size(54, 61);
            this.dica.SetSuperToolTipImage(this.BtnRelatorios, global::Estacao.Properties.Resources.historicos);
            this.dica.SetSuperToolTipText(this.BtnRelatorios, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
            this.dica.SetSuperToolTipTitle(this.BtnRelatorios, "Últimas Notícias");
            this.BtnRelatorios.TabIndex = 63;
            this.BtnRelatorios.Text = "Buscar";
            this.BtnRelatorios.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.BtnRelatorios, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
            this.BtnRelatorios.Click += new System.EventHandler(this.BtnRelatorios_Click_1);
            // 
            // ribbonButton108
            // 
            this.ribbonButton108.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton108.Image = global::Estacao.Properties.Resources.research2;
            this.ribbonButton108.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton108.IsFlat = true;
            this.ribbonButton108.IsPressed = false;
            this.ribbonButton108.Location = new System.Drawing.Point(4, 1);
            this.ribbonButton108.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton108.Name = "ribbonButton108";
            this.ribbonButton108.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton108.Size = new System.Drawing.Size(65, 61);
            this.dica.SetSuperToolTipImage(this.ribbonButton108, global::Estacao.Properties.Resources.research);
            this.dica.SetSuperToolTipText(this.ribbonButton108, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton108, "Últimas Notícias");
            this.ribbonButton108.TabIndex = 64;
            this.ribbonButton108.Text = "Últimos Relatórios";
            this.ribbonButton108.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton108, "Exibe as últimas notícias em tempo real,\r\ndireto da redação da Agrofonte Notícias.");
            this.ribbonButton108.Click += new System.EventHandler(this.ribbonButton108_Click);
            // 
            // ribbonGroup33
            // 
            this.ribbonGroup33.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup33.Controls.Add(this.LstTipoDados);
            this.ribbonGroup33.Controls.Add(this.lstRelatoriosSub);
            this.ribbonGroup33.Controls.Add(this.BtnPlanilhas);
            this.ribbonGroup33.Controls.Add(this.lstRelatorios);
            this.ribbonGroup33.Controls.Add(this.label24);
            this.ribbonGroup33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup33.Location = new System.Drawing.Point(415, 4);
            this.ribbonGroup33.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup33.Name = "ribbonGroup33";
            this.ribbonGroup33.Size = new System.Drawing.Size(504, 79);
            this.ribbonGroup33.TabIndex = 65;
            this.ribbonGroup33.TabStop = false;
            this.ribbonGroup33.Text = "Dados Históricos";
            this.dica.SetToolTip(this.ribbonGroup33, "Gráficos com o histórico de");
            // 
            // LstTipoDados
            // 
            this.LstTipoDados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.LstTipoDados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LstTipoDados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LstTipoDados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstTipoDados.FormattingEnabled = true;
            this.LstTipoDados.Items.AddRange(new object[] {
            "Comércio Exterior Brasil",
            "Estimativa de Safra",
            "Oferta e Demanda",
            "Preços Bolsas"});
            this.LstTipoDados.Location = new System.Drawing.Point(9, 14);
            this.LstTipoDados.Name = "LstTipoDados";
            this.LstTipoDados.Size = new System.Drawing.Size(161, 21);
            this.LstTipoDados.Sorted = true;
            this.LstTipoDados.TabIndex = 56;
            this.dica.SetToolTip(this.LstTipoDados, "Filtro de região para exibição dos mapas.");
            this.LstTipoDados.SelectedIndexChanged += new System.EventHandler(this.LstTipoDados_SelectedIndexChanged);
            // 
            // lstRelatoriosSub
            // 
            this.lstRelatoriosSub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.lstRelatoriosSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstRelatoriosSub.Enabled = false;
            this.lstRelatoriosSub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstRelatoriosSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstRelatoriosSub.FormattingEnabled = true;
            this.lstRelatoriosSub.Location = new System.Drawing.Point(291, 38);
            this.lstRelatoriosSub.Name = "lstRelatoriosSub";
            this.lstRelatoriosSub.Size = new System.Drawing.Size(139, 21);
            this.lstRelatoriosSub.Sorted = true;
            this.lstRelatoriosSub.TabIndex = 55;
            this.dica.SetToolTip(this.lstRelatoriosSub, "Filtro de região para exibição dos mapas.");
            this.lstRelatoriosSub.SelectedIndexChanged += new System.EventHandler(this.lstRelatoriosSub_SelectedIndexChanged);
            // 
            // BtnPlanilhas
            // 
            this.BtnPlanilhas.BackColor = System.Drawing.Color.Transparent;
            this.BtnPlanilhas.Enabled = false;
            this.BtnPlanilhas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPlanilhas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnPlanilhas.Image = global::Estacao.Properties.Resources.historico1;
            this.BtnPlanilhas.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnPlanilhas.IsFlat = true;
            this.BtnPlanilhas.IsPressed = false;
            this.BtnPlanilhas.Location = new System.Drawing.Point(435, 2);
            this.BtnPlanilhas.Margin = new System.Windows.Forms.Padding(1);
            this.BtnPlanilhas.Name = "BtnPlanilhas";
            this.BtnPlanilhas.Padding = new System.Windows.Forms.Padding(2);
            this.BtnPlanilhas.Size = new System.Drawing.Size(62, 57);
            this.dica.SetSuperToolTipImage(this.BtnPlanilhas, global::Estacao.Properties.Resources.historicos);
            this.dica.SetSuperToolTipText(this.BtnPlanilhas, "Planilha de dados Históricos.");
            this.dica.SetSuperToolTipTitle(this.BtnPlanilhas, "Planilha de dados Históricos.");
            this.BtnPlanilhas.TabIndex = 54;
            this.BtnPlanilhas.Text = "Consultar";
            this.BtnPlanilhas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.BtnPlanilhas, "Monitor de mercado rural que\r\ndetecta mudanças com base nos\r\níndices indicados pelo" +
                    " usuário.");
            this.BtnPlanilhas.Click += new System.EventHandler(this.BtnPlanilhas_Click);
            // 
            // lstRelatorios
            // 
            this.lstRelatorios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.lstRelatorios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstRelatorios.Enabled = false;
            this.lstRelatorios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lstRelatorios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstRelatorios.FormattingEnabled = true;
            this.lstRelatorios.Items.AddRange(new object[] {
            "Bolsa da Malásia",
            "Bolsa de Chicago (CBOT)",
            "Bolsa de Londres (Liffe)",
            "Bolsa de Mercadorias e Futuros (BM&F)",
            "Bolsa de Nova York (NYBOT)",
            "Bolsa do Texas (West Texas Intermediate - WTI)",
            "Bolsa Internacional de Futuros (ICE Futures) - Londres",
            "Bolsa Mercantil de Nova York (NYMEX)",
            "Exportação Brasil (Secex)"});
            this.lstRelatorios.Location = new System.Drawing.Point(9, 38);
            this.lstRelatorios.Name = "lstRelatorios";
            this.lstRelatorios.Size = new System.Drawing.Size(276, 21);
            this.lstRelatorios.Sorted = true;
            this.lstRelatorios.TabIndex = 37;
            this.dica.SetToolTip(this.lstRelatorios, "Filtro de região para exibição dos mapas.");
            this.lstRelatorios.SelectedIndexChanged += new System.EventHandler(this.lstRelatorios_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(6, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 36;
            this.label24.Text = "Escolha:";
            // 
            // ribbonButton109
            // 
            this.ribbonButton109.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton109.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonButton109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonButton109.Image = global::Estacao.Properties.Resources.atacado_32;
            this.ribbonButton109.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ribbonButton109.IsFlat = true;
            this.ribbonButton109.IsPressed = false;
            this.ribbonButton109.Location = new System.Drawing.Point(296, 7);
            this.ribbonButton109.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton109.Name = "ribbonButton109";
            this.ribbonButton109.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton109.Size = new System.Drawing.Size(70, 70);
            this.dica.SetSuperToolTipImage(this.ribbonButton109, global::Estacao.Properties.Resources.atacado_52);
            this.dica.SetSuperToolTipText(this.ribbonButton109, "Cotações do Mercado Atacadista de bovinos, suinos e aves.");
            this.dica.SetSuperToolTipTitle(this.ribbonButton109, "Mercado Atacadista");
            this.ribbonButton109.TabIndex = 60;
            this.ribbonButton109.Text = "Mercado Atacadista";
            this.ribbonButton109.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dica.SetToolTip(this.ribbonButton109, "Cotações do Mercado Atacadista de bovinos, suinos e aves.");
            this.ribbonButton109.Click += new System.EventHandler(this.ribbonButton109_Click);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.AntiAlias = true;
            this.gradientPanel1.Controls.Add(this.barraAnalise);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gradientPanel1.GradientHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(216)))), ((int)(((byte)(234)))));
            this.gradientPanel1.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.gradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 116);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(34, 554);
            this.gradientPanel1.TabIndex = 37;
            // 
            // barraTar
            // 
            this.barraTar.BackColor = System.Drawing.Color.Transparent;
            this.barraTar.BorderColor = System.Drawing.Color.Transparent;
            this.barraTar.ContextMenuStrip = this.menuTarefas;
            this.barraTar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barraTar.DrawMode = Boot.UI.TabDrawMode.DropDown;
            this.barraTar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.barraTar.Location = new System.Drawing.Point(34, 646);
            this.barraTar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.barraTar.Name = "barraTar";
            this.barraTar.SelectedIndex = 0;
            this.barraTar.SelectedTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.barraTar.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barraTar.Size = new System.Drawing.Size(931, 24);
            this.barraTar.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(205)))), ((int)(((byte)(235)))));
            this.barraTar.TabGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(216)))), ((int)(((byte)(234)))));
            this.barraTar.TabHeight = 22;
            this.barraTar.TabIndex = 38;
            this.barraTar.Tabs.AddRange(new Boot.UI.SimpleTabPage[] {
            this.simpleTabPage1});
            this.barraTar.TabsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(234)))));
            this.barraTar.TabsLayout = Boot.UI.TabsLayout.NoWrap;
            this.barraTar.Text = "simpleTabControl1";
            this.barraTar.UpperSpace = 0;
            this.barraTar.SelectedIndexChanged += new System.EventHandler(this.barraTar_SelectedIndexChanged);
            // 
            // menuTarefas
            // 
            this.menuTarefas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuJanelaFecharTodas,
            this.toolStripSeparator1,
            this.mnuJanelaCascata,
            this.mnuJanelaLadoHorizontal,
            this.mnuJanelaLadoVertical,
            this.mnuJanelaMostrarArea});
            this.menuTarefas.Name = "menuTarefas";
            this.menuTarefas.Size = new System.Drawing.Size(260, 120);
            // 
            // mnuJanelaFecharTodas
            // 
            this.mnuJanelaFecharTodas.Name = "mnuJanelaFecharTodas";
            this.mnuJanelaFecharTodas.Size = new System.Drawing.Size(259, 22);
            this.mnuJanelaFecharTodas.Text = "&Fechar Todas";
            this.mnuJanelaFecharTodas.Click += new System.EventHandler(this.mnuJanelaFecharTodas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // mnuJanelaCascata
            // 
            this.mnuJanelaCascata.Name = "mnuJanelaCascata";
            this.mnuJanelaCascata.Size = new System.Drawing.Size(259, 22);
            this.mnuJanelaCascata.Text = "Janelas em &cascata";
            this.mnuJanelaCascata.Click += new System.EventHandler(this.mnuJanelaCascata_Click);
            // 
            // mnuJanelaLadoHorizontal
            // 
            this.mnuJanelaLadoHorizontal.Name = "mnuJanelaLadoHorizontal";
            this.mnuJanelaLadoHorizontal.Size = new System.Drawing.Size(259, 22);
            this.mnuJanelaLadoHorizontal.Text = "Janelas lado a  lado &horizontalmente";
            this.mnuJanelaLadoHorizontal.Click += new System.EventHandler(this.mnuJanelaLadoHorizontal_Click);
            // 
            // mnuJanelaLadoVertical
            // 
            this.mnuJanelaLadoVertical.Name = "mnuJanelaLadoVertical";
            this.mnuJanelaLadoVertical.Size = new System.Drawing.Size(259, 22);
            this.mnuJanelaLadoVertical.Text = "Janelas lado a  lado &verticalmente";
            this.mnuJanelaLadoVertical.Click += new System.EventHandler(this.mnuJanelaLadoVertical_Click);
            // 
            // mnuJanelaMostrarArea
            // 
            this.mnuJanelaMostrarArea.Name = "mnuJanelaMostrarArea";
            this.mnuJanelaMostrarArea.Size = new System.Drawing.Size(259, 22);
            this.mnuJanelaMostrarArea.Text = "&Mostrar área de trabalho";
            this.mnuJanelaMostrarArea.Click += new System.EventHandler(this.mnuJanelaMostrarArea_Click);
            // 
            // simpleTabPage1
            // 
            this.simpleTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleTabPage1.Location = new System.Drawing.Point(0, 0);
            this.simpleTabPage1.Name = "simpleTabPage1";
            this.simpleTabPage1.Size = new System.Drawing.Size(929, 0);
            this.simpleTabPage1.TabIndex = 0;
            this.simpleTabPage1.Text = "Iniciando interface...";
            // 
            // timerConexao
            // 
            this.timerConexao.Enabled = true;
            this.timerConexao.Tick += new System.EventHandler(this.timerConexao_Tick);
            // 
            // ribbonGroup8
            // 
            this.ribbonGroup8.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup8.Controls.Add(this.ribbonButton7);
            this.ribbonGroup8.Controls.Add(this.ribbonButton8);
            this.ribbonGroup8.Controls.Add(this.ribbonButton9);
            this.ribbonGroup8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup8.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup8.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup8.Name = "ribbonGroup8";
            this.ribbonGroup8.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup8.TabIndex = 57;
            this.ribbonGroup8.TabStop = false;
            this.ribbonGroup8.Text = "Trava de Mercado";
            // 
            // ribbonGroup9
            // 
            this.ribbonGroup9.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup9.Controls.Add(this.ribbonButton10);
            this.ribbonGroup9.Controls.Add(this.ribbonButton11);
            this.ribbonGroup9.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup9.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup9.Name = "ribbonGroup9";
            this.ribbonGroup9.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup9.TabIndex = 56;
            this.ribbonGroup9.TabStop = false;
            this.ribbonGroup9.Text = "Análise gráfica";
            // 
            // ribbonGroup10
            // 
            this.ribbonGroup10.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup10.Controls.Add(this.ribbonButton13);
            this.ribbonGroup10.Controls.Add(this.ribbonButton14);
            this.ribbonGroup10.Controls.Add(this.ribbonButton15);
            this.ribbonGroup10.Controls.Add(this.ribbonGallery2);
            this.ribbonGroup10.Controls.Add(this.ribbonButton16);
            this.ribbonGroup10.Controls.Add(this.ribbonButton17);
            this.ribbonGroup10.Controls.Add(this.ribbonButton18);
            this.ribbonGroup10.Controls.Add(this.ribbonButton19);
            this.ribbonGroup10.Controls.Add(this.ribbonButton20);
            this.ribbonGroup10.Controls.Add(this.ribbonButton21);
            this.ribbonGroup10.Enabled = false;
            this.ribbonGroup10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup10.Location = new System.Drawing.Point(555, 4);
            this.ribbonGroup10.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup10.Name = "ribbonGroup10";
            this.ribbonGroup10.Size = new System.Drawing.Size(301, 79);
            this.ribbonGroup10.TabIndex = 55;
            this.ribbonGroup10.TabStop = false;
            this.ribbonGroup10.Text = "Formatar Gráfico";
            // 
            // ribbonGallery2
            // 
            this.ribbonGallery2.Controls.Add(this.ribbonItem1);
            this.ribbonGallery2.Location = new System.Drawing.Point(210, 6);
            this.ribbonGallery2.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGallery2.Name = "ribbonGallery2";
            this.ribbonGallery2.Padding = new System.Windows.Forms.Padding(1);
            this.ribbonGallery2.Size = new System.Drawing.Size(74, 50);
            this.ribbonGallery2.TabIndex = 11;
            // 
            // ribbonGroup11
            // 
            this.ribbonGroup11.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup11.Controls.Add(this.ribbonButton26);
            this.ribbonGroup11.Controls.Add(this.ribbonButton27);
            this.ribbonGroup11.Controls.Add(this.ribbonButton28);
            this.ribbonGroup11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup11.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup11.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup11.Name = "ribbonGroup11";
            this.ribbonGroup11.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup11.TabIndex = 57;
            this.ribbonGroup11.TabStop = false;
            this.ribbonGroup11.Text = "Trava de Mercado";
            // 
            // ribbonGroup12
            // 
            this.ribbonGroup12.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup12.Controls.Add(this.ribbonButton29);
            this.ribbonGroup12.Controls.Add(this.ribbonButton30);
            this.ribbonGroup12.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup12.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup12.Name = "ribbonGroup12";
            this.ribbonGroup12.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup12.TabIndex = 56;
            this.ribbonGroup12.TabStop = false;
            this.ribbonGroup12.Text = "Análise gráfica";
        }

        #endregion

    }

}
