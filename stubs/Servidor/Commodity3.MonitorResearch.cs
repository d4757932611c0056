// Part of the portal server stand-in (stubs/Servidor): the Commodity3 service's quote in force today (for the
// market lock monitor), research sheet (historical data of a data type, source and product) and wholesale
// quotes of cattle, pigs and poultry, computed from Dados, dados/research.csv and dados/atacado.csv.
using System;
using System.Data;
using System.Linq;

namespace Servidor
{
    public partial class Commodity3
    {
        // The quote in reais in force today of a commodity in a UF (0 when it is not quoted there).
        public decimal getCotacaoHoje(cliCommodity com)
        {
            return Dados.Cotacao(Dados.Serie(com.nome, com.uf, false), DateTime.Today);
        }

        // Table "dados": one row per period with the value and its change on the previous period (%);
        // table "resumo": the unit and the minimum, maximum and mean. Both empty for an unknown series.
        public DataSet getDadosHistoricos(string tipo, string fonte, string produto)
        {
            var ds = new DataSet("research");
            DataTable dados = ds.Tables.Add("dados");
            dados.Columns.Add("periodo", typeof(string));
            dados.Columns.Add("valor", typeof(decimal));
            dados.Columns.Add("variacao", typeof(decimal));
            DataTable resumo = ds.Tables.Add("resumo");
            resumo.Columns.Add("unidade", typeof(string));
            resumo.Columns.Add("minima", typeof(decimal));
            resumo.Columns.Add("maxima", typeof(decimal));
            resumo.Columns.Add("media", typeof(decimal));
            var linhas = Dados.Ler("research.csv");
            string[] serie = linhas.FirstOrDefault(l => l[0] == tipo && l[1] == fonte && l[2] == produto && fonte != "");
            if (serie == null) return ds;
            string[] periodos = linhas.First(l => l[0] == tipo && l[1] == "")[4].Split(' ');
            decimal[] valores = serie[4].Split(' ').Select(Dados.Numero).ToArray();
            for (int i = 0; i < valores.Length; i++)
                dados.Rows.Add(periodos[i], valores[i], i == 0 ? 0 : Math.Round((valores[i] / valores[i - 1] - 1) * 100, 2));
            resumo.Rows.Add(serie[3], valores.Min(), valores.Max(), Math.Round(valores.Average(), 2));
            return ds;
        }

        // One row per product: its group, unit, the date and value of its last quote, the quote before it
        // and the change between them (%).
        public DataSet getMercadoAtacadista()
        {
            var ds = new DataSet("atacado");
            DataTable dt = ds.Tables.Add("cotacao");
            dt.Columns.Add("grupo", typeof(string));
            dt.Columns.Add("produto", typeof(string));
            dt.Columns.Add("unidade", typeof(string));
            dt.Columns.Add("data", typeof(DateTime));
            dt.Columns.Add("valor", typeof(decimal));
            dt.Columns.Add("anterior", typeof(decimal));
            dt.Columns.Add("variacao", typeof(decimal));
            foreach (var g in Dados.Ler("atacado.csv").GroupBy(l => l[1]))
            {
                var ultimas = g.OrderBy(l => l[3]).Reverse().Take(2).ToList();
                decimal valor = Dados.Numero(ultimas[0][4]);
                decimal anterior = ultimas.Count > 1 ? Dados.Numero(ultimas[1][4]) : valor;
                dt.Rows.Add(ultimas[0][0], g.Key, ultimas[0][2], Dados.Data(ultimas[0][3]), valor, anterior,
                            Math.Round((valor / anterior - 1) * 100, 2));
            }
            return ds;
        }
    }
}
