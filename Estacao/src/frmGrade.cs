/*
 * Base for task windows that show a SourceGrid filling the area below the title. Subclasses call
 * cabecalho first, to size the grid and write the title row, and then fill rows 1 onward.
 */
namespace Estacao
{
    /// <summary>
    /// A task window with a grid under its title.
    /// </summary>
    public abstract class frmGrade : frmTarefa
    {
        protected SourceGrid.Grid grade;

        public frmGrade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// linhas counts the title row; one column per title, with its width.
        /// </summary>
        protected void cabecalho(int linhas, string[] titulos, int[] larguras)
        {
            // The grid takes exactly these counts, so cabecalho must run before any row is
            // written. larguras needs at least as many entries as titulos.
            grade.Redim(linhas, titulos.Length);
            for (int co = 0; co < titulos.Length; co++)
            {
                grade[0, co] = Planilha.celulaCabecalho(titulos[co]);
                grade.Columns[co].Width = larguras[co];
            }
        }

        private void InitializeComponent()
        {
            this.grade = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.Transparent;
            this.grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grade.Name = "grade";
            this.grade.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grade.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grade.TabIndex = 1;
            this.grade.TabStop = true;
            this.grade.ToolTipText = "";
            // 
            // frmGrade
            // 
            this.Controls.Add(this.grade);
            this.grade.BringToFront();
            this.Name = "frmGrade";
            this.ResumeLayout(false);
        }
    }
}
