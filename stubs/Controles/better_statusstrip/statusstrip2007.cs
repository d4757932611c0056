// Stand-in for better_statusstrip's statusstrip2007 (an Office 2007-look status bar), written from the program's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace better_statusstrip
{
    /// <summary>A status strip on a light gradient of its BackColor that shows its Text at the right, repainted at once when it changes.</summary>
    public class statusstrip2007 : StatusStrip
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Height == 0)
                return;
            using (var pincel = new LinearGradientBrush(ClientRectangle, ControlPaint.LightLight(BackColor), BackColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(pincel, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var area = new Rectangle(0, 0, Width - (SizingGrip ? SizeGripBounds.Width : 0) - 4, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, area, ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            Update();
        }
    }
}
