// Part of the portal server stand-in (stubs/Servidor): the Clima service's city list (dados/cidades.csv:
// codigo;uf;nome). Other parts of the service live in other files of this partial class.
using System.Data;

namespace Servidor
{
    public partial class Clima
    {
        public DataSet listarTodasCidades()
        {
            var ds = new DataSet("cidades");
            DataTable dt = ds.Tables.Add("cidade");
            dt.Columns.Add("CODIGO", typeof(int));
            dt.Columns.Add("UF", typeof(string));
            dt.Columns.Add("NOME", typeof(string));
            foreach (string[] c in Dados.Ler("cidades.csv"))
                dt.Rows.Add(int.Parse(c[0]), c[1], c[2]);
            return ds;
        }
    }
}
