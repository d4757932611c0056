namespace Estacao
{
    partial class frmMain
    {
        /// <summary>
        /// Chart-format and paging groups start disabled; Chicago and Real Time groups start
        /// hidden.
        /// </summary>
        void InitializeComponentGrupos()
        {
            this.ribbonGroup13.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup13.Controls.Add(this.ribbonButton31);
            this.ribbonGroup13.Controls.Add(this.ribbonButton32);
            this.ribbonGroup13.Controls.Add(this.ribbonButton33);
            this.ribbonGroup13.Controls.Add(this.ribbonGallery3);
            this.ribbonGroup13.Controls.Add(this.ribbonButton34);
            this.ribbonGroup13.Controls.Add(this.ribbonButton35);
            this.ribbonGroup13.Controls.Add(this.ribbonButton36);
            this.ribbonGroup13.Controls.Add(this.ribbonButton37);
            this.ribbonGroup13.Controls.Add(this.ribbonButton38);
            this.ribbonGroup13.Controls.Add(this.ribbonButton39);
            this.ribbonGroup13.Enabled = false;
            this.ribbonGroup13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup13.Location = new System.Drawing.Point(555, 4);
            this.ribbonGroup13.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup13.Name = "ribbonGroup13";
            this.ribbonGroup13.Size = new System.Drawing.Size(301, 79);
            this.ribbonGroup13.TabIndex = 55;
            this.ribbonGroup13.TabStop = false;
            this.ribbonGroup13.Text = "Formatar Gráfico";
            // 
            // ribbonGallery3
            // 
            this.ribbonGallery3.Controls.Add(this.ribbonItem2);
            this.ribbonGallery3.Location = new System.Drawing.Point(210, 6);
            this.ribbonGallery3.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGallery3.Name = "ribbonGallery3";
            this.ribbonGallery3.Padding = new System.Windows.Forms.Padding(1);
            this.ribbonGallery3.Size = new System.Drawing.Size(74, 50);
            this.ribbonGallery3.TabIndex = 11;
            // 
            // ribbonGroup14
            // 
            this.ribbonGroup14.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup14.Controls.Add(this.ribbonButton44);
            this.ribbonGroup14.Controls.Add(this.ribbonButton45);
            this.ribbonGroup14.Controls.Add(this.ribbonButton46);
            this.ribbonGroup14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup14.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup14.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup14.Name = "ribbonGroup14";
            this.ribbonGroup14.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup14.TabIndex = 57;
            this.ribbonGroup14.TabStop = false;
            this.ribbonGroup14.Text = "Trava de Mercado";
            // 
            // ribbonGroup15
            // 
            this.ribbonGroup15.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup15.Controls.Add(this.ribbonButton47);
            this.ribbonGroup15.Controls.Add(this.ribbonButton48);
            this.ribbonGroup15.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup15.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup15.Name = "ribbonGroup15";
            this.ribbonGroup15.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup15.TabIndex = 56;
            this.ribbonGroup15.TabStop = false;
            this.ribbonGroup15.Text = "Análise gráfica";
            // 
            // ribbonGroup16
            // 
            this.ribbonGroup16.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup16.Controls.Add(this.ribbonButton49);
            this.ribbonGroup16.Controls.Add(this.ribbonButton50);
            this.ribbonGroup16.Controls.Add(this.ribbonButton51);
            this.ribbonGroup16.Controls.Add(this.ribbonGallery4);
            this.ribbonGroup16.Controls.Add(this.ribbonButton52);
            this.ribbonGroup16.Controls.Add(this.ribbonButton53);
            this.ribbonGroup16.Controls.Add(this.ribbonButton54);
            this.ribbonGroup16.Controls.Add(this.ribbonButton55);
            this.ribbonGroup16.Controls.Add(this.ribbonButton56);
            this.ribbonGroup16.Controls.Add(this.ribbonButton57);
            this.ribbonGroup16.Enabled = false;
            this.ribbonGroup16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup16.Location = new System.Drawing.Point(555, 4);
            this.ribbonGroup16.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup16.Name = "ribbonGroup16";
            this.ribbonGroup16.Size = new System.Drawing.Size(301, 79);
            this.ribbonGroup16.TabIndex = 55;
            this.ribbonGroup16.TabStop = false;
            this.ribbonGroup16.Text = "Formatar Gráfico";
            // 
            // ribbonGallery4
            // 
            this.ribbonGallery4.Controls.Add(this.ribbonItem3);
            this.ribbonGallery4.Location = new System.Drawing.Point(210, 6);
            this.ribbonGallery4.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGallery4.Name = "ribbonGallery4";
            this.ribbonGallery4.Padding = new System.Windows.Forms.Padding(1);
            this.ribbonGallery4.Size = new System.Drawing.Size(74, 50);
            this.ribbonGallery4.TabIndex = 11;
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Location = new System.Drawing.Point(4, 25);
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Padding = new System.Windows.Forms.Padding(3);
            this.ribbonTab1.Size = new System.Drawing.Size(957, 87);
            this.ribbonTab1.TabIndex = 0;
            this.ribbonTab1.Text = "Iniciar";
            this.ribbonTab1.UseVisualStyleBackColor = true;
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Controls.Add(this.ribbonButton4);
            this.ribbonTab2.Controls.Add(this.ribbonButton60);
            this.ribbonTab2.Controls.Add(this.ribbonGroup17);
            this.ribbonTab2.Controls.Add(this.ribbonGroup18);
            this.ribbonTab2.Controls.Add(this.ribbonGroup19);
            this.ribbonTab2.Controls.Add(this.ribbonButton75);
            this.ribbonTab2.Controls.Add(this.ribbonButton76);
            this.ribbonTab2.Location = new System.Drawing.Point(4, 25);
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Padding = new System.Windows.Forms.Padding(3);
            this.ribbonTab2.Size = new System.Drawing.Size(957, 87);
            this.ribbonTab2.TabIndex = 1;
            this.ribbonTab2.Text = "Cotações";
            this.ribbonTab2.UseVisualStyleBackColor = true;
            // 
            // ribbonGroup17
            // 
            this.ribbonGroup17.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup17.Controls.Add(this.ribbonButton61);
            this.ribbonGroup17.Controls.Add(this.ribbonButton62);
            this.ribbonGroup17.Controls.Add(this.ribbonButton63);
            this.ribbonGroup17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup17.Location = new System.Drawing.Point(315, 4);
            this.ribbonGroup17.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup17.Name = "ribbonGroup17";
            this.ribbonGroup17.Size = new System.Drawing.Size(131, 79);
            this.ribbonGroup17.TabIndex = 57;
            this.ribbonGroup17.TabStop = false;
            this.ribbonGroup17.Text = "Trava de Mercado";
            // 
            // ribbonGroup18
            // 
            this.ribbonGroup18.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup18.Controls.Add(this.ribbonButton64);
            this.ribbonGroup18.Controls.Add(this.ribbonButton65);
            this.ribbonGroup18.Location = new System.Drawing.Point(448, 4);
            this.ribbonGroup18.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup18.Name = "ribbonGroup18";
            this.ribbonGroup18.Size = new System.Drawing.Size(105, 79);
            this.ribbonGroup18.TabIndex = 56;
            this.ribbonGroup18.TabStop = false;
            this.ribbonGroup18.Text = "Análise gráfica";
            // 
            // ribbonGroup19
            // 
            this.ribbonGroup19.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup19.Controls.Add(this.ribbonButton66);
            this.ribbonGroup19.Controls.Add(this.ribbonButton67);
            this.ribbonGroup19.Controls.Add(this.ribbonButton68);
            this.ribbonGroup19.Controls.Add(this.ribbonGallery5);
            this.ribbonGroup19.Controls.Add(this.ribbonButton69);
            this.ribbonGroup19.Controls.Add(this.ribbonButton70);
            this.ribbonGroup19.Controls.Add(this.ribbonButton71);
            this.ribbonGroup19.Controls.Add(this.ribbonButton72);
            this.ribbonGroup19.Controls.Add(this.ribbonButton73);
            this.ribbonGroup19.Controls.Add(this.ribbonButton74);
            this.ribbonGroup19.Enabled = false;
            this.ribbonGroup19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup19.Location = new System.Drawing.Point(555, 4);
            this.ribbonGroup19.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup19.Name = "ribbonGroup19";
            this.ribbonGroup19.Size = new System.Drawing.Size(301, 79);
            this.ribbonGroup19.TabIndex = 55;
            this.ribbonGroup19.TabStop = false;
            this.ribbonGroup19.Text = "Formatar Gráfico";
            // 
            // ribbonGallery5
            // 
            this.ribbonGallery5.Controls.Add(this.ribbonItem4);
            this.ribbonGallery5.Location = new System.Drawing.Point(210, 6);
            this.ribbonGallery5.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGallery5.Name = "ribbonGallery5";
            this.ribbonGallery5.Padding = new System.Windows.Forms.Padding(1);
            this.ribbonGallery5.Size = new System.Drawing.Size(74, 50);
            this.ribbonGallery5.TabIndex = 11;
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Controls.Add(this.ribbonGroup20);
            this.ribbonTab3.Controls.Add(this.ribbonGroup21);
            this.ribbonTab3.Controls.Add(this.ribbonGroup22);
            this.ribbonTab3.Location = new System.Drawing.Point(4, 25);
            this.ribbonTab3.Name = "ribbonTab3";
            this.ribbonTab3.Padding = new System.Windows.Forms.Padding(3);
            this.ribbonTab3.Size = new System.Drawing.Size(957, 87);
            this.ribbonTab3.TabIndex = 2;
            this.ribbonTab3.Text = "Notícias";
            this.ribbonTab3.UseVisualStyleBackColor = true;
            // 
            // ribbonGroup20
            // 
            this.ribbonGroup20.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup20.Controls.Add(this.label5);
            this.ribbonGroup20.Controls.Add(this.cycleButton1);
            this.ribbonGroup20.Controls.Add(this.ribbonButton77);
            this.ribbonGroup20.Location = new System.Drawing.Point(4, 4);
            this.ribbonGroup20.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup20.Name = "ribbonGroup20";
            this.ribbonGroup20.Size = new System.Drawing.Size(185, 79);
            this.ribbonGroup20.TabIndex = 62;
            this.ribbonGroup20.TabStop = false;
            this.ribbonGroup20.Text = "Notícias";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(67, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 62;
            this.label5.Text = "Editoria:";
            // 
            // ribbonGroup21
            // 
            this.ribbonGroup21.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup21.Controls.Add(this.label7);
            this.ribbonGroup21.Controls.Add(this.dateTimePicker1);
            this.ribbonGroup21.Controls.Add(this.dateTimePicker2);
            this.ribbonGroup21.Controls.Add(this.label12);
            this.ribbonGroup21.Controls.Add(this.label13);
            this.ribbonGroup21.Controls.Add(this.textBox1);
            this.ribbonGroup21.Location = new System.Drawing.Point(191, 4);
            this.ribbonGroup21.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup21.Name = "ribbonGroup21";
            this.ribbonGroup21.Size = new System.Drawing.Size(296, 79);
            this.ribbonGroup21.TabIndex = 60;
            this.ribbonGroup21.TabStop = false;
            this.ribbonGroup21.Text = "Busca";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "Período:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(6, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 54;
            this.label12.Text = "Palavra-chave:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(181, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 52;
            this.label13.Text = "a";
            // 
            // ribbonGroup22
            // 
            this.ribbonGroup22.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup22.Controls.Add(this.comboBox1);
            this.ribbonGroup22.Controls.Add(this.label14);
            this.ribbonGroup22.Controls.Add(this.comboBox2);
            this.ribbonGroup22.Controls.Add(this.label15);
            this.ribbonGroup22.Enabled = false;
            this.ribbonGroup22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup22.Location = new System.Drawing.Point(499, 4);
            this.ribbonGroup22.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup22.Name = "ribbonGroup22";
            this.ribbonGroup22.Size = new System.Drawing.Size(142, 79);
            this.ribbonGroup22.TabIndex = 59;
            this.ribbonGroup22.TabStop = false;
            this.ribbonGroup22.Text = "Paginação";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(6, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "&Página:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(6, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "&Noticias";
            // 
            // ribbonTab4
            // 
            this.ribbonTab4.Controls.Add(this.ribbonGroup23);
            this.ribbonTab4.Controls.Add(this.ribbonGroup24);
            this.ribbonTab4.Controls.Add(this.ribbonGroup25);
            this.ribbonTab4.Controls.Add(this.ribbonGroup26);
            this.ribbonTab4.Controls.Add(this.ribbonGroup27);
            this.ribbonTab4.Controls.Add(this.ribbonGroup28);
            this.ribbonTab4.Location = new System.Drawing.Point(4, 25);
            this.ribbonTab4.Name = "ribbonTab4";
            this.ribbonTab4.Padding = new System.Windows.Forms.Padding(3);
            this.ribbonTab4.Size = new System.Drawing.Size(957, 87);
            this.ribbonTab4.TabIndex = 3;
            this.ribbonTab4.Text = "Bolsas";
            this.ribbonTab4.UseVisualStyleBackColor = true;
            // 
            // ribbonGroup23
            // 
            this.ribbonGroup23.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup23.Controls.Add(this.ribbonButton78);
            this.ribbonGroup23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup23.Location = new System.Drawing.Point(496, 4);
            this.ribbonGroup23.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup23.Name = "ribbonGroup23";
            this.ribbonGroup23.Size = new System.Drawing.Size(67, 79);
            this.ribbonGroup23.TabIndex = 58;
            this.ribbonGroup23.TabStop = false;
            this.ribbonGroup23.Text = "Real Time";
            this.ribbonGroup23.Visible = false;
            // 
            // ribbonGroup24
            // 
            this.ribbonGroup24.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup24.Controls.Add(this.ribbonButton79);
            this.ribbonGroup24.Controls.Add(this.ribbonButton80);
            this.ribbonGroup24.Controls.Add(this.ribbonButton81);
            this.ribbonGroup24.Controls.Add(this.ribbonButton82);
            this.ribbonGroup24.Controls.Add(this.ribbonButton83);
            this.ribbonGroup24.Controls.Add(this.ribbonButton84);
            this.ribbonGroup24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup24.Location = new System.Drawing.Point(656, 4);
            this.ribbonGroup24.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup24.Name = "ribbonGroup24";
            this.ribbonGroup24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ribbonGroup24.Size = new System.Drawing.Size(293, 79);
            this.ribbonGroup24.TabIndex = 55;
            this.ribbonGroup24.TabStop = false;
            this.ribbonGroup24.Text = "Bolsa de Chicago (Pregão Eletrônico)";
            this.ribbonGroup24.Visible = false;
            // 
            // ribbonButton79
            // 
            this.ribbonButton79.Image = Estacao.Properties.Resources.CBOT_sojaAS_E35x35;
            this.ribbonButton79.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton79.IsFlat = true;
            this.ribbonButton79.IsPressed = false;
            this.ribbonButton79.Location = new System.Drawing.Point(144, 40);
            this.ribbonButton79.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton79.Name = "ribbonButton79";
            this.ribbonButton79.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton79.Size = new System.Drawing.Size(134, 15);
            this.ribbonButton79.TabIndex = 6;
            this.ribbonButton79.Text = "      Soja (América do Sul)";
            this.ribbonButton79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton80
            // 
            this.ribbonButton80.Image = Estacao.Properties.Resources.CBOT_soja_E35x351;
            this.ribbonButton80.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton80.IsFlat = true;
            this.ribbonButton80.IsPressed = false;
            this.ribbonButton80.Location = new System.Drawing.Point(144, 24);
            this.ribbonButton80.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton80.Name = "ribbonButton80";
            this.ribbonButton80.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton80.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton80.TabIndex = 5;
            this.ribbonButton80.Text = "      Soja";
            this.ribbonButton80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton81
            // 
            this.ribbonButton81.Image = Estacao.Properties.Resources.CBOT_oleo_E35x35;
            this.ribbonButton81.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton81.IsFlat = true;
            this.ribbonButton81.IsPressed = false;
            this.ribbonButton81.Location = new System.Drawing.Point(144, 7);
            this.ribbonButton81.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton81.Name = "ribbonButton81";
            this.ribbonButton81.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton81.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton81.TabIndex = 4;
            this.ribbonButton81.Text = "      Óleo de Soja";
            this.ribbonButton81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton82
            // 
            this.ribbonButton82.Image = Estacao.Properties.Resources.CBOT_milho_E35x35;
            this.ribbonButton82.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton82.IsFlat = true;
            this.ribbonButton82.IsPressed = false;
            this.ribbonButton82.Location = new System.Drawing.Point(7, 40);
            this.ribbonButton82.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton82.Name = "ribbonButton82";
            this.ribbonButton82.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton82.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton82.TabIndex = 3;
            this.ribbonButton82.Text = "      Milho";
            this.ribbonButton82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton83
            // 
            this.ribbonButton83.Image = Estacao.Properties.Resources.CBOT_Farelo_E35x35;
            this.ribbonButton83.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton83.IsFlat = true;
            this.ribbonButton83.IsPressed = false;
            this.ribbonButton83.Location = new System.Drawing.Point(7, 24);
            this.ribbonButton83.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton83.Name = "ribbonButton83";
            this.ribbonButton83.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton83.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton83.TabIndex = 2;
            this.ribbonButton83.Text = "      Farelo de Soja";
            this.ribbonButton83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton84
            // 
            this.ribbonButton84.Image = Estacao.Properties.Resources.CBOT_etanol_E1;
            this.ribbonButton84.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton84.IsFlat = true;
            this.ribbonButton84.IsPressed = false;
            this.ribbonButton84.Location = new System.Drawing.Point(7, 7);
            this.ribbonButton84.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton84.Name = "ribbonButton84";
            this.ribbonButton84.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton84.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton84.TabIndex = 1;
            this.ribbonButton84.Text = "      Etanol";
            this.ribbonButton84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonGroup25
            // 
            this.ribbonGroup25.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup25.Controls.Add(this.ribbonButton85);
            this.ribbonGroup25.Controls.Add(this.ribbonButton86);
            this.ribbonGroup25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup25.Location = new System.Drawing.Point(361, 4);
            this.ribbonGroup25.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup25.Name = "ribbonGroup25";
            this.ribbonGroup25.Size = new System.Drawing.Size(133, 79);
            this.ribbonGroup25.TabIndex = 57;
            this.ribbonGroup25.TabStop = false;
            this.ribbonGroup25.Text = "Horários";
            // 
            // ribbonGroup26
            // 
            this.ribbonGroup26.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup26.Controls.Add(this.ribbonButton87);
            this.ribbonGroup26.Controls.Add(this.ribbonButton88);
            this.ribbonGroup26.Controls.Add(this.ribbonButton89);
            this.ribbonGroup26.Controls.Add(this.ribbonButton90);
            this.ribbonGroup26.Controls.Add(this.ribbonButton91);
            this.ribbonGroup26.Controls.Add(this.ribbonButton92);
            this.ribbonGroup26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup26.Location = new System.Drawing.Point(603, 4);
            this.ribbonGroup26.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup26.Name = "ribbonGroup26";
            this.ribbonGroup26.Size = new System.Drawing.Size(293, 79);
            this.ribbonGroup26.TabIndex = 54;
            this.ribbonGroup26.TabStop = false;
            this.ribbonGroup26.Text = "Bolsa de Chicago";
            this.ribbonGroup26.Visible = false;
            // 
            // ribbonButton87
            // 
            this.ribbonButton87.Image = Estacao.Properties.Resources.CBOT_sojaAS35x35;
            this.ribbonButton87.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton87.IsFlat = true;
            this.ribbonButton87.IsPressed = false;
            this.ribbonButton87.Location = new System.Drawing.Point(144, 40);
            this.ribbonButton87.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton87.Name = "ribbonButton87";
            this.ribbonButton87.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton87.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton87.TabIndex = 6;
            this.ribbonButton87.Text = "      Soja (América do Sul)";
            this.ribbonButton87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton88
            // 
            this.ribbonButton88.Image = Estacao.Properties.Resources.CBOT_soja35x35;
            this.ribbonButton88.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton88.IsFlat = true;
            this.ribbonButton88.IsPressed = false;
            this.ribbonButton88.Location = new System.Drawing.Point(144, 24);
            this.ribbonButton88.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton88.Name = "ribbonButton88";
            this.ribbonButton88.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton88.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ribbonButton88.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton88.TabIndex = 5;
            this.ribbonButton88.Text = "      Soja";
            this.ribbonButton88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton89
            // 
            this.ribbonButton89.Image = Estacao.Properties.Resources.CBOT_oleo35x35;
            this.ribbonButton89.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton89.IsFlat = true;
            this.ribbonButton89.IsPressed = false;
            this.ribbonButton89.Location = new System.Drawing.Point(144, 6);
            this.ribbonButton89.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton89.Name = "ribbonButton89";
            this.ribbonButton89.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton89.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton89.TabIndex = 4;
            this.ribbonButton89.Text = "      Óleo de Soja";
            this.ribbonButton89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton90
            // 
            this.ribbonButton90.Image = Estacao.Properties.Resources.CBOT_milho35x35;
            this.ribbonButton90.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton90.IsFlat = true;
            this.ribbonButton90.IsPressed = false;
            this.ribbonButton90.Location = new System.Drawing.Point(7, 40);
            this.ribbonButton90.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton90.Name = "ribbonButton90";
            this.ribbonButton90.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton90.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton90.TabIndex = 3;
            this.ribbonButton90.Text = "      Milho";
            this.ribbonButton90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton91
            // 
            this.ribbonButton91.Image = Estacao.Properties.Resources.CBOT_farelo35x35;
            this.ribbonButton91.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton91.IsFlat = true;
            this.ribbonButton91.IsPressed = false;
            this.ribbonButton91.Location = new System.Drawing.Point(7, 24);
            this.ribbonButton91.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton91.Name = "ribbonButton91";
            this.ribbonButton91.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton91.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton91.TabIndex = 2;
            this.ribbonButton91.Text = "      Farelo de Soja";
            this.ribbonButton91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonButton92
            // 
            this.ribbonButton92.Image = Estacao.Properties.Resources.CBOT_etanol1;
            this.ribbonButton92.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton92.IsFlat = true;
            this.ribbonButton92.IsPressed = false;
            this.ribbonButton92.Location = new System.Drawing.Point(7, 3);
            this.ribbonButton92.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton92.Name = "ribbonButton92";
            this.ribbonButton92.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton92.Size = new System.Drawing.Size(135, 15);
            this.ribbonButton92.TabIndex = 1;
            this.ribbonButton92.Text = "      Etanol";
            this.ribbonButton92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonGroup27
            // 
            this.ribbonGroup27.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup27.Controls.Add(this.ribbonButton93);
            this.ribbonGroup27.Controls.Add(this.ribbonButton94);
            this.ribbonGroup27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup27.Location = new System.Drawing.Point(226, 4);
            this.ribbonGroup27.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup27.Name = "ribbonGroup27";
            this.ribbonGroup27.Size = new System.Drawing.Size(133, 79);
            this.ribbonGroup27.TabIndex = 53;
            this.ribbonGroup27.TabStop = false;
            this.ribbonGroup27.Text = "Pregão";
            // 
            // ribbonGroup28
            // 
            this.ribbonGroup28.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup28.Controls.Add(this.ribbonButton95);
            this.ribbonGroup28.Controls.Add(this.ribbonButton96);
            this.ribbonGroup28.Controls.Add(this.ribbonButton97);
            this.ribbonGroup28.Controls.Add(this.ribbonButton98);
            this.ribbonGroup28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup28.Location = new System.Drawing.Point(4, 4);
            this.ribbonGroup28.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup28.Name = "ribbonGroup28";
            this.ribbonGroup28.Size = new System.Drawing.Size(220, 79);
            this.ribbonGroup28.TabIndex = 52;
            this.ribbonGroup28.TabStop = false;
            this.ribbonGroup28.Text = "Fechamento";
            // 
            // ribbonTab5
            // 
            this.ribbonTab5.Controls.Add(this.ribbonGroup29);
            this.ribbonTab5.Controls.Add(this.ribbonGroup30);
            this.ribbonTab5.Location = new System.Drawing.Point(4, 25);
            this.ribbonTab5.Name = "ribbonTab5";
            this.ribbonTab5.Padding = new System.Windows.Forms.Padding(3);
            this.ribbonTab5.Size = new System.Drawing.Size(957, 87);
            this.ribbonTab5.TabIndex = 4;
            this.ribbonTab5.Text = "Clima";
            this.ribbonTab5.UseVisualStyleBackColor = true;
            // 
            // ribbonGroup30
            // 
            this.ribbonGroup30.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup30.Controls.Add(this.ribbonButton99);
            this.ribbonGroup30.Controls.Add(this.ribbonButton100);
            this.ribbonGroup30.Controls.Add(this.comboBox5);
            this.ribbonGroup30.Controls.Add(this.label18);
            this.ribbonGroup30.Controls.Add(this.comboBox6);
            this.ribbonGroup30.Controls.Add(this.label19);
            this.ribbonGroup30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup30.Location = new System.Drawing.Point(6, 4);
            this.ribbonGroup30.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup30.Name = "ribbonGroup30";
            this.ribbonGroup30.Size = new System.Drawing.Size(414, 79);
            this.ribbonGroup30.TabIndex = 54;
            this.ribbonGroup30.TabStop = false;
            this.ribbonGroup30.Text = "Previsão do tempo";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(4, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 38;
            this.label18.Text = "&Cidade:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(4, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 36;
            this.label19.Text = "&Estado:";
            // 
            // ribbonTab6
            // 
            this.ribbonTab6.Controls.Add(this.ribbonButton101);
            this.ribbonTab6.Controls.Add(this.ribbonButton102);
            this.ribbonTab6.Controls.Add(this.ribbonButton103);
            this.ribbonTab6.Controls.Add(this.ribbonButton104);
            this.ribbonTab6.Controls.Add(this.ribbonButton105);
            this.ribbonTab6.Controls.Add(this.ribbonButton106);
            this.ribbonTab6.Controls.Add(this.ribbonButton107);
            this.ribbonTab6.Location = new System.Drawing.Point(4, 25);
            this.ribbonTab6.Name = "ribbonTab6";
            this.ribbonTab6.Padding = new System.Windows.Forms.Padding(3);
            this.ribbonTab6.Size = new System.Drawing.Size(957, 87);
            this.ribbonTab6.TabIndex = 3;
            this.ribbonTab6.Text = "Ajuda";
            this.ribbonTab6.UseVisualStyleBackColor = true;
            // 
            // ribbonButton103
            // 
            this.ribbonButton103.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton103.Image = Estacao.Properties.Resources.about;
            this.ribbonButton103.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton103.IsFlat = true;
            this.ribbonButton103.IsPressed = false;
            this.ribbonButton103.Location = new System.Drawing.Point(456, 23);
            this.ribbonButton103.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton103.Name = "ribbonButton103";
            this.ribbonButton103.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton103.Size = new System.Drawing.Size(109, 15);
            this.ribbonButton103.TabIndex = 26;
            this.ribbonButton103.Text = "Sobre a Estação";
            this.ribbonButton103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ribbonButton104
            // 
            this.ribbonButton104.BackColor = System.Drawing.Color.Transparent;
            this.ribbonButton104.Image = Estacao.Properties.Resources.preference;
            this.ribbonButton104.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonButton104.IsFlat = true;
            this.ribbonButton104.IsPressed = false;
            this.ribbonButton104.Location = new System.Drawing.Point(456, 6);
            this.ribbonButton104.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButton104.Name = "ribbonButton104";
            this.ribbonButton104.Padding = new System.Windows.Forms.Padding(2);
            this.ribbonButton104.Size = new System.Drawing.Size(67, 15);
            this.ribbonButton104.TabIndex = 25;
            this.ribbonButton104.Text = "Opções";
            this.ribbonButton104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabClima
            // 
            this.tabClima.Controls.Add(this.grpClimaMapa);
            this.tabClima.Controls.Add(this.grpClimaPrevisao);
            this.tabClima.Location = new System.Drawing.Point(4, 25);
            this.tabClima.Name = "tabClima";
            this.tabClima.Padding = new System.Windows.Forms.Padding(3);
            this.tabClima.Size = new System.Drawing.Size(957, 87);
            this.tabClima.TabIndex = 4;
            this.tabClima.Text = "Clima";
            this.tabClima.UseVisualStyleBackColor = true;
            // 
            // grpClimaPrevisao
            // 
            this.grpClimaPrevisao.BackColor = System.Drawing.Color.Transparent;
            this.grpClimaPrevisao.Controls.Add(this.btnHistorico);
            this.grpClimaPrevisao.Controls.Add(this.btnClimaPrevisao);
            this.grpClimaPrevisao.Controls.Add(this.lstCidade);
            this.grpClimaPrevisao.Controls.Add(this.label9);
            this.grpClimaPrevisao.Controls.Add(this.lstRegiao);
            this.grpClimaPrevisao.Controls.Add(this.label8);
            this.grpClimaPrevisao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpClimaPrevisao.Location = new System.Drawing.Point(6, 4);
            this.grpClimaPrevisao.Margin = new System.Windows.Forms.Padding(1);
            this.grpClimaPrevisao.Name = "grpClimaPrevisao";
            this.grpClimaPrevisao.Size = new System.Drawing.Size(414, 79);
            this.grpClimaPrevisao.TabIndex = 54;
            this.grpClimaPrevisao.TabStop = false;
            this.grpClimaPrevisao.Text = "Previsão do tempo";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(4, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "&Cidade:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(4, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "&Estado:";
            // 
            // tabBolsas
            // 
            this.tabBolsas.Controls.Add(this.ribbonGroup7);
            this.tabBolsas.Controls.Add(this.ribbonGroup3);
            this.tabBolsas.Controls.Add(this.ribbonGroup6);
            this.tabBolsas.Controls.Add(this.ribbonGroup2);
            this.tabBolsas.Controls.Add(this.ribbonGroup1);
            this.tabBolsas.Controls.Add(this.grpFechamento);
            this.tabBolsas.Location = new System.Drawing.Point(4, 25);
            this.tabBolsas.Name = "tabBolsas";
            this.tabBolsas.Padding = new System.Windows.Forms.Padding(3);
            this.tabBolsas.Size = new System.Drawing.Size(957, 87);
            this.tabBolsas.TabIndex = 3;
            this.tabBolsas.Text = "Bolsas";
            this.tabBolsas.UseVisualStyleBackColor = true;
            // 
            // ribbonGroup7
            // 
            this.ribbonGroup7.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup7.Controls.Add(this.ribbonButton3);
            this.ribbonGroup7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup7.Location = new System.Drawing.Point(496, 4);
            this.ribbonGroup7.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup7.Name = "ribbonGroup7";
            this.ribbonGroup7.Size = new System.Drawing.Size(67, 79);
            this.ribbonGroup7.TabIndex = 58;
            this.ribbonGroup7.TabStop = false;
            this.ribbonGroup7.Text = "Real Time";
            this.ribbonGroup7.Visible = false;
            // 
            // ribbonGroup3
            // 
            this.ribbonGroup3.BackColor = System.Drawing.Color.Transparent;
            this.ribbonGroup3.Controls.Add(this.btnCboteSojaAs);
            this.ribbonGroup3.Controls.Add(this.btnCboteSoja);
            this.ribbonGroup3.Controls.Add(this.btnCboteOleo);
            this.ribbonGroup3.Controls.Add(this.btnCboteMilho);
            this.ribbonGroup3.Controls.Add(this.btnCboteFarelo);
            this.ribbonGroup3.Controls.Add(this.ribbonButton12);
            this.ribbonGroup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ribbonGroup3.Location = new System.Drawing.Point(656, 4);
            this.ribbonGroup3.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonGroup3.Name = "ribbonGroup3";
            this.ribbonGroup3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ribbonGroup3.Size = new System.Drawing.Size(293, 79);
            this.ribbonGroup3.TabIndex = 55;
            this.ribbonGroup3.TabStop = false;
            this.ribbonGroup3.Text = "Bolsa de Chicago (Pregão Eletrônico)";
            this.ribbonGroup3.Visible = false;
            // 
            // btnCboteSojaAs
            // 
            this.btnCboteSojaAs.Image = Estacao.Properties.Resources.CBOT_sojaAS_E35x35;
            this.btnCboteSojaAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCboteSojaAs.IsFlat = true;
            this.btnCboteSojaAs.IsPressed = false;
            this.btnCboteSojaAs.Location = new System.Drawing.Point(144, 40);
            this.btnCboteSojaAs.Margin = new System.Windows.Forms.Padding(1);
            this.btnCboteSojaAs.Name = "btnCboteSojaAs";
            this.btnCboteSojaAs.Padding = new System.Windows.Forms.Padding(2);
            this.btnCboteSojaAs.Size = new System.Drawing.Size(134, 15);
            this.btnCboteSojaAs.TabIndex = 6;
            this.btnCboteSojaAs.Text = "      Soja (América do Sul)";
            this.btnCboteSojaAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCboteSojaAs.Click += new System.EventHandler(this.btnCboteSojaAs_Click);
            // 
            // btnCboteSoja
            // 
            this.btnCboteSoja.Image = Estacao.Properties.Resources.CBOT_soja_E35x351;
            this.btnCboteSoja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCboteSoja.IsFlat = true;
            this.btnCboteSoja.IsPressed = false;
            this.btnCboteSoja.Location = new System.Drawing.Point(144, 24);
            this.btnCboteSoja.Margin = new System.Windows.Forms.Padding(1);
            this.btnCboteSoja.Name = "btnCboteSoja";
            this.btnCboteSoja.Padding = new System.Windows.Forms.Padding(2);
            this.btnCboteSoja.Size = new System.Drawing.Size(135, 15);
            this.btnCboteSoja.TabIndex = 5;
            this.btnCboteSoja.Text = "      Soja";
        }
    }
}
