// Stand-in for Omarslvd.Windows.Forms' SuperToolTip (a tooltip with a title, text, image and icon per control),
// written from the program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Omarslvd.Windows.Forms
{
    /// <summary>
    /// A tooltip drawn by itself: the icon and the bold title on top, below them the image and the text set for the
    /// control (its plain tooltip text when it has none).
    /// </summary>
    public class SuperToolTip : ToolTip
    {
        class Dica
        {
            public string Titulo, Texto;
            public Image Imagem, Icone;
        }

        const int margem = 6;
        readonly Dictionary<Control, Dica> dicas = new Dictionary<Control, Dica>();

        public SuperToolTip()
        {
            OwnerDraw = true;
            Popup += medir;
            Draw += desenhar;
        }

        Dica dica(Control c)
        {
            if (!dicas.TryGetValue(c, out var d))
                dicas[c] = d = new Dica();
            return d;
        }

        public void SetSuperToolTipText(Control c, string texto)
        {
            dica(c).Texto = texto;
            if (GetToolTip(c).Length == 0)
                SetToolTip(c, texto);
        }

        public void SetSuperToolTipTitle(Control c, string titulo) => dica(c).Titulo = titulo;
        public void SetSuperToolTipImage(Control c, Image imagem) => dica(c).Imagem = imagem;
        public void SetSuperToolTipIcon(Control c, Image icone) => dica(c).Icone = icone;

        // Draws the tip on g (when given) and returns its size: the icon and the bold title on top, below them the
        // image and the text.
        Size pintar(Control c, string textoDica, Graphics g)
        {
            dicas.TryGetValue(c, out var d);
            d = d ?? new Dica();
            var fonte = SystemFonts.DefaultFont;
            const TextFormatFlags formato = TextFormatFlags.NoPrefix;
            using (var negrito = new Font(fonte, FontStyle.Bold))
            {
                int x = margem, y = margem, largura = 0, baixo;
                if (d.Icone != null)
                {
                    g?.DrawImage(d.Icone, new Rectangle(x, y, 16, 16));
                    x += 16 + margem;
                }
                if (d.Titulo != null || d.Icone != null)
                {
                    var t = TextRenderer.MeasureText(d.Titulo ?? "", negrito);
                    if (g != null)
                        TextRenderer.DrawText(g, d.Titulo, negrito, new Point(x, y), ForeColor, formato);
                    largura = x + t.Width;
                    y += Math.Max(t.Height, d.Icone != null ? 16 : 0) + margem;
                }
                x = margem;
                baixo = y;
                if (d.Imagem != null)
                {
                    g?.DrawImage(d.Imagem, x, y, d.Imagem.Width, d.Imagem.Height);
                    x += d.Imagem.Width + margem;
                    baixo += d.Imagem.Height;
                }
                string texto = d.Texto ?? textoDica;
                var s = TextRenderer.MeasureText(texto, fonte);
                if (g != null)
                    TextRenderer.DrawText(g, texto, fonte, new Point(x, y), ForeColor, formato);
                return new Size(Math.Max(largura, x + s.Width) + margem, Math.Max(baixo, y + s.Height) + margem);
            }
        }

        void medir(object sender, PopupEventArgs e)
        {
            e.ToolTipSize = pintar(e.AssociatedControl, GetToolTip(e.AssociatedControl), null);
        }

        void desenhar(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            pintar(e.AssociatedControl, e.ToolTipText, e.Graphics);
        }
    }
}
