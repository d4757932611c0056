/*
 * Exercises the chart windows of the main form and the Planilha behind them, driving real WinForms
 * controls through their private fields and handlers by reflection. Usar builds and shows one
 * frmMain per test and always disposes it, and Graficos pumps messages before reading its MDI
 * children. Assistente arms a timer before a handler opens the modal wizard, so the wizard steps
 * run inside the dialog's own message loop. Ativar writes the root window's _NET_ACTIVE_WINDOW
 * through Xlib so Form.ActiveForm sees the main window. Carregada builds and loads a Planilha for
 * the data-only tests, whose expected values come from the same web service proxies.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;
using Xunit;

namespace Estacao.Tests
{
    // Chart windows as frmMain, the Análise Gráfica wizard and Agroresumo open them, the ribbon's chart
    // buttons, and the Planilha rules they rest on, against the Commodity services of the stand-in.
    public class GraficoTests
    {
        /// <summary>
        /// Instance members of any visibility; static members are not matched, so the helpers below
        /// reach only instance fields and methods.
        /// </summary>
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// GetMethod returns null for an unknown name, which fails the test with a
        /// NullReferenceException, and throws if the name is overloaded; exceptions from the
        /// handler arrive wrapped in TargetInvocationException.
        /// </summary>
        static object Chamar(object alvo, string metodo, params object[] args)
        {
            return alvo.GetType().GetMethod(metodo, Todos).Invoke(alvo, args);
        }

        /// <summary>
        /// The cast throws when the field's value is not a T, so a renamed or retyped control fails
        /// loudly.
        /// </summary>
        static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, Todos).GetValue(alvo);
        }

        /// <summary>
        /// Find with true searches nested containers too; Single fails if the name is missing or
        /// appears twice.
        /// </summary>
        static T Achar<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// Show plus DoEvents lets load-time handlers finish before the test body runs, and the
        /// finally disposes the window even when an assertion throws, so no window lingers into the
        /// next test.
        /// </summary>
        static void Usar(Action<frmMain> teste)
        {
            Ambiente.Preparar();
            var main = new frmMain();
            try
            {
                main.Show();
                Application.DoEvents();
                teste(main);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// XOpenDisplay gets a null name, so these calls reach whatever display DISPLAY names, such
        /// as xvfb.
        /// </summary>
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr nome);
        [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr d);
        [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr d, string nome, bool soSeExiste);
        [DllImport("libX11.so.6")] static extern int XChangeProperty(IntPtr d, IntPtr w, IntPtr prop, IntPtr tipo, int formato, int modo, ref IntPtr dados, int n);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr d);

        // Form.ActiveForm reads the window a window manager marks active; xvfb runs none, so the test marks it.
        static void Ativar(Form f)
        {
            // A null form writes window id zero, clearing the mark so later tests do not inherit
            // an active window.
            IntPtr d = XOpenDisplay(IntPtr.Zero), janela = f == null ? IntPtr.Zero : f.Handle;
            // Writes a single 32-bit item, the window id, onto the root window's
            // _NET_ACTIVE_WINDOW; false lets XInternAtom create the atom if it does not exist yet.
            XChangeProperty(d, XDefaultRootWindow(d), XInternAtom(d, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref janela, 1);
            XCloseDisplay(d);
        }

        static frmGraficoPlus[] Graficos(frmMain main)
        {
            // Messages are pumped first so a window opened by a just-called handler is already
            // listed among the MDI children.
            Application.DoEvents();
            return main.MdiChildren.OfType<frmGraficoPlus>().ToArray();
        }

        /// <summary>
        /// pares alternates commodity name and UF, so an odd count would read past the end at
        /// pares[i + 1]; the window is the three months up to today, and getErro becomes the
        /// failure message if loading fails.
        /// </summary>
        static Planilha Carregada(Planilha.TipoMoeda moeda, params string[] pares)
        {
            Ambiente.Preparar();
            var p = new Planilha();
            for (int i = 0; i < pares.Length; i += 2) p.addCommodity(pares[i], pares[i + 1]);
            p.setDataInicial(DateTime.Today.AddMonths(-3));
            p.setDataFinal(DateTime.Today);
            p.setMoeda(moeda);
            p.setTipo(Planilha.TipoPlanilha.Planilha);
            Assert.True(p.carregarTabelas(), p.getErro());
            return p;
        }

        // Drives the modal wizard once it shows, from a timer of the dialog's message loop.
        static void Assistente(Action<NovaPlanilha.DemoWizard> passos)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop
            // that the wizard runs.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var wiz = Application.OpenForms.OfType<NovaPlanilha.DemoWizard>().FirstOrDefault(w => w.Visible);
                if (wiz == null) return;
                // Disposing before running the steps stops later ticks, so the steps run once even
                // if they pump messages themselves.
                timer.Dispose();
                passos(wiz);
            };
            // Must start before the wizard is opened, because the handler that opens it blocks
            // until the wizard closes.
            timer.Start();
        }

        [Fact]
        public void AnaliseGraficaAbreJanelaNumeradaComAsEscolhasDoAssistente()
        {
            Usar(main =>
            {
                // Cancelling the wizard must open no window at all.
                Assistente(w => Achar<Button>(w, "btnCancelar").PerformClick());
                Chamar(main, "btnAnalise_Click", null, EventArgs.Empty);
                Assert.Empty(Graficos(main));

                Assistente(w =>
                {
                    var lst = Achar<ListBox>(w, "lstCommodity");
                    lst.SelectedIndex = lst.Items.IndexOf("Soja");
                    Achar<ComboBox>(w, "cmbUf").SelectedItem = "PR";
                    Achar<Button>(w, "btnAdicionar").PerformClick();
                    Achar<Button>(w, "btnAvancar").PerformClick();
                    Achar<RadioButton>(w, "opcDolar").Checked = true;
                    Achar<Button>(w, "btnAvancar").PerformClick();
                    Achar<RadioButton>(w, "opcGrafico").Checked = true;
                    Achar<Button>(w, "btnConcluir").PerformClick();
                });
                // The second run goes through Ctrl+G in the main form's key handler and picks Soja
                // in PR, dollars and chart output.
                Chamar(main, "frmMain_KeyDown", main, new KeyEventArgs(Keys.Control | Keys.G));
                frmGraficoPlus f = Graficos(main).Single();
                // Numbered 1 because the cancelled run took no number.
                Assert.Equal("Análise Gráfica 1", f.Text);
                Assert.Equal(Planilha.TipoMoeda.Dolar, f.planilha.getMoeda());
                Chart g = Campo<Chart>(f, "grafico");
                Assert.Equal("Soja(PR)", g.SeriesCollection.Single().Name);
                // One chart element per row of the loaded dataset's first table.
                Assert.Equal(f.planilha.getDataSet().Tables[0].Rows.Count, g.SeriesCollection[0].Elements.Count);
                Assert.NotEmpty(g.SeriesCollection[0].Elements);
                Assert.Equal("Cotação (US$)", g.YAxis.Label);
                // A chart-only choice collapses the grid panel.
                Assert.True(Campo<SplitContainer>(f, "divisao").Panel2Collapsed);
            });
        }

        [Fact]
        public void RestauracaoDoEspacoAbreOGraficoGuardadoComGraficoEPlanilha()
        {
            // Settings are changed before frmMain is built so the workspace restore reads them;
            // Reload in the finally drops the unsaved changes.
            config.Default.exibirGrafico = true;
            config.Default.graficoFiltrar = true;
            config.Default.graficoCom = "Milho";
            config.Default.graficoUf = "PR";
            try
            {
                Usar(main =>
                {
                    frmGraficoPlus f = Graficos(main).Single();
                    Assert.Equal("Milho(PR)", Campo<Chart>(f, "grafico").SeriesCollection.Single().Name);
                    SplitContainer divisao = Campo<SplitContainer>(f, "divisao");
                    Assert.False(divisao.Panel1Collapsed || divisao.Panel2Collapsed);
                    // The grid header has a space before the UF, unlike the series name
                    // "Milho(PR)".
                    Assert.Equal("Milho (PR)", Campo<SourceGrid.Grid>(f, "grade")[1, 2].Value);
                });
            }
            finally
            {
                config.Default.Reload();
            }
        }

        [Fact]
        public void CelulaDeGraficoDoAgroresumoAbreOAnoDaCommodityEmArea3D()
        {
            Usar(main =>
            {
                var agro = new frmAgroresumo { MdiParent = main };
                agro.Show();
                // Setting the text and then invoking the click handler loads Paraná, as a user
                // choosing the state would.
                Campo<Control>(agro, "lstEstado").Text = "Paraná";
                Chamar(agro, "lstEstado_Click", null, EventArgs.Empty);
                SourceGrid.Grid grade = Campo<SourceGrid.Grid>(agro, "grade");
                // Row 3, column 1 holds the first commodity's name, padded with trailing spaces.
                string nome = grade[3, 1].Value.ToString().TrimEnd();
                // The handler relies on Form.ActiveForm, so the main window is marked active only
                // around the click and then cleared.
                Ativar(main);
                // Column 11 of row 3 is that commodity's chart cell.
                Chamar(agro, "chartClickEvent_Click", new SourceGrid.CellContext(new SourceGrid.Position(3, 11)), EventArgs.Empty);
                Ativar(null);
                frmGraficoPlus f = Graficos(main).Single();
                Assert.Equal(DateTime.Today.AddYears(-1), f.planilha.getDataInicial().Date);
                Chart g = Campo<Chart>(f, "grafico");
                // Boi Gordo and Vaca Gorda carry " (Máxima)" before the UF; StartsWith allows
                // further text after "(PR)".
                Assert.StartsWith(nome + (nome == "Boi Gordo" || nome == "Vaca Gorda" ? " (Máxima)" : "") + "(PR)", g.SeriesCollection.Single().Name);
                Assert.Equal(SeriesType.AreaLine, g.Type);
                // The chart's 3D flag comes out as the opposite of the Grafico3d setting.
                Assert.Equal(!config.Default.Grafico3d, g.Use3D);
                Assert.True(Campo<SplitContainer>(f, "divisao").Panel2Collapsed);
            });
        }

        [Fact]
        public void BotoesDaFitaAgemNaJanelaDeGraficoAtivaEsoElaOsHabilita()
        {
            Usar(main =>
            {
                // With no chart window open, the chart group starts disabled.
                Assert.False(main.grupoGrafico.Enabled);
                var agro = new frmAgroresumo { MdiParent = main };
                agro.Show();
                // The Planilha is left unloaded; the chart window is expected to load it when
                // shown.
                var p = new Planilha();
                p.addCommodity("Soja", "PR");
                p.setDataInicial(DateTime.Today.AddMonths(-2));
                p.setDataFinal(DateTime.Today);
                p.setTipo(Planilha.TipoPlanilha.PlanilhaGrafico);
                var f = new frmGraficoPlus { planilha = p, MdiParent = main };
                f.Show();
                Application.DoEvents();
                // Showing the chart window as the active child enables the group and both panel
                // buttons.
                Assert.True(main.grupoGrafico.Enabled && main.btnGraficoPainelGrafico.Enabled && main.btnGraficoPainelPlanilha.Enabled);

                Chart g = Campo<Chart>(f, "grafico");
                // The ribbon handlers take a null sender and act on the active chart window.
                Chamar(main, "btnGraf2_Click", null, EventArgs.Empty);
                Assert.Equal(SeriesType.Bar, g.Type);
                Assert.True(Campo<mRibbon.RibbonButton>(main, "btnGraf2").IsPressed);
                Chamar(main, "btnLegenda_Click", null, EventArgs.Empty);
                // The legend ends opposite the stored setting.
                Assert.NotEqual(config.Default.graficoMostraLegenda, g.LegendBox.Visible);
                Chamar(main, "btnGraficoTitulo_Click", null, EventArgs.Empty);
                Assert.Equal(g.TitleBox.Visible, Campo<mRibbon.RibbonButton>(main, "btnGraficoTitulo").IsPressed);
                Chamar(main, "mnuLinhasDaGradeAmbos_Click", null, EventArgs.Empty);
                Assert.True(g.XAxis.GridVisible && g.YAxis.GridVisible);
                // After "both", the horizontal option leaves the Y axis grid hidden.
                Chamar(main, "mnuLinhasDaGradeHorizontal_Click", null, EventArgs.Empty);
                Assert.False(g.YAxis.GridVisible);
                Chamar(main, "mnuGrafico3D_Click", null, EventArgs.Empty);
                Assert.Equal(g.Use3D, Campo<mRibbon.RibbonButton>(main, "btnGrafico3D").IsPressed);
                Chamar(main, "mnuTitulosEixos_Click", null, EventArgs.Empty);
                Assert.False(g.XAxis.LabelVisible || g.YAxis.LabelVisible);
                // Collapses the grid panel and leaves only the chart.
                Chamar(main, "btnGraficoPainelPlanilha_Click", null, EventArgs.Empty);
                Assert.True(Campo<SplitContainer>(f, "divisao").Panel2Collapsed);

                // Agroresumo brought forward from the task bar, as a user does: the buttons must go grey.
                var barraTar = Campo<Boot.UI.SimpleTabControl>(main, "barraTar");
                // Tab 0 is the start tab; Agroresumo opened first, so it has tab 1 and the chart
                // tab 2.
                barraTar.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Same(agro, main.ActiveMdiChild);
                Assert.False(Campo<mRibbon.RibbonButton>(main, "btnGraficoTitulo").Enabled || main.btnGraficoPainelGrafico.Enabled);
                barraTar.SelectedIndex = 2;
                Application.DoEvents();
                Chamar(f, "OnDeactivate", EventArgs.Empty); // raised late by Mono, with the chart still active
                // A late deactivation of the still-active chart must not grey the group.
                Assert.True(main.grupoGrafico.Enabled);
                f.Close();
                Application.DoEvents();
                // Closing the last chart window disables the group and both panel buttons.
                Assert.False(main.grupoGrafico.Enabled || main.btnGraficoPainelGrafico.Enabled || main.btnGraficoPainelPlanilha.Enabled);
            });
        }

        [Fact]
        public void PlanilhaQueNaoCarregaMostraSeuErroNaJanela()
        {
            Usar(main =>
            {
                // A bare Planilha, with no commodity or dates, fails to load; the window shows the
                // error and hides the split container.
                var f = new frmGraficoPlus { planilha = new Planilha(), MdiParent = main };
                f.Show();
                Assert.StartsWith("Carregando a tabela", Campo<Label>(f, "lblErro").Text);
                Assert.False(Campo<SplitContainer>(f, "divisao").Visible);
            });
        }

        [Theory]
        [InlineData(Planilha.TipoMoeda.Real)]
        [InlineData(Planilha.TipoMoeda.Dolar)]
        [InlineData(Planilha.TipoMoeda.Ambos)]
        public void FolhaDeDadosPoeCotacoesEEstatisticasNasColunasDaMoeda(Planilha.TipoMoeda moeda)
        {
            Planilha p = Carregada(moeda, "Soja", "PR", "Milho", "PR");
            SourceGrid.Grid grade = p.getFolhaDeDados();
            var ws = new wsCommodity.Commodity();
            var ws3 = new wsCommodityv3.Commodity3();
            var per = new wsCommodityv3.cliPeriodo { dataInicial = p.getDataInicial(), dataFinal = p.getDataFinal() };
            bool ambos = moeda == Planilha.TipoMoeda.Ambos;
            // Quotes start at row 3 with Ambos and row 2 otherwise, and statistics two rows past
            // the last quote row; with Ambos and 60 rows, Mínima sits at 3 + 60 + 2 = 65 and
            // Variação at 70.
            int cotacao = ambos ? 3 : 2, linha = cotacao + p.getLinhas() + 2;
            Assert.Equal("Mínima:", grade[linha, 1].Value);
            Assert.Equal("Variação:", grade[linha + 5, 1].Value);
            string[] nomes = { "Soja", "Milho" };
            for (int k = 0; k < 2; k++)
            {
                var com = new wsCommodityv3.cliCommodity { nome = nomes[k], uf = "PR" };
                // With Ambos each commodity spans two columns, real then dollar, so Soja takes 2–3
                // and Milho 4–5; otherwise Soja is 2 and Milho 3.
                int col = ambos ? 2 * k + 2 : k + 2;
                Assert.Equal(nomes[k] + " (PR)", grade[1, col].Value);
                Assert.Equal(ambos ? 2 : 1, grade[1, col].ColumnSpan);
                Assert.Equal(1, grade[1, col].RowSpan);
                if (moeda != Planilha.TipoMoeda.Dolar)
                {
                    var real = ws.Variacoes(nomes[k], "PR", p.getDataInicial(), p.getDataFinal());
                    // The first quote row must match the first row of the service's values,
                    // prefixed "R$ ".
                    Assert.Equal("R$ " + ws3.getCotacoes(com, per).Tables[0].Rows[0]["valor"], grade[cotacao, col].Value);
                    Assert.Equal(real.fMinima.ToString("R$ 0.00"), grade[linha, col].Value);
                    Assert.Equal(real.fVariacao.ToString("0.00") + "%", grade[linha + 5, col].Value);
                }
                if (moeda != Planilha.TipoMoeda.Real)
                {
                    var dolar = ws.VariacoesEmDolar(nomes[k], "PR", p.getDataInicial(), p.getDataFinal());
                    int colDolar = ambos ? col + 1 : col;
                    Assert.Equal("US$ " + ws3.getCotacoesDolar(com, per).Tables[0].Rows[0]["valor"], grade[cotacao, colDolar].Value);
                    Assert.Equal(dolar.fMinima.ToString("US$ 0.00"), grade[linha, colDolar].Value);
                    // Four rows below Mínima, the dollar column holds the final value.
                    Assert.Equal(dolar.fVFin.ToString("US$ 0.00"), grade[linha + 4, colDolar].Value);
                }
            }
        }

        [Fact]
        public void DolarNaoLevaUfNemColunaEmDolar()
        {
            // The dollar series is added with an empty UF.
            Planilha p = Carregada(Planilha.TipoMoeda.Ambos, "Dólar (Comercial)", "");
            SourceGrid.Grid grade = p.getFolhaDeDados();
            Assert.Equal("Dólar Comercial", grade[1, 2].Value);
            // Column 3 of the first quote row, the dollar side, stays empty for the dollar itself.
            Assert.Equal("", grade[3, 3].Value);
            Assert.Equal("Dólar (Comercial)", p.getSeries()[0].Name);
        }

        [Fact]
        public void MinimoEhAMenorMinimaDaMoedaMenosUmDecimo()
        {
            // The minimum is the lowest Mínima among the commodities in the current currency, less
            // 0.1.
            Planilha p = Carregada(Planilha.TipoMoeda.Real, "Soja", "PR", "Milho", "PR");
            var ws = new wsCommodity.Commodity();
            float real = Math.Min(ws.Variacoes("Soja", "PR", p.getDataInicial(), p.getDataFinal()).fMinima,
                ws.Variacoes("Milho", "PR", p.getDataInicial(), p.getDataFinal()).fMinima);
            float dolar = Math.Min(ws.VariacoesEmDolar("Soja", "PR", p.getDataInicial(), p.getDataFinal()).fMinima,
                ws.VariacoesEmDolar("Milho", "PR", p.getDataInicial(), p.getDataFinal()).fMinima);
            Assert.Equal(real - .1f, p.getMinimo());
            // Switching the currency changes getMinimo without loading again.
            p.setMoeda(Planilha.TipoMoeda.Dolar);
            Assert.Equal(dolar - .1f, p.getMinimo());

            // Loaded again without Soja: only Milho's statistics count.
            p.remCommodity("Soja", "PR");
            // remCommodity alone is not enough; the tables are loaded again before the minimum is
            // read.
            Assert.True(p.carregarTabelas(), p.getErro());
            Assert.Equal(ws.VariacoesEmDolar("Milho", "PR", p.getDataInicial(), p.getDataFinal()).fMinima - .1f, p.getMinimo());
        }
    }
}
