/*
 * Checks how the main window starts, how it restores the workspace from the settings, how the
 * window menu and task tabs handle child windows, and how Agroresumo fills or refuses its grid.
 * Abrir prepares the environment, reloads the stored settings and shows a fresh frmMain, so each
 * test starts from the saved configuration. Campo and Chamar reach private fields and handlers by
 * reflection. Tests that change config.Default or a service URL in Properties.Settings reload it
 * in a finally block and always dispose the main window. The service-failure test puts a small TCP
 * relay on a free loopback port between Agroresumo and the service.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    // The program's start: the main window, the workspace restored from the settings, the window menu
    // with the task tabs, and Agroresumo.
    public class InicioTests
    {
        /// <summary>
        /// Reload comes before the constructor so settings changed by an earlier test cannot reach
        /// this window.
        /// </summary>
        static frmMain Abrir()
        {
            Ambiente.Preparar();
            config.Default.Reload();
            var principal = new frmMain();
            principal.Show();
            Application.DoEvents();
            return principal;
        }

        static object Campo(object alvo, string nome)
        {
            return alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(alvo);
        }

        static void Chamar(object alvo, string metodo, params object[] args)
        {
            // Only non-public methods are looked up, unlike Campo, and the result is discarded.
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, args);
        }

        [Fact]
        public void JanelaPrincipalAbreComAsAbasDaFita()
        {
            frmMain principal = Abrir();
            try
            {
                var fita = (Control)Campo(principal, "fitaControle");
                // The expected order is the order of the ribbon's child controls.
                Assert.Equal(new[] { "Iniciar", "Research", "Cotações", "Notícias", "Bolsas", "Clima", "Ajuda" },
                    fita.Controls.Cast<Control>().Select(c => c.Text));
                Assert.True(principal.IsMdiContainer);
                Assert.Empty(principal.MdiChildren);
                // Tab 0 is the start tab; it stays hidden when the start succeeds.
                Assert.False(((Boot.UI.SimpleTabControl)Campo(principal, "barraTar")).Tabs[0].TabVisible);
                Assert.Equal("Brasil", ((ComboBox)Campo(principal, "lstClimaRegiao")).Text);
                Assert.Equal("Chuva", ((ComboBox)Campo(principal, "lstClimaMapa")).Text);
                Assert.Equal("(Nenhum)", ((ComboBox)Campo(principal, "lstRegiao")).Text);
                Assert.Equal("50", ((ComboBox)Campo(principal, "lstNotLinhasPorPag")).Text);
            }
            finally
            {
                principal.Dispose();
            }
        }

        [Fact]
        public void EstacaoRestauradaAbreAsJanelasDasDefinicoes()
        {
            frmMain principal = Abrir();
            try
            {
                config.Default.exibirGrafico = true;
                config.Default.exibirHoje = true;
                config.Default.climaPrevisao = true;
                config.Default.climaHistorico = true;
                config.Default.climaCidade = "87-SP";
                config.Default.exibirAgroresumo = true;
                config.Default.bolsas = new StringCollection { "CBOT?Soja", "CBOT?Milho" };
                // Called directly after the settings change, so it restores the workspace from the
                // new values.
                principal.btnMinhaEstacao_Click(null, null);
                Application.DoEvents();

                // Type names are sorted; the two frmCbot come from the two bolsas entries.
                Assert.Equal(new[] { "frmAgroresumo", "frmCbot", "frmCbot", "frmClima", "frmClimaHistorico", "frmGraficoPlus", "frmNoticias" },
                    principal.MdiChildren.Select(f => f.GetType().Name).OrderBy(n => n));
                Assert.Equal(new[] { "CBOT - Milho", "CBOT - Soja" },
                    principal.MdiChildren.Where(f => f is frmCbot).Select(f => f.Text).OrderBy(t => t));
                // One task tab per child window plus the start tab.
                Assert.Equal(principal.MdiChildren.Length + 1, ((Boot.UI.SimpleTabControl)Campo(principal, "barraTar")).Tabs.Count);
                Assert.Equal("Pronto.", principal.lblStatus.Text);
            }
            finally
            {
                config.Default.Reload();
                principal.Dispose();
            }
        }

        // The server does not answer at the start: the status bar says so, the cursor comes back, and the tab left
        // from the start ("Iniciando interface..."), which has no window, can be clicked.
        [Fact]
        public void EstacaoSemServidorAvisaEAAbaInicialNaoTemJanela()
        {
            // Port 1 on loopback is set before Abrir, so authentication fails at start; Abrir
            // reloads only config.Default, so this override survives.
            Properties.Settings.Default["estacao_wsSeguranca_Autenticacao"] = "http://127.0.0.1:1/Autenticacao.asmx";
            frmMain principal = Abrir();
            try
            {
                Assert.Equal("Não foi possível abrir a estação.", principal.lblStatus.Text);
                Assert.Equal(Cursors.Default, principal.Cursor);
                var barraTar = (Boot.UI.SimpleTabControl)Campo(principal, "barraTar");
                Assert.True(barraTar.Tabs[0].TabVisible);
                // Ctrl+A opens a child window; then selecting tab 0, which has no window, must
                // still leave it selected.
                Chamar(principal, "frmMain_KeyDown", principal, new KeyEventArgs(Keys.Control | Keys.A));
                Application.DoEvents();
                barraTar.SelectedIndex = 0;
                Assert.Equal(0, barraTar.SelectedIndex);
            }
            finally
            {
                Properties.Settings.Default.Reload();
                principal.Dispose();
            }
        }

        [Fact]
        public void MenuDeJanelasArrumaEFechaAsFilhas()
        {
            frmMain principal = Abrir();
            try
            {
                var barraTar = (Boot.UI.SimpleTabControl)Campo(principal, "barraTar");
                // Three Ctrl+A presses give three children and four tabs, start tab included.
                for (int i = 0; i < 3; i++)
                    Chamar(principal, "frmMain_KeyDown", principal, new KeyEventArgs(Keys.Control | Keys.A));
                Application.DoEvents();
                Form[] filhas = principal.MdiChildren;
                Assert.Equal(3, filhas.Length);
                Assert.Equal(4, barraTar.Tabs.Count);

                // Tab 1 belongs to the first child, so selecting it activates that window.
                barraTar.SelectedIndex = 1;
                Assert.Same(filhas[0], principal.ActiveMdiChild);

                ((ToolStripMenuItem)Campo(principal, "mnuJanelaCascata")).PerformClick();
                // Cascade gives each window its own left edge, and top and left grow together.
                Assert.Equal(3, filhas.Select(f => f.Left).Distinct().Count());
                Assert.Equal(filhas.OrderBy(f => f.Top), filhas.OrderBy(f => f.Left));
                ((ToolStripMenuItem)Campo(principal, "mnuJanelaLadoHorizontal")).PerformClick();
                Assert.Single(filhas.Select(f => f.Left).Distinct());
                Assert.Equal(3, filhas.Select(f => f.Top).Distinct().Count());
                ((ToolStripMenuItem)Campo(principal, "mnuJanelaLadoVertical")).PerformClick();
                Assert.Single(filhas.Select(f => f.Top).Distinct());
                Assert.Equal(3, filhas.Select(f => f.Left).Distinct().Count());
                ((ToolStripMenuItem)Campo(principal, "mnuJanelaMostrarArea")).PerformClick();
                Assert.All(filhas, f => Assert.Equal(FormWindowState.Minimized, f.WindowState));

                ((ToolStripMenuItem)Campo(principal, "mnuJanelaFecharTodas")).PerformClick();
                Application.DoEvents();
                Assert.Empty(principal.MdiChildren);
                Assert.Equal(1, barraTar.Tabs.Count);
            }
            finally
            {
                principal.Dispose();
            }
        }

        [Fact]
        public void FecharLimpaOCacheQuandoPedido()
        {
            frmMain principal = Abrir();
            // The cache folder sits next to the program's assembly; WriteAllText throws if that
            // folder does not exist.
            string arquivo = Path.Combine(Path.GetDirectoryName(new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath), "cache", "pagina.html");
            try
            {
                File.WriteAllText(arquivo, "");
                // The same arguments serve both calls; the handler is called directly, so the
                // window stays open between them.
                var fechando = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                Chamar(principal, "frmMain_FormClosing", principal, fechando);
                Assert.True(File.Exists(arquivo));
                config.Default.limparCache = true;
                // Only with limparCache set does closing delete the cached file.
                Chamar(principal, "frmMain_FormClosing", principal, fechando);
                Assert.False(File.Exists(arquivo));
            }
            finally
            {
                config.Default.Reload();
                principal.Dispose();
            }
        }

        [Fact]
        public void AgroresumoPreencheAGradeDoEstado()
        {
            frmMain principal = Abrir();
            try
            {
                var agro = new frmAgroresumo();
                agro.MdiParent = principal;
                agro.Show();
                var menu = (ContextMenuStrip)Campo(agro, "menuEstado");
                // The state is picked from the context menu and then loaded through the click
                // handler.
                ToolStripItem sp = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "São Paulo");
                Chamar(agro, "menuEstado_ItemClicked", menu, new ToolStripItemClickedEventArgs(sp));
                Chamar(agro, "lstEstado_Click", null, EventArgs.Empty);

                // Expected rows come from the same service call; more than one row makes sure the
                // loop checks something.
                DataTable esperado = new wsCommodityv3.Commodity3().AgroResumo("SP").Tables[0];
                var grade = (SourceGrid.Grid)Campo(agro, "grade");
                Assert.Equal("Cotações de São Paulo", grade[0, 0].Value);
                Assert.True(esperado.Rows.Count > 1);
                for (int i = 0; i < esperado.Rows.Count; i++)
                {
                    DataRow r = esperado.Rows[i];
                    // Data rows start at grid row 3, with the name in column 1.
                    Assert.Equal(r[0].ToString(), grade[3 + i, 1].Value);
                    decimal hoje = (decimal)r["valor0"], ontem = (decimal)r[3];
                    // Column 4 is checked only when both values are positive; today 110 against
                    // 100 gives 10, green, 90 gives -10, red, and equal values give 0, blue.
                    if (hoje > 0 && ontem > 0)
                    {
                        Assert.Equal(ontem.ToString("#,##0.00##"), grade[3 + i, 4].Value);
                        decimal variacao = hoje * 100 / ontem - 100;
                        Color cor = variacao < 0 ? Color.Red : variacao > 0 ? Color.Green : Color.Blue;
                        Assert.Equal(cor, grade[3 + i, 4].View.BackColor);
                    }
                }
                // After a good load, both the refresh and the highlight timers run.
                Assert.True(((Timer)Campo(agro, "timer")).Enabled);
                Assert.True(((Timer)Campo(agro, "animacao")).Enabled);
                Assert.Equal("", ((ErrorProvider)Campo(agro, "erro")).GetError((Control)Campo(agro, "lstEstado")));
            }
            finally
            {
                principal.Dispose();
            }
        }

        // The commodity service refuses the call: the error is marked at once and the highlight timer finds no row.
        // The stand-in's port refuses the first two connections and passes on the later ones, so a call that
        // keeps retrying ends too.
        [Fact]
        public void AgroresumoSemServicoMarcaOErroSemTravar()
        {
            frmMain principal = Abrir();
            // Port 0 lets the system choose a free port.
            var porta = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            porta.Start();
            int conexoes = 0;
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var cliente = porta.AcceptTcpClient();
                        // The first two connections are closed at once; later ones are relayed to
                        // the service, with one copy task per direction.
                        if (++conexoes <= 2) { cliente.Close(); continue; }
                        var servidor = new System.Net.Sockets.TcpClient("127.0.0.1", Ambiente.Porta);
                        System.Threading.Tasks.Task.Run(() => cliente.GetStream().CopyTo(servidor.GetStream()));
                        System.Threading.Tasks.Task.Run(() => servidor.GetStream().CopyTo(cliente.GetStream()));
                    }
                }
                catch (Exception)
                {
                    // porta.Stop() ends the wait.
                }
            }) { IsBackground = true }.Start();
            try
            {
                var agro = new frmAgroresumo();
                agro.MdiParent = principal;
                agro.Show();
                var lstEstado = (Control)Campo(agro, "lstEstado");
                lstEstado.Text = "São Paulo";
                // The URL changes after the form is shown, so only the click goes through the
                // relay.
                Properties.Settings.Default["estacao_wsCommodityv3_Commodity3"] = "http://127.0.0.1:" + ((System.Net.IPEndPoint)porta.LocalEndpoint).Port + "/Commodity3.asmx";
                Chamar(agro, "lstEstado_Click", null, EventArgs.Empty);
                // A single connection means the handler gave up after the first refusal without
                // retrying.
                Assert.Equal(1, conexoes);
                Assert.Equal("Não foi possível ler o agroresumo!", ((ErrorProvider)Campo(agro, "erro")).GetError(lstEstado));
                // The highlight tick after a failed load must return without throwing.
                Chamar(agro, "animacao_Tick", null, EventArgs.Empty);
            }
            finally
            {
                // Stopping the listener makes AcceptTcpClient throw, which ends the relay thread.
                porta.Stop();
                Properties.Settings.Default.Reload();
                principal.Dispose();
            }
        }

        [Fact]
        public void AgroresumoSemEstadoMarcaOErro()
        {
            frmMain principal = Abrir();
            try
            {
                var agro = new frmAgroresumo();
                agro.MdiParent = principal;
                agro.Show();
                var lstEstado = (Control)Campo(agro, "lstEstado");
                // "Locais" is the placeholder text, not a state, so the click marks an error and
                // leaves the timer off.
                Assert.Equal("Locais", lstEstado.Text);
                Chamar(agro, "lstEstado_Click", null, EventArgs.Empty);
                Assert.Equal("Selecione um estado válido!", ((ErrorProvider)Campo(agro, "erro")).GetError(lstEstado));
                Assert.False(((Timer)Campo(agro, "timer")).Enabled);
            }
            finally
            {
                principal.Dispose();
            }
        }
    }
}
