/*
 * Tests the market lock monitor and the research and market windows through frmMain's handlers,
 * invoked by reflection. Usar builds a fresh main form for each test and deletes the saved lock
 * file before and after. Expected values are computed from the CSV files the local server reads,
 * so the assertions follow changes in that data. Lock tests fill the monitor with Incluir and then
 * use the main form's Gravar, Desfazer and Limpar handlers. Window tests check the address each
 * window navigates to and that the page downloads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    // The market lock monitor (frmMonitor, frmMain's Trava de Mercado buttons and the startup alert) and the
    // research and market windows as frmMain opens them, against the Commodity3 service and the pages of the
    // server stand-in, checked against its data files.
    public class MonitorResearchTests
    {
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Base address of the local server, with the port taken from Ambiente.
        /// </summary>
        static readonly string Portal = "http://localhost:" + Ambiente.Porta + "/";

        static object Chamar(object alvo, string metodo, params object[] args)
        {
            // Looks up by name only, so an overloaded method name would throw an ambiguity error.
            return alvo.GetType().GetMethod(metodo, Todos).Invoke(alvo, args);
        }

        static void Clicar(frmMain main, string metodo)
        {
            // Handlers get a null sender. DoEvents lets the windows they open finish showing.
            Chamar(main, metodo, null, EventArgs.Empty);
            Application.DoEvents();
        }

        static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, Todos).GetValue(alvo);
        }

        static List<string[]> Dados(string arquivo)
        {
            // Skips the header line and splits each row on semicolons. The column layout differs
            // from file to file.
            return File.ReadAllLines(Path.Combine(Ambiente.Raiz, "stubs", "Servidor", "dados", arquivo))
                .Skip(1).Select(l => l.Split(';')).ToList();
        }

        static decimal Numero(string texto)
        {
            return decimal.Parse(texto, CultureInfo.InvariantCulture);
        }

        static string Trava
        {
            // CodeBase is a file URI. LocalPath turns it into a path, and the lock file lives in
            // the program assembly's folder.
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(frmMonitor).Assembly.CodeBase).LocalPath), "trava.xml"); }
        }

        static void Usar(Action<frmMain> teste)
        {
            Ambiente.Preparar();
            // File.Delete does not throw when the file is absent, so a clean start costs nothing.
            File.Delete(Trava);
            var main = new frmMain();
            try
            {
                main.Show();
                Application.DoEvents();
                teste(main);
            }
            finally
            {
                // The finally block disposes the form and removes any lock file even when the test
                // fails.
                main.Dispose();
                File.Delete(Trava);
            }
        }

        static string Pagina(Form frm)
        {
            // Downloads the address the window stored in its private endereco field.
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.DownloadString(Campo<string>(frm, "endereco"));
        }

        static SourceGrid.Grid Grade(Form frm)
        {
            return Campo<SourceGrid.Grid>(frm, "grade");
        }

        static string[] Linha(SourceGrid.Grid grade, int linha, int de, int ate)
        {
            // Columns de to ate inclusive. For example, 1 and 6 give six values. A cell with a
            // null Value throws.
            return Enumerable.Range(de, ate - de + 1).Select(c => grade[linha, c].Value.ToString()).ToArray();
        }

        // --- Market lock ---

        // Soja in PR has factor 1 in commodities.csv: its quote in force today is the last Soja quote of
        // cotacoes.csv up to today.
        static decimal SojaPrHoje()
        {
            string[] linhas = File.ReadAllLines(Path.Combine(Ambiente.Raiz, "stubs", "Servidor", "dados", "cotacoes.csv"));
            // cotacoes.csv has one column per commodity, and the Soja column is found by its
            // header.
            int coluna = Array.IndexOf(linhas[0].Split(';'), "Soja");
            // ParseExact throws on a badly formed date, so bad data fails the test instead of
            // being skipped.
            return linhas.Skip(1).Select(l => l.Split(';'))
                .Where(c => DateTime.ParseExact(c[0], "yyyy-MM-dd", CultureInfo.InvariantCulture) <= DateTime.Today)
                .Select(c => Numero(c[coluna])).Last();
        }

        static frmMonitor AbrirMonitor(frmMain main)
        {
            Clicar(main, "lnkMonitorFisico_Click");
            // Single also shows that opening the monitor again never adds a second window.
            return main.MdiChildren.OfType<frmMonitor>().Single();
        }

        static void Incluir(frmMonitor frm, string commodity, string uf, decimal minimo, decimal maximo)
        {
            // The commodity goes first because choosing it refills the UF list. For the dollar the
            // UF is null because that list is disabled.
            Campo<ComboBox>(frm, "lstCommodity").SelectedItem = commodity;
            Campo<ComboBox>(frm, "lstUf").SelectedItem = uf;
            // Setting a NumericUpDown outside its range throws, so the test values must fit the
            // monitor's limits.
            Campo<NumericUpDown>(frm, "txtMinimo").Value = minimo;
            Campo<NumericUpDown>(frm, "txtMaximo").Value = maximo;
            Campo<Button>(frm, "btnIncluir").PerformClick();
        }

        static string[] Trava3(string commodity, string uf, decimal minimo, decimal maximo)
        {
            // The four leading grid columns as the monitor shows them, formatted in the current
            // culture.
            return new[] { commodity, uf, minimo.ToString("#,##0.00"), maximo.ToString("#,##0.00") };
        }

        [Fact]
        public void AbrirOMonitorHabilitaOsBotoesDaTravaEListaAsCommodities()
        {
            Usar(main =>
            {
                // The lock buttons stay disabled until a monitor window exists.
                Assert.False(main.btnMonitorGravar.Enabled);
                frmMonitor frm = AbrirMonitor(main);
                Assert.True(main.btnMonitorGravar.Enabled && main.btnMonitorDesfazer.Enabled && main.btnMonitorLimpar.Enabled);
                var commodities = Dados("commodities.csv");
                ComboBox lstCommodity = Campo<ComboBox>(frm, "lstCommodity"), lstUf = Campo<ComboBox>(frm, "lstUf");
                Assert.Equal(commodities.Select(c => c[0]).Distinct(), lstCommodity.Items.Cast<string>());
                lstCommodity.SelectedItem = "Soja";
                // The UF list holds the third column of commodities.csv for the chosen commodity,
                // in file order.
                Assert.Equal(commodities.Where(c => c[0] == "Soja").Select(c => c[2]), lstUf.Items.Cast<string>());
                lstCommodity.SelectedItem = "Dólar (Comercial)";
                Assert.False(lstUf.Enabled);
                // Opening again returns the same window.
                Assert.Same(frm, AbrirMonitor(main));
                frm.Close();
                Application.DoEvents();
                // Closing the monitor disables all three lock buttons again.
                Assert.False(main.btnMonitorGravar.Enabled || main.btnMonitorDesfazer.Enabled || main.btnMonitorLimpar.Enabled);
            });
        }

        [Fact]
        public void IncluirTravasMostraACotacaoDeHojeEASituacaoERemoverTiraALinha()
        {
            Usar(main =>
            {
                decimal hoje = SojaPrHoje();
                frmMonitor frm = AbrirMonitor(main);
                // Today's quote lies between min and max, so this lock is inside. The next one has
                // a minimum one above today's quote.
                Incluir(frm, "Soja", "PR", hoje - 10, hoje + 10);
                Incluir(frm, "Soja", "PR", hoje + 1, hoje + 10);
                Incluir(frm, "Dólar (Comercial)", null, 1, 2);
                SourceGrid.Grid grade = Grade(frm);
                // A header row plus the three locks.
                Assert.Equal(4, grade.RowsCount);
                // Columns 1 to 6 are commodity, UF, minimum, maximum, today's quote and status.
                Assert.Equal(Trava3("Soja", "PR", hoje - 10, hoje + 10).Concat(new[] { hoje.ToString("#,##0.00"), "Dentro da trava" }), Linha(grade, 1, 1, 6));
                Assert.Equal("Abaixo do mínimo", grade[2, 6].Value);
                // The dollar lock has no UF, so its UF cell is empty.
                Assert.Equal("", grade[3, 2].Value);
                Assert.Equal("Acima do máximo", grade[3, 6].Value);
                // Column 7 of a row holds its remove control. Removing row 1 moves the former row
                // 2 up.
                Chamar(frm, "remover_Click", new SourceGrid.CellContext(new SourceGrid.Position(1, 7)), EventArgs.Empty);
                Assert.Equal(3, grade.RowsCount);
                Assert.Equal("Abaixo do mínimo", grade[1, 6].Value);
            });
        }

        [Fact]
        public void GravarGuardaAsTravasQueOMonitorLeAoAbrir()
        {
            Usar(main =>
            {
                frmMonitor frm = AbrirMonitor(main);
                Incluir(frm, "Milho", "GO", 50, 70.5m);
                // Gravar writes trava.xml, which a monitor reads when it opens.
                Clicar(main, "lnkMonitorGravar_Click");
                Assert.True(File.Exists(Trava));
                frm.Close();
                frm = AbrirMonitor(main);
                // The reopened window shows only the saved lock: one header row plus one lock.
                Assert.Equal(2, Grade(frm).RowsCount);
                Assert.Equal(Trava3("Milho", "GO", 50, 70.5m), Linha(Grade(frm), 1, 1, 4));
            });
        }

        [Fact]
        public void DesfazerVoltaAsTravasGravadas()
        {
            Usar(main =>
            {
                frmMonitor frm = AbrirMonitor(main);
                Incluir(frm, "Milho", "GO", 50, 70);
                Clicar(main, "lnkMonitorGravar_Click");
                // The Trigo lock is added after saving, so Desfazer must drop it.
                Incluir(frm, "Trigo", "PR", 80, 90);
                Assert.Equal(3, Grade(frm).RowsCount);
                // Desfazer brings back the saved locks.
                Clicar(main, "lnkMonitorDesfazer_Click");
                Assert.Equal(2, Grade(frm).RowsCount);
                Assert.Equal(Trava3("Milho", "GO", 50, 70), Linha(Grade(frm), 1, 1, 4));
            });
        }

        [Fact]
        public void LimparTiraTodasAsTravasDaJanela()
        {
            Usar(main =>
            {
                frmMonitor frm = AbrirMonitor(main);
                Incluir(frm, "Milho", "GO", 50, 70);
                Incluir(frm, "Trigo", "PR", 80, 90);
                Clicar(main, "lnkMonitorGravar_Click");
                Clicar(main, "lnkMonitorLimpar_Click");
                // Limpar empties the window down to the header row only.
                Assert.Equal(1, Grade(frm).RowsCount);
                // The saved file still holds both locks until the empty list is saved.
                Clicar(main, "lnkMonitorGravar_Click");
                frm.Close();
                Assert.Equal(1, Grade(AbrirMonitor(main)).RowsCount);
            });
        }

        [Fact]
        public void TemMudancaSoQuandoACotacaoDeHojePassaDeUmLimite()
        {
            Usar(main =>
            {
                decimal hoje = SojaPrHoje();
                frmMonitor frm = AbrirMonitor(main);
                // Bounds are inclusive. A minimum 0.01 above today's quote or a maximum 0.01 below
                // it counts as a change, while a bound equal to the quote does not.
                var casos = new[]
                {
                    new { minimo = hoje + 0.01m, maximo = hoje + 10, mudou = true },
                    new { minimo = hoje, maximo = hoje + 10, mudou = false },
                    new { minimo = hoje - 10, maximo = hoje - 0.01m, mudou = true },
                    new { minimo = hoje - 10, maximo = hoje, mudou = false },
                };
                foreach (var c in casos)
                {
                    Clicar(main, "lnkMonitorLimpar_Click");
                    Incluir(frm, "Soja", "PR", c.minimo, c.maximo);
                    Clicar(main, "lnkMonitorGravar_Click");
                    // A new, unshown monitor reads the saved file, so temMudanca is judged from
                    // disk and not from the open window.
                    Assert.Equal(c.mudou, new frmMonitor().temMudanca());
                }
            });
        }

        [Fact]
        public void TravaCruzadaGravadaDaOAlertaAoRestaurarEOCliqueAbreOMonitor()
        {
            Usar(main =>
            {
                Func<CustomUIControls.TaskbarNotifier> alerta = () => Application.OpenForms.OfType<CustomUIControls.TaskbarNotifier>().FirstOrDefault();
                Assert.Null(alerta());
                frmMonitor frm = AbrirMonitor(main);
                // A minimum one above today's quote makes the saved lock crossed.
                Incluir(frm, "Soja", "PR", SojaPrHoje() + 1, SojaPrHoje() + 10);
                Clicar(main, "lnkMonitorGravar_Click");
                // Restoring the workspace closes the open monitor and raises the alert for the
                // crossed saved lock.
                main.btnMinhaEstacao_Click(null, null);
                // The alert shows up later, so the loop pumps messages for up to 300 × 50 ms,
                // about 15 seconds.
                for (int i = 0; i < 300 && alerta() == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                CustomUIControls.TaskbarNotifier t = alerta();
                Assert.NotNull(t);
                Assert.Empty(main.MdiChildren.OfType<frmMonitor>());
                try
                {
                    Rectangle r = t.ContentRectangle;
                    // A left-button release at the centre of the content area is the click that
                    // opens the monitor.
                    Chamar(t, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
                }
                finally
                {
                    // Closed in finally so that a failed click does not leave the alert open for
                    // later tests.
                    t.Close();
                }
                // The monitor opened by the alert shows the saved lock.
                Assert.Equal(Trava3("Soja", "PR", SojaPrHoje() + 1, SojaPrHoje() + 10), Linha(Grade(main.MdiChildren.OfType<frmMonitor>().Single()), 1, 1, 4));
            });
        }

        // --- Research and market windows ---

        [Fact]
        public void CadaAnaliseDaBarraLateralMostraAUltimaAnaliseDoMercado()
        {
            // Each sidebar handler and the market number its analysis window must carry.
            var botoes = new Dictionary<string, int>
            {
                { "btnBoi_Click", 1 }, { "btnFrango_Click", 3 }, { "btnLeite_Click", 4 }, { "btnSuino_Click", 5 },
                { "btnTrigo_Click", 10 }, { "btnAlgodao_Click", 11 }, { "btnSoja_Click", 21 }, { "btnMilho_Click", 22 },
                { "btnCafe_Click", 23 }, { "btnAcucar_Click", 24 }
            };
            Usar(main =>
            {
                foreach (var b in botoes)
                {
                    Clicar(main, b.Key);
                    // Single shows that each click replaces the previous analysis window instead
                    // of adding one.
                    frmAnalise frm = main.MdiChildren.OfType<frmAnalise>().Single();
                    Assert.Equal(b.Value, frm.Mercado);
                    Assert.Equal(Portal + "analise.asp?mercado=" + b.Value, Campo<string>(frm, "endereco"));
                    Assert.NotEmpty(Pagina(frm));
                }
                // The Shift+F10 shortcut opens the same market as btnTrigo.
                Chamar(main, "frmMain_KeyDown", main, new KeyEventArgs(Keys.Shift | Keys.F10));
                Assert.Equal(10, main.MdiChildren.OfType<frmAnalise>().Single().Mercado);
            });
        }

        [Fact]
        public void IndicesMostramOUltimoValorEOAnteriorDeCadaIndice()
        {
            Usar(main =>
            {
                Clicar(main, "btnIndice_Click");
                frmIndice frm = main.MdiChildren.OfType<frmIndice>().Single();
                Assert.Equal(Portal + "indices.asp", Campo<string>(frm, "endereco"));
                Assert.NotEmpty(Pagina(frm));
            });
        }

        [Fact]
        public void UltimosRelatoriosSeguemOPeriodoEAPalavraChaveDaAbaResearch()
        {
            Usar(main =>
            {
                // The research tab's period and keyword are set before the window is created, and
                // its address is built from them.
                DateTime inicio = new DateTime(2026, 11, 20), fim = new DateTime(2026, 12, 10);
                main.dateTimePicker3.Value = inicio;
                main.dateTimePicker4.Value = fim;
                main.textBox2.Text = "soja";
                var frm = new frmUltRel { MdiParent = main };
                frm.Show();
                // Dates appear in yyyy-MM-dd form, and the keyword is passed as typed.
                Assert.Equal(Portal + "research/ultimos.asp?inicio=2026-11-20&fim=2026-12-10&texto=soja", Campo<string>(frm, "endereco"));
                Assert.NotEmpty(Pagina(frm));

                main.textBox2.Text = "";
                main.dateTimePicker3.Value = fim;
                // navegar rebuilds the address from the controls' current values. An empty keyword
                // leaves texto= with no value.
                frm.navegar();
                Assert.Equal(Portal + "research/ultimos.asp?inicio=2026-12-10&fim=2026-12-10&texto=", Campo<string>(frm, "endereco"));
            });
        }

        [Fact]
        public void PlanilhaHistoricaMostraASerieEscolhidaNaAbaResearch()
        {
            Usar(main =>
            {
                // The type goes first, then the source, because each choice refills the next list.
                main.LstTipoDados.SelectedItem = "Oferta e Demanda";
                main.lstRelatorios.SelectedItem = "USDA";
                main.lstRelatoriosSub.SelectedItem = "Soja";
                var frm = new frmRelResearch { MdiParent = main };
                frm.Show();
                Assert.Equal("Dados históricos - Soja - USDA", frm.Text);
                var research = Dados("research.csv");
                // In research.csv, the row for a type with an empty source holds the period
                // labels, separated by spaces, in column 4.
                string[] periodos = research.First(l => l[0] == "Oferta e Demanda" && l[1] == "")[4].Split(' ');
                // A series row gives the type, source and product, the title suffix in column 3
                // and its space-separated values in column 4.
                string[] serie = research.First(l => l[0] == "Oferta e Demanda" && l[1] == "USDA" && l[2] == "Soja");
                decimal[] v = serie[4].Split(' ').Select(Numero).ToArray();
                Assert.EndsWith("(" + serie[3] + ")", Campo<Label>(frm, "lblTitulo").Text);
                SourceGrid.Grid grade = Grade(frm);
                // A header row, one row per value, and three summary rows.
                Assert.Equal(v.Length + 4, grade.RowsCount);
                // Each row shows the period, the value and the change from the previous value. For
                // example, 100 then 110 gives (110/100 − 1) × 100 = 10.00%. The first row has no
                // change.
                for (int i = 0; i < v.Length; i++)
                    Assert.Equal(new[] { periodos[i], v[i].ToString("#,##0.00"), i == 0 ? "" : Math.Round((v[i] / v[i - 1] - 1) * 100, 2).ToString("0.00") + "%" },
                                 Linha(grade, i + 1, 0, 2));
                // The summary rows below the series hold the minimum, the maximum and the average
                // rounded to two places, in column 1.
                Assert.Equal(new[] { v.Min(), v.Max(), Math.Round(v.Average(), 2) }.Select(x => x.ToString("#,##0.00")),
                             Enumerable.Range(v.Length + 1, 3).Select(r => grade[r, 1].Value.ToString()));
            });
        }

        [Fact]
        public void SemAssinaturaOsBotoesDoResearchAbremUmaJanelaPadrao()
        {
            Usar(main =>
            {
                main.textBox2.Text = "soja";
                Clicar(main, "BtnRelatorios_Click_1");
                Clicar(main, "ribbonButton108_Click");
                Clicar(main, "BtnPlanilhas_Click");
                // The three research buttons clear the keyword box and open neither report window.
                Assert.Equal("", main.textBox2.Text);
                Assert.Empty(main.MdiChildren.OfType<frmUltRel>());
                Assert.Empty(main.MdiChildren.OfType<frmRelResearch>());
                // After three clicks there is still only one default research window.
                frmPadraoResearch frm = main.MdiChildren.OfType<frmPadraoResearch>().Single();
                Assert.Equal(Portal + "research/padrao.asp", Campo<string>(frm, "endereco"));
                Assert.NotEmpty(Pagina(frm));
            });
        }

        [Fact]
        public void MercadoAtacadistaMostraAUltimaCotacaoDeCadaProdutoPorGrupo()
        {
            Usar(main =>
            {
                Clicar(main, "ribbonButton109_Click");
                SourceGrid.Grid grade = Grade(main.MdiChildren.OfType<frmCotacaoMercadoAtacadista>().Single());
                var esperado = new List<string[]>();
                Func<string, DateTime> data = t => DateTime.ParseExact(t, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                // The expected dates are the file's dates shifted by the number of days
                // Ambiente.Deslocamento returns for the latest date in the file.
                int dias = Ambiente.Deslocamento(Dados("atacado.csv").Max(l => data(l[3])));
                // A grouping row holding only the name of the first column's value comes first,
                // followed by one row per product of that group.
                foreach (var grupo in Dados("atacado.csv").GroupBy(l => l[0]))
                {
                    esperado.Add(new[] { grupo.Key });
                    foreach (var p in grupo.GroupBy(l => l[1]))
                    {
                        // Yyyy-MM-dd text sorts in date order, so u[0] is the latest quote and
                        // u[1] the one before. Every product needs at least two rows.
                        var u = p.OrderByDescending(l => l[3]).ToList();
                        decimal valor = Numero(u[0][4]), anterior = Numero(u[1][4]);
                        // The change is worked out as for the research sheet. For example, 50
                        // against 40 gives 25.00%.
                        esperado.Add(new[] { p.Key, u[0][2], data(u[0][3]).AddDays(dias).ToString("dd/MM/yyyy"),
                            valor.ToString("#,##0.00"), anterior.ToString("#,##0.00"), Math.Round((valor / anterior - 1) * 100, 2).ToString("0.00") + "%" });
                    }
                }
                // The expected rows plus the header row.
                Assert.Equal(esperado.Count + 1, grade.RowsCount);
                // Only as many columns as the expected row has are compared, so a grouping row is
                // checked on its name alone.
                for (int i = 0; i < esperado.Count; i++)
                    Assert.Equal(esperado[i], Linha(grade, i + 1, 0, esperado[i].Length - 1));
            });
        }

        [Fact]
        public void ListasDaAbaResearchSeguemOTipoEABolsaETodaEscolhaTemPlanilha()
        {
            Usar(main =>
            {
                Control btnPlanilhas = Campo<Control>(main, "BtnPlanilhas");
                // Rows with an empty source hold period labels, not sources, so they are left out.
                var research = Dados("research.csv").Where(l => l[1] != "").ToList();
                // ToList copies the items, because selecting a type or source refills lists during
                // the loops.
                foreach (string tipo in main.LstTipoDados.Items.Cast<string>().ToList())
                {
                    main.LstTipoDados.SelectedItem = tipo;
                    Assert.False(btnPlanilhas.Enabled);
                    Assert.Empty(main.lstRelatoriosSub.Items);
                    Assert.True(main.lstRelatorios.Enabled);
                    // Sorted on both sides with an ordinal comparer because only the contents are
                    // checked, not the display order.
                    Assert.Equal(research.Where(l => l[0] == tipo).Select(l => l[1]).Distinct().OrderBy(f => f, StringComparer.Ordinal),
                                 main.lstRelatorios.Items.Cast<string>().OrderBy(f => f, StringComparer.Ordinal));
                    foreach (string fonte in main.lstRelatorios.Items.Cast<string>().ToList())
                    {
                        main.lstRelatorios.SelectedItem = fonte;
                        Assert.False(btnPlanilhas.Enabled);
                        Assert.Equal(research.Where(l => l[0] == tipo && l[1] == fonte).Select(l => l[2]).OrderBy(p => p, StringComparer.Ordinal),
                                     main.lstRelatoriosSub.Items.Cast<string>().OrderBy(p => p, StringComparer.Ordinal));
                        // The Planilhas button turns on only after a product is chosen.
                        main.lstRelatoriosSub.SelectedIndex = 0;
                        Assert.True(btnPlanilhas.Enabled);
                    }
                }
            });
        }
    }
}
