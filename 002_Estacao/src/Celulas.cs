using System.Drawing;

namespace Estacao
{
    /// <summary>
    /// Células e modelos de célula das grades novas (trava de mercado, dados históricos, mercado
    /// atacadista, previsão do tempo, horários, CBOT).
    /// </summary>
    static class Celulas
    {
        /// <summary>
        /// -1 vermelha (queda, abaixo da trava), 1 verde (alta, acima da trava), 0 nas cores de config.Default.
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
