/*
 * Tests a Boot.UI.SimpleTabControl that barra builds with the task bar's settings. Clicks are
 * simulated by invoking Control.OnMouseDown through reflection, and results are checked by drawing
 * the control to a bitmap and sampling one pixel row. Each test makes a fresh bar, changes its
 * tabs or selection, then checks the selected index and the colors at chosen x positions: 150
 * inside the first tab, 310 inside the second, 390 past the last drawn tab.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Boot.UI;
using Xunit;

namespace Estacao.Tests
{
    // The task bar (frmMain's barraTar, Boot.UI.SimpleTabControl) set up as frmMain's designer does: tabs 160 px wide
    // from the left, the selected one in SelectedTabColor, the rest of the strip in TabsBackColor.
    public class BarraTarefasTests
    {
        static readonly Color selecionada = Color.FromArgb(227, 236, 249), fundo = Color.FromArgb(102, 144, 234);

        static SimpleTabControl barra(params string[] titulos)
        {
            var b = new SimpleTabControl
            {
                Size = new Size(400, 24), DrawMode = Boot.UI.TabDrawMode.DropDown, TabsLayout = TabsLayout.NoWrap,
                SelectedTabColor = selecionada, TabColor = Color.FromArgb(180, 205, 235),
                TabGradientColor = Color.FromArgb(199, 216, 234), TabsBackColor = fundo
            };
            foreach (var t in titulos)
                b.Tabs.Add(new SimpleTabPage { Text = t });
            return b;
        }

        /// <summary>
        /// Draws the whole control and compares the pixel at y 18, inside the 24 px height, by
        /// ARGB, because Color equality also compares names and would fail for a named and an
        /// unnamed color with the same value.
        /// </summary>
        static bool cor(SimpleTabControl b, int x, Color esperada)
        {
            using (var bmp = new Bitmap(b.Width, b.Height))
            {
                b.DrawToBitmap(bmp, b.ClientRectangle);
                return bmp.GetPixel(x, 18).ToArgb() == esperada.ToArgb();
            }
        }

        /// <summary>
        /// OnMouseDown is protected, so reflection reaches it; the left-button click at y 10
        /// selects whatever tab lies under x.
        /// </summary>
        static void clicar(SimpleTabControl b, int x) =>
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(b, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0) });

        [Fact]
        public void PaginasAdicionadasSaoDesenhadas()
        {
            var b = barra("Agroresumo", "Fechamento CBOT");
            // x 150 falls in the selected first tab, and 310 in the second tab, drawn neither
            // selected nor as strip background.
            Assert.True(cor(b, 150, selecionada));
            Assert.False(cor(b, 310, selecionada));
            Assert.False(cor(b, 310, fundo));
            Assert.True(cor(b, 390, fundo));
        }

        [Fact]
        public void CliqueSelecionaAbaEAvisaUmaVez()
        {
            var b = barra("Agroresumo", "Fechamento CBOT");
            int avisos = 0;
            b.SelectedIndexChanged += (s, e) => avisos++;
            clicar(b, 200);
            // A second click on the already selected tab must not raise SelectedIndexChanged
            // again, so avisos stays at 1.
            clicar(b, 200);
            Assert.Equal(1, b.SelectedIndex);
            Assert.Equal(1, avisos);
        }

        [Fact]
        public void PaginaRemovidaSaiEASelecaoFica()
        {
            var b = barra("Agroresumo", "Fechamento CBOT", "Notícias");
            var ultima = b.Tabs[2];
            b.SelectedIndex = 2;
            // Removing an earlier tab moves the selected page from index 2 to 1; the selection
            // must follow the page object, which is now drawn at x 310.
            b.Tabs.Remove(b.Tabs[0]);
            Assert.Equal(2, b.Tabs.Count);
            Assert.Same(ultima, b.Tabs[b.SelectedIndex]);
            Assert.True(cor(b, 310, selecionada));
            Assert.True(cor(b, 390, fundo));
        }

        [Fact]
        public void PaginaOcultaEhPulada()
        {
            var b = barra("Iniciando interface...", "Agroresumo");
            // A hidden tab is expected to take no room: the click at x 10 lands on Agroresumo, and
            // x 200 shows the strip background because only one tab is drawn.
            b.Tabs[0].TabVisible = false;
            clicar(b, 10);
            Assert.Equal(1, b.SelectedIndex);
            Assert.True(cor(b, 150, selecionada));
            Assert.True(cor(b, 200, fundo));
        }
    }
}
