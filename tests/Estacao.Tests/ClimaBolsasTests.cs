/*
 * Exercises the main window's weather and exchange features end to end. Each test opens a fresh
 * frmMain, calls its private click and popup handlers by reflection, finds the resulting MDI child
 * and reads private controls such as grids, charts and labels through Campo. Expected values are
 * mostly fetched again from the same service proxies the forms use (wsClima.Clima,
 * wsFuturos.Futuros), so the asserts compare the forms with the services' own answers. Forms that
 * load in the background are awaited by polling the status label with Esperar, and Dispose closes
 * leftover popup menus and the main window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;
using Xunit;

namespace Estacao.Tests
{
    // Weather (Clima tab) and exchanges (Bolsas tab), through frmMain's handlers.
    public class ClimaBolsasTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can release the window even when a test fails after Principal; it stays
        /// null when a test never calls Principal.
        /// </summary>
        frmMain principal;

        frmMain Principal()
        {
            Ambiente.Preparar();
            principal = new frmMain();
            // Show followed by one DoEvents lets the form's load handling run before the test
            // touches its controls.
            principal.Show();
            Application.DoEvents();
            return principal;
        }

        public void Dispose()
        {
            // Popup menus are found through Application.OpenForms rather than the main window's
            // MDI children, so they are closed here explicitly; ToList copies the list because
            // closing a form changes OpenForms during the loop.
            foreach (frmMenuBolsa m in Application.OpenForms.OfType<frmMenuBolsa>().ToList()) m.Close();
            principal?.Dispose();
        }

        static object Campo(object alvo, string nome)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared in a base class; when no level has the field it throws, so a renamed
            // control fails the test clearly.
            for (Type t = alvo.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(alvo);
            }
            throw new MissingFieldException(nome);
        }

        static void Chamar(object alvo, string metodo, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the type has several
            // overloads of that name, so this works only for uniquely named methods; the args
            // array must match the parameter count.
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(alvo, args);
        }

        static void Esperar(Func<bool> condicao)
        {
            // Polls up to 400 times, 25 ms apart (about 10 s in all), pumping messages so work
            // posted back to the UI thread can run; the final Assert fails the test if the
            // condition never became true.
            for (int i = 0; i < 400 && !condicao(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            Assert.True(condicao());
        }

        static T Janela<T>(frmMain pai) where T : Form
        {
            // Hidden children are ignored, and either no visible window of type T or more than one
            // fails the test.
            return pai.MdiChildren.OfType<T>().Single(f => f.Visible);
        }

        static string Celula(object form, int linha, int coluna)
        {
            // Reads the cell's Value from the form's private grid named grade; an empty cell makes
            // ToString throw.
            return ((SourceGrid.Grid)Campo(form, "grade"))[linha, coluna].Value.ToString();
        }

        static void Escolher(frmMain pai, string estado, string cidade)
        {
            // lstCidade is fetched first, then the state is set, relying on that change to refill
            // the city list before FindStringExact runs; a city missing from the new list gives
            // index -1, which clears the selection.
            ComboBox lstCidade = (ComboBox)Campo(pai, "lstCidade");
            ((ComboBox)Campo(pai, "lstRegiao")).SelectedItem = estado;
            lstCidade.SelectedIndex = lstCidade.FindStringExact(cidade);
        }

        // Opens a popup menu of the Bolsas tab as its ribbon button does and chooses an item.
        static void Menu(frmMain pai, string manipulador, string botao, string item)
        {
            // The handler gets the ribbon button itself as its only argument, and exactly one
            // popup menu form must then be open.
            Chamar(pai, manipulador, Campo(pai, botao));
            frmMenuBolsa menu = Application.OpenForms.OfType<frmMenuBolsa>().Single();
            Assert.True(menu.Visible);
            // PerformClick raises the same Click a user's click would; afterwards the menu must be
            // closed or at least hidden.
            menu.Controls[0].Controls.OfType<Button>().Single(b => b.Text == item).PerformClick();
            Assert.True(menu.IsDisposed || !menu.Visible);
        }

        [Fact]
        public void EscolherEstadoECidade()
        {
            frmMain pai = Principal();
            ComboBox lstCidade = (ComboBox)Campo(pai, "lstCidade");
            Escolher(pai, "Goiás", "Rio Verde");
            // Distinct drops repeated texts, so the assert checks the distinct names in display
            // order, not the item count.
            string[] nomes = Enumerable.Range(0, lstCidade.Items.Count).Select(i => lstCidade.GetItemText(lstCidade.Items[i])).Distinct().ToArray();
            Assert.Equal(new[] { "Goiânia", "Rio Verde", "Jataí", "Cristalina" }, nomes);
            // The cast requires the combo to be bound to table rows; the row's first column must
            // hold the expected code for the chosen city.
            Assert.Equal("26", ((DataRowView)lstCidade.SelectedValue)[0].ToString());
            Assert.True(lstCidade.Enabled && pai.btnClimaPrevisao.Enabled && ((Control)Campo(pai, "btnHistorico")).Enabled);
        }

        [Fact]
        public void EstadoSemCidadesMostraNenhum()
        {
            frmMain pai = Principal();
            ComboBox lstRegiao = (ComboBox)Campo(pai, "lstRegiao"), lstCidade = (ComboBox)Campo(pai, "lstCidade");
            // Index 0 of the state list is the (Nenhum) entry; choosing it must leave only that
            // placeholder in the city list and disable the city list and both weather buttons.
            lstRegiao.SelectedIndex = 0;
            Assert.Equal("(Nenhum)", lstRegiao.Text);
            Assert.Equal("(Nenhum)", lstCidade.Items[0].ToString());
            Assert.False(lstCidade.Enabled);
            Assert.False(pai.btnClimaPrevisao.Enabled);
            Assert.False(((Control)Campo(pai, "btnHistorico")).Enabled);
        }

        [Fact]
        public void PrevisaoDoTempo()
        {
            frmMain pai = Principal();
            Escolher(pai, "Distrito Federal", "Brasília");
            Chamar(pai, "btnClimaPrevisao_Click", null, EventArgs.Empty);
            frmClima clima = Janela<frmClima>(pai);
            Assert.Equal("Previsão do tempo - Brasília (DF)", clima.Text);
            // The forecast is fetched again from the weather service so the grid can be compared
            // with it: one column per day plus one label column, each day's minimum temperature in
            // row 2 and its rain in row 4.
            DataTable dias = new wsClima.Clima().previsao("21-DF").Tables["previsao"];
            Assert.Equal(dias.Rows.Count + 1, ((SourceGrid.Grid)Campo(clima, "grade")).ColumnsCount);
            for (int d = 0; d < dias.Rows.Count; d++)
            {
                // Temperature is rounded to whole degrees and rain shown with one decimal, both in
                // the current culture, as the form is expected to format them.
                Assert.Equal(((decimal)dias.Rows[d]["tempMinima"]).ToString("0") + " °C", Celula(clima, 2, d + 1));
                Assert.Equal(((decimal)dias.Rows[d]["chuva"]).ToString("0.0") + " mm", Celula(clima, 4, d + 1));
            }

            // Another city reloads the open window.
            Escolher(pai, "Paraná", "Londrina");
            Chamar(pai, "btnClimaPrevisao_Click", null, EventArgs.Empty);
            // Clicking again with another city must reuse the open forecast window, not open a
            // second one.
            Assert.Same(clima, Janela<frmClima>(pai));
            Assert.Equal("Previsão do tempo - Londrina (PR)", clima.Text);

            // Ctrl+C opens it with the saved city.
            string salva = config.Default.climaCidade;
            // The saved city is changed only for the Ctrl+C handler and restored in finally, so a
            // failing assert does not leave the altered setting for later tests.
            try
            {
                config.Default.climaCidade = "75-RS";
                Chamar(pai, "btnClima_Click", null, EventArgs.Empty);
                Assert.Equal("Previsão do tempo - Porto Alegre (RS)", Janela<frmClima>(pai).Text);
            }
            finally
            {
                config.Default.climaCidade = salva;
            }
        }

        [Fact]
        public void HistoricoDoClima()
        {
            frmMain pai = Principal();
            Escolher(pai, "Mato Grosso", "Sorriso");
            Chamar(pai, "btnHistorico_Click", null, EventArgs.Empty);
            frmClimaHistorico historico = Janela<frmClimaHistorico>(pai);
            Assert.Equal("Histórico do clima - Sorriso (MT)", historico.Text);
            Chart temperatura = (Chart)Campo(historico, "grafTemperatura");
            Chart chuva = (Chart)Campo(historico, "grafChuva");
            // The history runs from 30 days ago through today inclusive, hence 31 rows and 31
            // chart points, with Rows[30] as the last day.
            DataTable dias = new wsClima.Clima().historico("42-MT", DateTime.Today.AddDays(-30), DateTime.Today).Tables["historico"];
            Assert.Equal(31, dias.Rows.Count);
            Assert.Equal(new[] { "Máxima", "Mínima" }, temperatura.SeriesCollection.Select(s => s.Name).ToArray());
            Assert.Equal(31, temperatura.SeriesCollection[0].Elements.Count);
            // The table holds decimals and the chart holds doubles, so the value is converted once
            // and compared exactly, with no tolerance.
            Assert.Equal((double)(decimal)dias.Rows[30]["tempMaxima"], temperatura.SeriesCollection[0].Elements[30].YValue);
            Assert.Equal(SeriesType.Bar, chuva.Type);
            Assert.Equal(dias.Rows.Cast<DataRow>().Select(d => (double)(decimal)d["chuva"]), chuva.SeriesCollection.Single().Elements.Select(e => e.YValue));
            decimal total = dias.Rows.Cast<DataRow>().Sum(d => (decimal)d["chuva"]);
            // The rain chart's title carries the period total, summed here from the same rows and
            // shown with one decimal.
            Assert.Equal("Chuva (mm) - total no período: " + total.ToString("0.0") + " mm", chuva.Title);
        }

        [Fact]
        public void ArrastoERodaNaoMudamOHistorico()
        {
            frmMain pai = Principal();
            Escolher(pai, "Mato Grosso", "Sorriso");
            Chamar(pai, "btnHistorico_Click", null, EventArgs.Empty);
            frmClimaHistorico historico = Janela<frmClimaHistorico>(pai);
            // The chart draws through a ZedGraphControl child, whose X-axis range is read before
            // and after simulated mouse input.
            var zg = ((Chart)Campo(historico, "grafTemperatura")).Controls.OfType<ZedGraph.ZedGraphControl>().Single();
            Func<double[]> escala = () => new[] { zg.GraphPane.XAxis.Scale.Min, zg.GraphPane.XAxis.Scale.Max };
            double[] inicial = escala();
            RectangleF r = zg.GraphPane.Chart.Rect;
            // Centre of the plotting area; the drag runs from 50 px left and 30 px above it to the
            // mirror point (a 100 by 60 px box), followed by one wheel notch of 120.
            int cx = (int)(r.X + r.Width / 2), cy = (int)(r.Y + r.Height / 2);
            Chamar(zg, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cx - 50, cy - 30, 0));
            Chamar(zg, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, cx + 50, cy + 30, 0));
            Chamar(zg, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, cx + 50, cy + 30, 0));
            Chamar(zg, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, cx, cy, 120));
            // Neither the drag nor the wheel may change the X range.
            Assert.Equal(inicial, escala());

            // Another city reuses the window and its chart shows the whole period again.
            Escolher(pai, "Paraná", "Londrina");
            Chamar(pai, "btnHistorico_Click", null, EventArgs.Empty);
            Assert.Same(historico, Janela<frmClimaHistorico>(pai));
            Assert.Equal(inicial, escala());
        }

        [Fact]
        public void MapaDoClima()
        {
            frmMain pai = Principal();
            ((ComboBox)Campo(pai, "lstClimaRegiao")).SelectedIndex = 1;
            ((ComboBox)Campo(pai, "lstClimaMapa")).SelectedIndex = 3;
            // The (object) cast makes params hold one null argument instead of passing a null
            // array, which Invoke would reject for a method that takes one parameter.
            Chamar(pai, "grpClimaMapa_OnPopup", (object)null);
            frmClimaMapa mapa = Janela<frmClimaMapa>(pai);
            Assert.Equal("Mapa do clima - Centro-Oeste - Temperatura máxima", mapa.Text);
            Image imagem = ((PictureBox)Campo(mapa, "imagem")).Image;
            Assert.Equal(520, imagem.Width);

            ((ComboBox)Campo(pai, "lstClimaRegiao")).SelectedIndex = 5;
            ((ComboBox)Campo(pai, "lstClimaMapa")).SelectedIndex = 0;
            Chamar(pai, "grpClimaMapa_OnPopup", (object)null);
            Assert.Same(mapa, Janela<frmClimaMapa>(pai));
            Assert.Equal("Mapa do clima - Sul - Chuva", mapa.Text);
            // Changing the region and map type must load a new Image object into the reused
            // window.
            Assert.NotSame(imagem, ((PictureBox)Campo(mapa, "imagem")).Image);
        }

        [Fact]
        public void MapaRodoviario()
        {
            frmMain pai = Principal();
            Chamar(pai, "btnMapa_Click_1", null, EventArgs.Empty);
            frmMapa mapa = Janela<frmMapa>(pai);
            Assert.Equal("Mapa rodoviário - Distrito Federal", mapa.Text);
            Assert.Equal(520, ((PictureBox)Campo(mapa, "imagem")).Image.Width);
        }

        [Fact]
        public void CotacoesCbotDosMenusEBotoes()
        {
            frmMain pai = Principal();
            Menu(pai, "btnCbot_OnPopup", "btnCbot", "Soja");
            frmCbot soja = Janela<frmCbot>(pai);
            Assert.Equal("CBOT - Soja", soja.Text);
            Assert.StartsWith("Pregão viva voz - cotações com 10 minutos de atraso", ((Label)Campo(soja, "lblInfo")).Text);
            Assert.Equal(7, ((SourceGrid.Grid)Campo(soja, "grade")).RowsCount);
            // Row 0 is the header, so the first contract appears in row 1, column 0.
            Assert.Equal("JAN/27", Celula(soja, 1, 0));
            soja.Close();

            Menu(pai, "btnCbote_OnPopup", "btnCbote", "Milho");
            frmCbot milho = Janela<frmCbot>(pai);
            Assert.Equal("CBOT - Milho - Eletrônico", milho.Text);
            Assert.StartsWith("Pregão eletrônico", ((Label)Campo(milho, "lblInfo")).Text);
            Assert.Equal(6, ((SourceGrid.Grid)Campo(milho, "grade")).RowsCount);
            milho.Close();

            Chamar(pai, "btnCboteSojaAs_Click", null, EventArgs.Empty);
            frmCbot sojaAs = Janela<frmCbot>(pai);
            Assert.Equal("CBOT - Soja (América do Sul) - Eletrônico", sojaAs.Text);
            Assert.Equal(4, ((SourceGrid.Grid)Campo(sojaAs, "grade")).RowsCount);
            sojaAs.Close();

            // A code with no market opens no window.
            Chamar(pai, "ExibirCbot", 12);
            Assert.DoesNotContain(pai.MdiChildren, f => f is frmCbot && f.Visible);
        }

        static frmFechamentoCbot Fechamento(frmMain pai, string manipulador, string botao, string item)
        {
            // The status label is cleared first so Esperar waits for this form's own completion
            // text rather than one left by an earlier load.
            pai.lblStatus.Text = "";
            Menu(pai, manipulador, botao, item);
            frmFechamentoCbot fech = Janela<frmFechamentoCbot>(pai);
            Esperar(() => pai.lblStatus.Text == "Concluido.");
            return fech;
        }

        [Fact]
        public void FechamentosDasBolsas()
        {
            frmMain pai = Principal();
            // Each case pairs a menu item with the commodity code the form should query, so its
            // grid can be compared with wsFuturos for that code.
            var casos = new[]
            {
                new { manipulador = "btnFechaCbot_OnPopup", botao = "btnFechaCbot", item = "Milho", codigo = 3, titulo = "Fechamento Milho [CBOT]", unidade = "US$/cents/bushel" },
                new { manipulador = "btnFechaBmf_OnPopup", botao = "btnFechaBmf", item = "Boi Gordo", codigo = 7, titulo = "Fechamento Boi Gordo [BM&F]", unidade = "R$/@" },
                new { manipulador = "btnNybot_OnPopup", botao = "btnNybot", item = "Café Arábica", codigo = 11, titulo = "Fechamento Café Arábica [NYBOT]", unidade = "US$/cents/lb" },
                new { manipulador = "btnLiffe_OnPopup", botao = "btnLiffe", item = "Café Robusta", codigo = 14, titulo = "Fechamento Café Robusta [Liffe]", unidade = "US$/ton" },
            };
            foreach (var c in casos)
            {
                frmFechamentoCbot fech = Fechamento(pai, c.manipulador, c.botao, c.item);
                Assert.Equal(c.titulo, fech.Text);
                Assert.Contains(c.unidade, ((Label)Campo(fech, "lblCotação")).Text);
                var ws = new wsFuturos.Futuros();
                ws.setId(c.codigo);
                DataTable dt = ws.listar().Tables[0];
                // The grid has one row per service row plus the header, and the first data row
                // shows the first row's contract in column 1.
                Assert.Equal(dt.Rows.Count + 1, ((SourceGrid.Grid)Campo(fech, "grade")).RowsCount);
                Assert.Equal(dt.Rows[0]["contrato"].ToString(), Celula(fech, 1, 1));
                // The last closing, a plain date of the last seven days.
                Assert.InRange(DateTime.ParseExact(Celula(fech, 1, 2), "dd/MM/yyyy", null), DateTime.Today.AddDays(-6), DateTime.Today);
                // lblData repeats the date of the first data row.
                Assert.Equal("Data: " + Celula(fech, 1, 2), ((Label)Campo(fech, "lblData")).Text);
                fech.Close();
            }
        }

        [Fact]
        public void FechamentoMoedaPeloCodigo()
        {
            frmMain pai = Principal();
            frmFechamentoCbot milhoBmf = Fechamento(pai, "btnFechaBmf_OnPopup", "btnFechaBmf", "Milho");
            // The currency prefix in columns 3 and 5 must follow the menu the form came from: R$
            // for the first menu here, US$ for the second.
            Assert.StartsWith("R$ ", Celula(milhoBmf, 1, 3));
            Assert.StartsWith("R$ ", Celula(milhoBmf, 1, 5));
            milhoBmf.Close();
            frmFechamentoCbot sojaCbot = Fechamento(pai, "btnFechaCbot_OnPopup", "btnFechaCbot", "Soja");
            Assert.StartsWith("US$ ", Celula(sojaCbot, 1, 3));
            Assert.StartsWith("US$ ", Celula(sojaCbot, 1, 5));
        }

        [Fact]
        public void FechamentoCorPelaVariacao()
        {
            frmMain pai = Principal();
            frmFechamentoCbot fech = Fechamento(pai, "btnFechaBmf_OnPopup", "btnFechaBmf", "Boi Gordo");
            var ws = new wsFuturos.Futuros();
            ws.setId(7);
            DataTable dt = ws.listar().Tables[0];
            SourceGrid.Grid grade = (SourceGrid.Grid)Campo(fech, "grade");
            // Both asserts make sure the data include a rise and a fall, so the color loop below
            // really exercises red and green.
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (decimal)r["variacao"] > 0);
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (decimal)r["variacao"] < 0);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                decimal variacao = (decimal)dt.Rows[i]["variacao"];
                // A fall gives red, a rise green and no change blue across columns 2 to 7; column
                // 6 shows the value as "#0.00" plus %, so -0.5 is shown as -0.50% under an
                // invariant culture.
                Color esperada = variacao < 0 ? Color.Red : variacao > 0 ? Color.Green : Color.Blue;
                foreach (int co in new[] { 2, 3, 4, 5, 6, 7 })
                    Assert.Equal(esperada, ((SourceGrid.Cells.Views.Cell)grade[i + 1, co].View).BackColor);
                Assert.Equal(variacao.ToString("#0.00") + "%", grade[i + 1, 6].Value);
            }
        }

        [Fact]
        public void FechamentoSemLinhas()
        {
            frmMain pai = Principal();
            pai.lblStatus.Text = "";
            // The form is built directly rather than through a menu so it can use a code the test
            // expects to return no rows; only the header row remains and the date label stays
            // empty.
            var fech = new frmFechamentoCbot();
            fech.setCommodity(15);
            fech.MdiParent = pai;
            fech.Show();
            Esperar(() => pai.lblStatus.Text == "Concluido.");
            Assert.Equal(1, ((SourceGrid.Grid)Campo(fech, "grade")).RowsCount);
            Assert.Equal("Data: ", ((Label)Campo(fech, "lblData")).Text);
        }

        // The reader thread's steps reached after the window was closed end quietly.
        [Fact]
        public void FechamentoFechadoDuranteALeitura()
        {
            frmMain pai = Principal();
            var fech = new frmFechamentoCbot();
            fech.setCommodity(1);
            fech.MdiParent = pai;
            fech.Show();
            Esperar(() => pai.lblStatus.Text == "Concluido.");
            fech.Close();
            // atualizar is invoked by hand after Close, as a late step of the reader thread would
            // be; it must not throw, and the status must then read "Concluído.", unlike the
            // "Concluido." awaited above.
            Chamar(fech, "atualizar");
            Assert.Equal("Concluído.", pai.lblStatus.Text);
        }

        // The "BM&F" buttons of the Bolsas tab set UseMnemonic = false: the & is drawn, so their text is wider than
        // the same button's with the & taken as a mnemonic.
        [Fact]
        public void BotoesBmfMostramOEComercial()
        {
            frmMain pai = Principal();
            foreach (string nome in new[] { "btnFechaBmf", "btnHorarioBMF" })
            {
                var botao = (mRibbon.RibbonButton)Campo(pai, nome);
                // The width is measured first with UseMnemonic as the form set it; after switching
                // to true the & only marks the mnemonic, so the drawn text must be narrower, and
                // nome labels a failing assert.
                int largura = LarguraDoTexto(botao);
                botao.UseMnemonic = true;
                Assert.True(largura > LarguraDoTexto(botao), nome);
            }
        }

        static int LarguraDoTexto(Control c)
        {
            using (var bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, c.ClientRectangle);
                // Columns from x 2 to Width-3 that hold a pixel darker than brightness 0.3 count
                // as text, skipping a 2 px border on each side; dark columns at x 10 and x 60 give
                // 50, and a button with no dark pixel makes Max throw.
                int[] colunas = Enumerable.Range(2, c.Width - 4).Where(x => Enumerable.Range(2, c.Height - 4).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.3f)).ToArray();
                return colunas.Max() - colunas.Min();
            }
        }

        [Fact]
        public void HorariosDasBolsas()
        {
            frmMain pai = Principal();
            Chamar(pai, "bntHorarioCBOT_Click", null, EventArgs.Empty);
            frmHorarioBolsaCBOT cbot = Janela<frmHorarioBolsaCBOT>(pai);
            Assert.Equal(18, ((SourceGrid.Grid)Campo(cbot, "grade")).RowsCount);
            Assert.Equal("Soja", Celula(cbot, 1, 0));

            Chamar(pai, "btnHorarioBMF_Click", null, EventArgs.Empty);
            frmHorarioBolsaBMF bmf = Janela<frmHorarioBolsaBMF>(pai);
            Assert.Equal(7, ((SourceGrid.Grid)Campo(bmf, "grade")).RowsCount);
            Assert.Equal("Boi Gordo", Celula(bmf, 3, 0));
            // Open or closed by the session's hours in Brasília time.
            DateTime agora = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, "America/Sao_Paulo");
            bool util = agora.DayOfWeek != DayOfWeek.Saturday && agora.DayOfWeek != DayOfWeek.Sunday;
            // Rows 1 to 6 are all the data rows of the 7-row grid, below the header.
            for (int li = 1; li < 7; li++)
                Assert.Equal(util && TimeSpan.Parse(Celula(bmf, li, 2)) <= agora.TimeOfDay && agora.TimeOfDay <= TimeSpan.Parse(Celula(bmf, li, 3)) ? "Aberto" : "Fechado",
                             Celula(bmf, li, 4));
        }
    }
}
