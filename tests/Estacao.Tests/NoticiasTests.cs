/*
 * Drives frmMain through reflection, calling its private handlers and reading its designer fields,
 * then checks the frmNoticias child window it opens against expectations computed from
 * noticias.csv. Every test goes through Usar, which prepares the environment, shows a fresh
 * frmMain and always disposes it. Janela then finds the single news window among the MDI children.
 * Dados keeps only rows whose moment of publication has already passed, so expected counts match
 * what the window can list at run time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Estacao.Tests
{
    // The news window as frmMain opens and pages it, against the Noticia service of the stand-in.
    public class NoticiasTests
    {
        /// <summary>
        /// Includes non-public instance members so private event handlers and designer-generated
        /// control fields can be reached by name.
        /// </summary>
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the method up by name only; a misspelt name makes GetMethod return null and the
        /// call fails with a NullReferenceException.
        /// </summary>
        static object Chamar(object alvo, string metodo, params object[] args)
        {
            return alvo.GetType().GetMethod(metodo, Todos).Invoke(alvo, args);
        }

        /// <summary>
        /// The cast to T fails with InvalidCastException if the field holds another type.
        /// </summary>
        static T Campo<T>(object alvo, string nome)
        {
            return (T)alvo.GetType().GetField(nome, Todos).GetValue(alvo);
        }

        // dados/noticias.csv: id;secao;dias;hora;titulo;texto. The items published by now.
        static string[][] Dados()
        {
            // Skip(1) drops the header row; an item dated today at a later hour than now is left
            // out, so it is never expected in the list.
            return File.ReadAllLines(Path.Combine(Ambiente.Raiz, "stubs", "Servidor", "dados", "noticias.csv"))
                .Skip(1).Select(l => l.Split(';')).Where(n => Data(n) <= DateTime.Now).ToArray();
        }

        static DateTime Data(string[] n)
        {
            // Dates are relative to today: dias "3" and hora "08:30" give three days ago at 08:30.
            return DateTime.Today.AddDays(-int.Parse(n[2])) + TimeSpan.Parse(n[3]);
        }

        static int DiasDesde(DateTime inicio)
        {
            // Counts whole calendar days and ignores the time, so six days ago at 15:00 gives 6.
            return (DateTime.Today - inicio.Date).Days;
        }

        static void Usar(Action<frmMain> teste)
        {
            Ambiente.Preparar();
            var main = new frmMain();
            try
            {
                main.Show();
                // Lets the shown form process its pending messages before the test acts on it.
                Application.DoEvents();
                teste(main);
            }
            finally
            {
                // Disposed in finally so a failed assertion still removes the form before the next
                // test.
                main.Dispose();
            }
        }

        static frmNoticias Janela(frmMain main)
        {
            // Pumps messages first so a child opened by the handler is registered; Single fails if
            // none or several news windows are open.
            Application.DoEvents();
            return main.MdiChildren.OfType<frmNoticias>().Single();
        }

        static ListView Lista(frmNoticias frm)
        {
            return Campo<ListView>(frm, "lstNoticias");
        }

        [Fact]
        public void UltimasNoticiasListaOPeriodoRecenteEPreencheAPaginacao()
        {
            Usar(main =>
            {
                Chamar(main, "btnNoticias_Click", null, EventArgs.Empty);
                frmNoticias frm = Janela(main);
                int dias = DiasDesde(frm.dtInicial);
                // Expected count is every published item no older than the window's start date in
                // days.
                Assert.Equal(Dados().Count(n => int.Parse(n[2]) <= dias), Lista(frm).Items.Count);
                // The first row must be the newest published item, formatted as the list shows
                // dates.
                Assert.Equal(Dados().Max(Data).ToString("dd/MM/yyyy HH:mm"),
                    Lista(frm).Items[0].Text);
                Assert.True(main.grpNotPaginacao.Enabled);
                // A single page "1" means the whole result fits on one page.
                Assert.Equal(new object[] { "1" }, main.lstNotPaginaAtual.Items.Cast<object>().ToArray());
            });
        }

        [Fact]
        public void BuscaPorTextoListaAsNoticiasDoPeriodoQueOContem()
        {
            Usar(main =>
            {
                Campo<TextBox>(main, "txtNoticiaTexto").Text = "soja";
                // The (object) cast makes args an array holding one null; a bare null would pass a
                // null args array instead.
                Chamar(main, "grpBusca_OnPopup", (object)null);
                frmNoticias frm = Janela(main);
                // Here the period comes from frmMain's own picker, not from the news window.
                int dias = DiasDesde(Campo<DateTimePicker>(main, "dtInicial").Value);
                CompareInfo ci = CultureInfo.InvariantCulture.CompareInfo;
                // An item matches when its title or its text contains the term, ignoring case.
                var esperadas = Dados().Where(n => int.Parse(n[2]) <= dias &&
                    (ci.IndexOf(n[4], "soja", CompareOptions.IgnoreCase) >= 0 || ci.IndexOf(n[5], "soja", CompareOptions.IgnoreCase) >= 0));
                // Both sides are sorted so only the set of titles is compared; column 2 of a row
                // holds the title.
                Assert.Equal(esperadas.Select(n => n[4]).OrderBy(t => t),
                    Lista(frm).Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).OrderBy(t => t));
                Assert.Equal("Notícias - \"soja\"", frm.Text);
            });
        }

        [Fact]
        public void TextoCurtoMostraAMensagemELimpaOCampo()
        {
            Usar(main =>
            {
                TextBox txt = Campo<TextBox>(main, "txtNoticiaTexto");
                txt.Text = "soj";
                string aviso = null;
                // The handler's message window is closed from this timer, which ticks every 200 ms
                // while the KeyUp call is still running.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Notícia");
                    // The message may not be open yet on early ticks.
                    if (msg == null) return;
                    aviso = msg.Text;
                    msg.Close();
                };
                timer.Start();
                // Three characters with Enter: the test expects a message, a cleared field and no
                // news window.
                Chamar(main, "txtNoticiaTexto_KeyUp", txt, new KeyEventArgs(Keys.Enter));
                timer.Dispose();
                Assert.Equal("Notícia", aviso);
                Assert.Equal("", txt.Text);
                Assert.Empty(main.MdiChildren.OfType<frmNoticias>());
            });
        }

        [Fact]
        public void EditoriaFiltraAsNoticias()
        {
            Usar(main =>
            {
                Campo<Control>(main, "btnEditoria").Text = "Frango";
                Chamar(main, "btnNoticias_Click", null, EventArgs.Empty);
                frmNoticias frm = Janela(main);
                int dias = DiasDesde(frm.dtInicial);
                var itens = Lista(frm).Items.Cast<ListViewItem>().ToList();
                // The label "Frango" selects section 2, which is column 1 of the CSV; column 1 of
                // each row shows the section name.
                Assert.Equal(2, frm.Secao);
                Assert.Equal(Dados().Count(n => n[1] == "2" && int.Parse(n[2]) <= dias), itens.Count);
                Assert.All(itens, i => Assert.Equal("Frango", i.SubItems[1].Text));
            });
        }

        [Fact]
        public void PaginaELinhasPorPaginaListamAPaginaEscolhida()
        {
            Usar(main =>
            {
                Chamar(main, "btnNoticias_Click", null, EventArgs.Empty);
                frmNoticias frm = Janela(main);
                frm.dtInicial = DateTime.Today.AddDays(-40);
                // Widens the period to 40 days and searches again, so total assumes every
                // published item falls in that range.
                frm.buscar();
                int total = Dados().Length;

                main.lstNotLinhasPorPag.SelectedIndex = 0;
                // Index 0 means 25 rows per page; the page count rounds up, so 60 items give (60 +
                // 24) / 25 = 3 pages.
                Assert.Equal((total + 24) / 25, main.lstNotPaginaAtual.Items.Count);
                Assert.Equal(25, Lista(frm).Items.Count);
                // Kept to prove the second page does not repeat the first page's rows.
                string ultimaDaPrimeira = Lista(frm).Items[24].SubItems[2].Text;

                main.lstNotPaginaAtual.SelectedIndex = 1;
                // The second page holds the rest, at most 25: 60 items give 25, 30 give 5.
                Assert.Equal(Math.Min(25, total - 25), Lista(frm).Items.Count);
                Assert.DoesNotContain(ultimaDaPrimeira, Lista(frm).Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

                main.lstNotLinhasPorPag.SelectedIndex = 1;
                Assert.Equal((total + 49) / 50, main.lstNotPaginaAtual.Items.Count);
                // Index 1 means 50 rows per page, and the list returns to the first page, so 60
                // items show 2 pages and 50 rows.
                Assert.Equal(Math.Min(50, total), Lista(frm).Items.Count);
            });
        }

        [Fact]
        public void EscolherUmaNoticiaLeTituloDataETexto()
        {
            Usar(main =>
            {
                Chamar(main, "btnNoticias_Click", null, EventArgs.Empty);
                frmNoticias frm = Janela(main);
                ListViewItem item = Lista(frm).Items[1];
                // Selecting a row fills the detail labels; the row's Tag holds the item id matched
                // against column 0.
                item.Selected = true;
                string[] noticia = Dados().Single(n => n[0] == item.Tag.ToString());
                Assert.Equal(noticia[4], Campo<Label>(frm, "lblNoticiaTitulo").Text);
                // StartsWith because the date label may carry more text after the list's date.
                Assert.StartsWith(item.Text, Campo<Label>(frm, "lblNoticiaData").Text);
                Assert.Equal(noticia[5], Campo<TextBox>(frm, "txtTexto").Text);
            });
        }
    }
}
