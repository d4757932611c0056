using System.Drawing;

namespace Estacao
{
    /// <summary>
    /// Cell views of the market lock, historical data, wholesale market, forecast, trading hours and
    /// CBOT grids.
    /// </summary>
    static class Celulas
    {
        /// <summary>
        /// -1 red (a fall, or below the lock), 1 green (a rise, or above it), 0 in config.Default's cell colours.
        /// </summary>
        public static SourceGrid.Cells.Views.Cell modelo(int estado)
        {
            SourceGrid.Cells.Views.Cell cel = new SourceGrid.Cells.Views.Cell();
            cel.Border = Planilha.celulaBorda();
            cel.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            cel.Font = config.Default.planilhaCelulaFonte;
            cel.BackColor = estado < 0 ? Color.Red : estado > 0 ? Color.Green : config.Default.planilhaCelulaCorFundo;
            cel.ForeColor = estado != 0 ? Color.White : config.Default.planilhaCelulaCorFonte;
            return cel;
        }

        public static SourceGrid.Cells.Cell celula(string texto, SourceGrid.Cells.Views.Cell view)
        {
            SourceGrid.Cells.Cell cel = new SourceGrid.Cells.Cell(texto);
            cel.View = view;
            return cel;
        }

        public static SourceGrid.Cells.Views.Cell destaque()
        {
            SourceGrid.Cells.Views.Cell cel = new SourceGrid.Cells.Views.Cell();
            cel.Border = Planilha.celulaBorda();
            cel.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            cel.Font = config.Default.planilhaDestaqueFonte;
            cel.BackColor = config.Default.planilhaDestaqueCorFundo;
            cel.ForeColor = config.Default.planilhaDestaqueCorFonte;
            return cel;
        }
    }
}
