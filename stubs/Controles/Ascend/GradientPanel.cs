// Stand-in for Ascend.Windows.Forms' GradientPanel (a panel painted with a linear gradient), written from the program's calls.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ascend.Windows.Forms
{
    /// <summary>A panel whose background runs from GradientHighColor to GradientLowColor in GradientMode.</summary>
    public class GradientPanel : Panel
    {
        public bool AntiAlias { get; set; }
        public Color GradientHighColor { get; set; }
        public Color GradientLowColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }

        public GradientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
                return;
            e.Graphics.SmoothingMode = AntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
            using (var pincel = new LinearGradientBrush(ClientRectangle, GradientHighColor, GradientLowColor, GradientMode))
                e.Graphics.FillRectangle(pincel, ClientRectangle);
        }
    }
}
