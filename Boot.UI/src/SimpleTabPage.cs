using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Boot.UI
{
    /// <summary>A page of a SimpleTabControl; its Text is the tab's caption. A page with TabVisible false has no tab.</summary>
    public class SimpleTabPage : Panel
    {
        bool tabVisible = true;
        internal SimpleTabControl dono;

        [DefaultValue(true)]
        public bool TabVisible
        {
            get { return tabVisible; }
            set
            {
                tabVisible = value;
                dono?.Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            dono?.Invalidate();
        }
    }
}
