// Stand-in for AO's CycleButton (a button that cycles through a list of captions), written from the program's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AO
{
    /// <summary>Each click moves to the next of its Captions (back to the first after the last); Text is Captions[Index].</summary>
    public class CycleButton : Button
    {
        int index;
        bool sobre, apertado;

        public string[] Captions { get; set; } = new string[0];

        public ImageList CaptionsImageList { get; set; }
        public bool MostrarSeta { get; set; }

        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                Text = Captions[index];
                if (CaptionsImageList != null)
                    Image = CaptionsImageList.Images[index];
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Captions.Length > 0)
                Index = (index + 1) % Captions.Length;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            sobre = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            sobre = false;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            apertado = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            apertado = false;
            base.OnMouseUp(e);
        }

        // Drawn here (flat, in FlatAppearance's colours) so the caption shows even where the button is barely taller than its font.
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var fundo = apertado ? FlatAppearance.MouseDownBackColor : sobre ? FlatAppearance.MouseOverBackColor : BackColor;
            if (fundo.IsEmpty)
                fundo = BackColor;
            using (var pincel = new SolidBrush(fundo))
                g.FillRectangle(pincel, ClientRectangle);
            if (FlatAppearance.BorderSize > 0)
                ControlPaint.DrawBorder(g, ClientRectangle, FlatAppearance.BorderColor.IsEmpty ? ForeColor : FlatAppearance.BorderColor, ButtonBorderStyle.Solid);
            var area = Rectangle.Inflate(ClientRectangle, -2, 0);
            if (Image != null)
            {
                g.DrawImage(Image, area.X, (Height - Image.Height) / 2, Image.Width, Image.Height);
                area = new Rectangle(area.X + Image.Width + 2, 0, area.Width - Image.Width - 2, Height);
            }
            if (MostrarSeta)
            {
                int x = Width - 8, y = Height / 2;
                using (var pincel = new SolidBrush(ForeColor))
                    g.FillPolygon(pincel, new[] { new Point(x, y - 4), new Point(x + 4, y), new Point(x, y + 4) });
                area.Width -= 10;
            }
            var formato = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | Controles.Alinhamento.Formato(TextAlign);
            TextRenderer.DrawText(g, Text, Font, area, Enabled ? ForeColor : SystemColors.GrayText, formato);
        }
    }
}
