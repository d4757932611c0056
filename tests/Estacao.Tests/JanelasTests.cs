/*
 * Tests frmMain's dialogs, shortcuts and small windows, calling its private handlers by reflection
 * instead of clicking real controls. The constructor prepares the environment, snapshots every
 * setting and shows a fresh main form. Dispose closes leftover support windows, disposes the form
 * and writes the snapshot back. Modal dialogs block the calling thread, so Dialogo drives them
 * from a WinForms timer that ticks inside the dialog's own message loop. Portal pages are checked
 * by downloading the address each window stores.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    // The workspace wizard, the options, the start menu and the small windows, through frmMain's handlers.
    // The settings as saved before each test are put back, and saved, when it ends.
    public class JanelasTests : IDisposable
    {
        /// <summary>
        /// Every setting value by name, taken right after Reload, so Dispose can write back values
        /// a test changed in memory or saved to disk.
        /// </summary>
        readonly Dictionary<string, object> salvas = new Dictionary<string, object>();
        readonly frmMain principal;

        public JanelasTests()
        {
            Ambiente.Preparar();
            // Reload drops in-memory changes that an earlier test in the same process may have
            // left, so the snapshot holds the saved values.
            config.Default.Reload();
            foreach (SettingsProperty p in config.Default.Properties)
                salvas[p.Name] = config.Default[p.Name];
            principal = new frmMain();
            // Show and DoEvents let Load and pending messages finish before a test calls any
            // handler.
            principal.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Support windows open without an MdiParent, so disposing the main form does not close
            // them. ToList copies the list first because Close changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.OfType<frmAtendimento>().ToList()) f.Close();
            principal.Dispose();
            // Values are restored and then saved, which also undoes settings that the wizard or
            // options dialog saved to disk.
            foreach (var s in salvas) config.Default[s.Key] = s.Value;
            config.Default.Save();
        }

        static T Achar<T>(Control pai, string nome) where T : Control
        {
            // Find with searchAllChildren reaches controls nested in panels and pages. Single
            // throws when the name is missing or repeated, so a renamed control fails the test at
            // once.
            return (T)pai.Controls.Find(nome, true).Single();
        }

        static object Campo(object alvo, string nome)
        {
            // Reads public and private instance fields. GetField gives null for an unknown name,
            // so GetValue then throws.
            return alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(alvo);
        }

        void Tecla(Keys tecla)
        {
            // Calls the private KeyDown handler with the main form as sender, so no focus or real
            // keystroke is needed. When the shortcut opens a modal dialog, Invoke blocks until it
            // closes, which is why Tecla is used inside Dialogo's acao.
            typeof(frmMain).GetMethod("frmMain_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { principal, new KeyEventArgs(tecla) });
            Application.DoEvents();
        }

        // Runs acao, which shows a modal T, and drives the dialog with passos from a timer of its message
        // loop; the dialog is closed afterwards if passos left it open, and a failure in passos rethrown.
        static void Dialogo<T>(Action acao, Action<T> passos) where T : Form
        {
            Exception falha = null;
            bool abriu = false;
            // Timer here is the WinForms timer, so Tick runs on the UI thread, including inside
            // ShowDialog's nested message loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible T counts, so a hidden form of the same type is ignored. Until the
                // dialog shows, the tick returns and fires again 100 ms later.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(w => w.Visible);
                if (f == null) return;
                // Stopped before passos runs, because passos pumps messages through PerformClick
                // and a second tick must not re-enter.
                timer.Stop();
                abriu = true;
                // An exception thrown out of Tick would go to the message loop and not to xUnit,
                // so it is kept and rethrown once acao returns.
                try { passos(f); }
                catch (Exception ex) { falha = ex; }
                // Closing ends ShowDialog, which lets acao return. Without it the test would hang.
                if (f.Visible) f.Close();
            };
            timer.Start();
            acao();
            timer.Dispose();
            // Fails with the dialog's type name when no visible T was ever seen.
            Assert.True(abriu, typeof(T).Name);
            // Capture keeps the original stack trace of the failure raised in passos.
            if (falha != null) ExceptionDispatchInfo.Capture(falha).Throw();
        }

        static string Pagina(string endereco)
        {
            // DownloadString throws on an HTTP error status, so a non-empty result also shows that
            // the page loaded.
            return new WebClient { Encoding = Encoding.UTF8 }.DownloadString(endereco);
        }

        // The last dollar quote up to today in the server's data.
        static decimal Dolar()
        {
            // Yyyy-MM-dd text sorts in date order, so an ordinal comparison with today's text
            // keeps every line up to today. Last takes the final such line in file order.
            string ultima = File.ReadLines(Path.Combine(Ambiente.Raiz, "stubs", "Servidor", "dados", "cotacoes.csv")).Skip(1)
                .Where(l => string.CompareOrdinal(l.Substring(0, 10), DateTime.Today.ToString("yyyy-MM-dd")) <= 0).Last();
            // The second field is the quote. Invariant culture reads it with a decimal point
            // whatever the machine's culture.
            return decimal.Parse(ultima.Split(';')[1], CultureInfo.InvariantCulture);
        }

        [Fact]
        public void AssistenteMudaOQueAEstacaoRestauradaAbre()
        {
            // Looked up by parameter list. This private (object, EventArgs) handler opens the
            // wizard, while the public call further down restores the workspace.
            MethodInfo assistente = typeof(frmMain).GetMethod("btnMinhaEstacao_Click", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(object), typeof(EventArgs) }, null);
            Dialogo<Minha_Estacao.DemoWizard>(() => assistente.Invoke(principal, new object[] { null, EventArgs.Empty }), w =>
            {
                Achar<CheckBox>(w, "chkExibirGrafico").Checked = true;
                Achar<RadioButton>(w, "optFiltrar").Checked = true;
                Achar<ComboBox>(w, "lstCommodity").SelectedItem = "Milho";
                Achar<ComboBox>(w, "lstUf").SelectedItem = "PR";
                Achar<CheckBox>(w, "chkExibirHoje").Checked = false;
                Achar<CheckBox>(w, "chkClimaPrevisao").Checked = true;
                Achar<CheckBox>(w, "chkClimaHistorico").Checked = false;
                // The state is set before the city is searched, so FindStringExact runs on the
                // list as it stands after that choice.
                Achar<ComboBox>(w, "lstEstado").SelectedItem = "Goiás";
                ComboBox cidade = Achar<ComboBox>(w, "lstCidade");
                cidade.SelectedIndex = cidade.FindStringExact("Rio Verde");
                Achar<CheckBox>(w, "chkExibirAgroresumo").Checked = true;
                Achar<CheckBox>(w, "chkAgroresumoFiltrar").Checked = true;
                Achar<ComboBox>(w, "lstAgroresumoUf").SelectedItem = "Paraná";
                CheckedListBox bolsas = Achar<CheckedListBox>(w, "lstBolsas");
                // Unchecks every other exchange, so exactly one CBOT window with this title is
                // expected.
                for (int i = 0; i < bolsas.Items.Count; i++)
                    bolsas.SetItemChecked(i, "Soja - Eletrônico".Equals(bolsas.Items[i]));
                Achar<Button>(w, "btnConcluir").PerformClick();
            });

            // Reloading proves that Concluir saved to disk and did not only change memory.
            config.Default.Reload();
            principal.btnMinhaEstacao_Click(null, null);
            Application.DoEvents();
            // One window for each display option turned on in the wizard. The names are sorted so
            // that the order in which they open does not matter.
            Assert.Equal(new[] { "frmAgroresumo", "frmCbot", "frmClima", "frmGraficoPlus" },
                principal.MdiChildren.Select(f => f.GetType().Name).OrderBy(n => n));
            Assert.Equal("CBOT - Soja - Eletrônico", principal.MdiChildren.OfType<frmCbot>().Single().Text);
            // The field holds a code for the chosen city, not the name shown in the wizard.
            Assert.Equal("26-GO", principal.MdiChildren.OfType<frmClima>().Single().cidade);
            Assert.Equal("Paraná", ((Control)Campo(principal.MdiChildren.OfType<frmAgroresumo>().Single(), "lstEstado")).Text);
            Planilha grafico = principal.MdiChildren.OfType<frmGraficoPlus>().Single().planilha;
            // The chart's sheet takes the filtered commodity and UF as its first entries.
            Assert.Equal(new object[] { "Milho", "PR" }, new[] { grafico.getCommodities()[0], grafico.getUfs()[0] });

            // Opened again, the wizard shows what was saved; cancelled, it saves nothing.
            Dialogo<Minha_Estacao.DemoWizard>(() => assistente.Invoke(principal, new object[] { null, EventArgs.Empty }), w =>
            {
                Assert.Equal("Rio Verde", Achar<ComboBox>(w, "lstCidade").Text);
                Assert.Equal(new object[] { "Soja - Eletrônico" }, Achar<CheckedListBox>(w, "lstBolsas").CheckedItems.Cast<object>());
                Achar<CheckBox>(w, "chkExibirAgroresumo").Checked = false;
                Achar<Button>(w, "btnCancelar").PerformClick();
            });
            config.Default.Reload();
            // Still true after Reload, because Cancel did not save the unchecked box.
            Assert.True(config.Default.exibirAgroresumo);
        }

        [Fact]
        public void OpcoesMudamAsPlanilhasEOsGraficos()
        {
            // Flipping the current value makes the check meaningful whichever value the settings
            // start with.
            bool tresD = !config.Default.Grafico3d;
            Dialogo<frmPropriedades>(() => Tecla(Keys.Control | Keys.O), o =>
            {
                // The dialog's sample labels carry the colours and font that Ok saves.
                Achar<Label>(o, "lblTitulo").ForeColor = Color.Yellow;
                Achar<Label>(o, "lblCelula").BackColor = Color.Khaki;
                Achar<Label>(o, "lblCelula").Font = new Font("Verdana", 11f);
                Achar<CheckBox>(o, "chkGrafico3d").Checked = tresD;
                Achar<CheckBox>(o, "chkTitulo").Checked = false;
                Achar<Button>(o, "btnOk").PerformClick();
            });
            config.Default.Reload();

            // A sheet built after the Reload picks up the saved options. carregarTabelas returns
            // false and getErro explains why.
            var planilha = new Planilha();
            planilha.addCommodity("Soja", "PR");
            planilha.setDataInicial(DateTime.Today.AddDays(-20));
            planilha.setDataFinal(DateTime.Today);
            planilha.setTipo(Planilha.TipoPlanilha.Planilha);
            Assert.True(planilha.carregarTabelas(), planilha.getErro());
            SourceGrid.Grid grade = planilha.getFolhaDeDados();
            // Cell [1, 2] carries the title colour, and the last row's column 11 carries the cell
            // background and font.
            Assert.Equal(Color.Yellow.ToArgb(), grade[1, 2].View.ForeColor.ToArgb());
            Assert.Equal(Color.Khaki.ToArgb(), grade[grade.RowsCount - 1, 11].View.BackColor.ToArgb());
            Assert.Equal(11f, grade[grade.RowsCount - 1, 11].View.Font.Size);

            // Restoring the workspace sets the ribbon toggle buttons from the settings, and the
            // test reads those private fields.
            principal.btnMinhaEstacao_Click(null, null);
            Assert.Equal(tresD, ((mRibbon.RibbonButton)Campo(principal, "btnGrafico3D")).IsPressed);
            Assert.False(((mRibbon.RibbonButton)Campo(principal, "btnGraficoTitulo")).IsPressed);
        }

        [Fact]
        public void MenuIniciarTemAsAcoesDaJanelaPrincipal()
        {
            Func<frmIniciar> abrir = () =>
            {
                // The popup handler takes the ribbon control and shows frmIniciar. Single with
                // Visible ignores menus closed earlier.
                typeof(frmMain).GetMethod("ribbonControl1_OnPopup", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(principal, new[] { Campo(principal, "fitaControle") });
                return Application.OpenForms.OfType<frmIniciar>().Single(f => f.Visible);
            };
            // Menu items are buttons inside the menu's first child control, matched by their
            // caption.
            Func<frmIniciar, string, Button> item = (menu, texto) => menu.Controls[0].Controls.OfType<Button>().Single(b => b.Text == texto);
            frmIniciar primeiro = abrir();
            Assert.Equal(new[] { "Minha Estação", "Opções", "Sobre a Estação", "Sair" }, primeiro.Controls[0].Controls.Cast<Control>().Select(b => b.Text));
            primeiro.Close();

            bool viuOpcoes = false, viuSobre = false;
            // Each item is clicked on a newly opened menu, because a click closes the menu that
            // held it.
            Dialogo<frmPropriedades>(() => item(abrir(), "Opções").PerformClick(), o => viuOpcoes = true);
            Dialogo<frmSobre>(() => item(abrir(), "Sobre a Estação").PerformClick(), s => viuSobre = true);
            Assert.True(viuOpcoes && viuSobre);

            // Set in memory only. The restore reads the in-memory setting, and Dispose puts the
            // saved value back.
            config.Default.exibirAgroresumo = true;
            item(abrir(), "Minha Estação").PerformClick();
            Assert.IsType<frmAgroresumo>(principal.MdiChildren.Single());

            item(abrir(), "Sair").PerformClick();
            Application.DoEvents();
            // Sair may either dispose or hide the main form, so both outcomes pass.
            Assert.True(principal.IsDisposed || !principal.Visible);
            Assert.Empty(Application.OpenForms.OfType<frmIniciar>());
        }

        [Fact]
        public void SobreMostraNomeEVersaoDoPrograma()
        {
            Assembly programa = typeof(frmMain).Assembly;
            Dialogo<frmSobre>(() => principal.exibirSobre(), s =>
            {
                Assert.Equal(programa.GetCustomAttribute<AssemblyProductAttribute>().Product, Achar<Label>(s, "lblNome").Text);
                // Version.ToString gives all four parts, and the label prefixes them with "Versão
                // ".
                Assert.Equal("Versão " + programa.GetName().Version, Achar<Label>(s, "lblVersao").Text);
            });
        }

        [Fact]
        public void AgroCalcConverteMedidasEMoedasERecusaTexto()
        {
            Dialogo<frmCalc>(() => Tecla(Keys.Control | Keys.L), calc =>
            {
                ComboBox grandeza = Achar<ComboBox>(calc, "lstGrandeza"), de = Achar<ComboBox>(calc, "lstDe"), para = Achar<ComboBox>(calc, "lstPara");
                TextBox valor = Achar<TextBox>(calc, "txtValor");
                Label resultado = Achar<Label>(calc, "lblResultado");
                Button converter = Achar<Button>(calc, "btnConverter");
                // Picks quantity, source unit and target unit by list index, types the value,
                // converts and returns the result label.
                Func<string, int, int, int, string> conta = (texto, g, d, p) =>
                {
                    grandeza.SelectedIndex = g;
                    de.SelectedIndex = d;
                    para.SelectedIndex = p;
                    valor.Text = texto;
                    converter.PerformClick();
                    return resultado.Text;
                };
                // Ten 60 kg sacks are 600 kg, and 600 / 15 gives 40 arrobas.
                Assert.Equal("10 Saca (60 kg) = 40 Arroba (15 kg)", conta("10", 0, 2, 3));
                // Currency at index 2 from index 1 to index 0. The expected value is 100 times the
                // latest quote in cotacoes.csv, with up to four decimals.
                Assert.Equal("100 Dólar (US$) = " + (100 * (double)Dolar()).ToString("#,##0.####") + " Real (R$)", conta("100", 2, 1, 0));

                // Text that is not a number empties the result and puts the message on the value
                // box's ErrorProvider.
                Assert.Equal("", conta("dez", 0, 2, 3));
                Assert.Equal("Digite um número.", ((ErrorProvider)Campo(calc, "erro")).GetError(valor));
            });
        }

        [Fact]
        public void CalendarioMostraODiaEscolhido()
        {
            Dialogo<frmCalendario>(() => typeof(frmMain).GetMethod("btnCalendario_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(principal, new object[] { null, EventArgs.Empty }), cal =>
            {
                Label dia = Achar<Label>(cal, "lblData");
                CultureInfo br = new CultureInfo("pt-BR");
                // Finds the one day cell whose Tag equals the date and raises its Click through
                // the protected OnClick.
                Action<DateTime> clicar = d => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Achar<TableLayoutPanel>(cal, "grade").Controls.Cast<Control>().Single(l => d.Equals(l.Tag)), new object[] { EventArgs.Empty });
                // Long pt-BR format with weekday, day, month name and year.
                Func<DateTime, string> extenso = d => d.ToString("dddd, d 'de' MMMM 'de' yyyy", br);
                Assert.Equal(extenso(DateTime.Today), dia.Text);
                Assert.Equal(DateTime.Today.ToString("MMMM 'de' yyyy", br), Achar<Label>(cal, "lblMes").Text);
                clicar(DateTime.Today.AddDays(3));
                Assert.Equal(extenso(DateTime.Today.AddDays(3)), dia.Text);
                Achar<Button>(cal, "btnHoje").PerformClick();
                Assert.Equal(extenso(DateTime.Today), dia.Text);
                Achar<Button>(cal, "btnAnterior").PerformClick();
                // The date is moved to day 1 before subtracting a month, so a 31st never lands on
                // a day the month lacks.
                DateTime primeiro = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                Assert.Equal(primeiro.ToString("MMMM 'de' yyyy", br), Achar<Label>(cal, "lblMes").Text);
                clicar(primeiro);
                Assert.Equal(extenso(primeiro), dia.Text);
            });
        }

        [Fact]
        public void PaginaInicialAbreOPortalNaAreaDeTrabalho()
        {
            Tecla(Keys.Control | Keys.Home);
            // Pressed twice. Single then shows that the second press did not open another window.
            Tecla(Keys.Control | Keys.Home);
            frmHomePage inicio = principal.MdiChildren.OfType<frmHomePage>().Single();
            string endereco = (string)Campo(inicio, "endereco");
            Assert.Equal(Properties.Settings.Default.estacao_Portal + "inicio.asp", endereco);

            Assert.NotEmpty(Pagina(endereco));
        }

        [Fact]
        public void SuporteOnlineAbreAPaginaDoAssinante()
        {
            // Set in memory only. The support page address carries the CPF as its query value.
            config.Default.usuarioCpf = "123.456.789-00";
            Tecla(Keys.Control | Keys.F1);
            frmAtendimento suporte = Application.OpenForms.OfType<frmAtendimento>().Single();
            // The support page opens as a top-level window, not as a child of the workspace.
            Assert.Null(suporte.MdiParent);
            string endereco = (string)Campo(suporte, "endereco");
            Assert.Equal(Properties.Settings.Default.estacao_Portal + "atendimento.asp?cpf=123.456.789-00", endereco);

            Assert.NotEmpty(Pagina(endereco));
        }
    }
}
