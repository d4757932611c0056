// Part of the control stand-ins (stubs/Controles): the TextRenderer flags of a ContentAlignment, for the
// controls that draw their own text.
using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
    internal static class Alinhamento
    {
        internal static TextFormatFlags Formato(ContentAlignment alinhamento)
        {
            int a = (int)alinhamento;
            return ((a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : (a & 0x444) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left)
                | ((a & 0x070) != 0 ? TextFormatFlags.VerticalCenter : (a & 0x700) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.Top);
        }
    }
}
