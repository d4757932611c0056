// Stand-in for RibbonStyle's RibbonMenuButton (a rounded Office-style split button), written from the program's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RibbonStyle
{
    /// <summary>
    /// A rounded button: image on the left, then its text; colours fade in under the mouse. With SplitButton Yes the
    /// last SplitDistance pixels hold the arrow: a click there opens the ContextMenuStrip below the button (moved by
    /// MenuPos) instead of raising Click.
    /// </summary>
    public class RibbonMenuButton : Button
    {
        public enum e_arrow { None, ToDown }
        public enum e_groupPos { None }
        public enum e_imagelocation { Left }
        public enum e_showbase { No, Yes }
        public enum e_splitbutton { No, Yes }

        readonly Timer relogio = new Timer { Interval = 20 };
        bool sobre, apertado, naSeta, isPressed;
        int alfa;

        public e_arrow Arrow { get; set; }
        public Color ColorBase { get; set; }
        public Color ColorBaseStroke { get; set; }
        public Color ColorOn { get; set; }
        public Color ColorOnStroke { get; set; }
        public Color ColorPress { get; set; }
        public Color ColorPressStroke { get; set; }
        public int FadingSpeed { get; set; }
        public e_groupPos GroupPos { get; set; }
        public e_imagelocation ImageLocation { get; set; }
        public int ImageOffset { get; set; }
        public bool KeepPress { get; set; }
        public Point MaxImageSize { get; set; }
        public Point MenuPos { get; set; }
        public int Radius { get; set; }
        public e_showbase ShowBase { get; set; }
        public e_splitbutton SplitButton { get; set; }
        public int SplitDistance { get; set; }
        public string Title { get; set; }

        public bool IsPressed
        {
            get { return isPressed; }
            set
            {
                isPressed = value;
                Invalidate();
            }
        }

        public RibbonMenuButton()
        {
            relogio.Tick += delegate
            {
                alfa = sobre ? Math.Min(255, alfa + FadingSpeed) : Math.Max(0, alfa - FadingSpeed);
                if (alfa == 0 || alfa == 255)
                    relogio.Stop();
                Invalidate();
            };
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            sobre = true;
            relogio.Start();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            sobre = false;
            relogio.Start();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            naSeta = SplitButton == e_splitbutton.Yes && e.X >= Width - SplitDistance;
            apertado = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            apertado = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (naSeta)
            {
                ContextMenuStrip?.Show(this, new Point(MenuPos.X, Height + MenuPos.Y));
                return;
            }
            if (KeepPress)
                IsPressed = true;
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                relogio.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (ShowBase == e_showbase.Yes)
                mRibbon.Paleta.Preencher(g, r, ColorBase, ColorBaseStroke, Radius);
            if (apertado || isPressed)
                mRibbon.Paleta.Preencher(g, r, ColorPress, ColorPressStroke, Radius);
            else if (alfa > 0)
                mRibbon.Paleta.Preencher(g, r, Color.FromArgb(alfa, ColorOn), Color.FromArgb(alfa, ColorOnStroke), Radius);

            int x = ImageOffset;
            if (Image != null)
            {
                var tam = Image.Size;
                if (MaxImageSize.X > 0 && MaxImageSize.Y > 0)
                    tam = new Size(Math.Min(tam.Width, MaxImageSize.X), Math.Min(tam.Height, MaxImageSize.Y));
                g.DrawImage(Image, new Rectangle(x, (Height - tam.Height) / 2, tam.Width, tam.Height));
                x += tam.Width + ImageOffset;
            }
            int fim = SplitButton == e_splitbutton.Yes ? Width - SplitDistance : Width;
            TextRenderer.DrawText(g, Text, Font, new Rectangle(x, 0, fim - x, Height), Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if (SplitButton == e_splitbutton.Yes)
                using (var caneta = new Pen(ColorBaseStroke))
                    g.DrawLine(caneta, fim, 3, fim, Height - 4);
            if (Arrow == e_arrow.ToDown)
            {
                int cx = (fim + Width) / 2, cy = Height / 2;
                using (var pincel = new SolidBrush(ForeColor))
                    g.FillPolygon(pincel, new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) });
            }
        }
    }
}
