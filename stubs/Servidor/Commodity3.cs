// Part of the portal server stand-in (stubs/Servidor): the Commodity3 service, quotes of a commodity in a
// UF over a period (in reais or dollars), the state summary (Agroresumo) and the commodity list, all
// computed from Dados. Other parts of the service may live in other files of this partial class.
using System;
using System.Data;
using System.Linq;

namespace Servidor
{
    public class cliCommodity
    {
        public string nome;
        public string uf;
    }

    public class cliPeriodo
    {
        public DateTime dataInicial;
        public DateTime dataFinal;
    }

    public partial class Commodity3
    {
        public DataSet getCotacoes(cliCommodity com, cliPeriodo per)
        {
            return Cotacoes(com, per, false);
        }

        public DataSet getCotacoesDolar(cliCommodity com, cliPeriodo per)
        {
            return Cotacoes(com, per, true);
        }

        static DataSet Cotacoes(cliCommodity com, cliPeriodo per, bool emDolar)
        {
            var ds = new DataSet("cotacoes");
            DataTable dt = ds.Tables.Add("cotacao");
            // Column 1 is always the quote in reais and column 2 the one in dollars; "valor" is the one asked for.
            dt.Columns.Add("data", typeof(string));
            dt.Columns.Add(emDolar ? "valorReal" : "valor", typeof(decimal));
            dt.Columns.Add(emDolar ? "valor" : "valorDolar", typeof(decimal));
            var reais = Dados.Serie(com.nome, com.uf, false);
            var dolares = Dados.Serie(com.nome, com.uf, true);
            for (int i = 0; i < reais.Count; i++)
                if (reais[i].Key >= per.dataInicial.Date && reais[i].Key <= per.dataFinal)
                    dt.Rows.Add(reais[i].Key.ToString("dd/MM/yyyy"), reais[i].Value, dolares[i].Value);
            return ds;
        }

        // One row per commodity quoted in the UF: its name, the date of its last quote and the quotes in
        // force today, yesterday, 15, 30 and 180 days, 1, 2 and 3 years ago (0 where there is none).
        public DataSet AgroResumo(string uf)
        {
            var ds = new DataSet("agroresumo");
            DataTable dt = ds.Tables.Add("commodity");
            dt.Columns.Add("commodity", typeof(string));
            dt.Columns.Add("hora", typeof(string));
            DateTime hoje = DateTime.Today;
            DateTime[] dias = { hoje, hoje.AddDays(-1), hoje.AddDays(-15), hoje.AddDays(-30), hoje.AddDays(-180), hoje.AddYears(-1), hoje.AddYears(-2), hoje.AddYears(-3) };
            for (int i = 0; i < dias.Length; i++) dt.Columns.Add("valor" + i, typeof(decimal));
            foreach (string[] c in Dados.Commodities().Where(c => c[2] == uf))
            {
                var serie = Dados.Serie(c[0], uf, false);
                DataRow linha = dt.NewRow();
                linha[0] = c[0].Replace(" (Máxima)", "");
                linha[1] = serie.Select(p => p.Key.ToString("dd/MM/yyyy")).LastOrDefault() ?? "";
                for (int i = 0; i < dias.Length; i++) linha[2 + i] = Dados.Cotacao(serie, dias[i]);
                dt.Rows.Add(linha);
            }
            return ds;
        }

        // The commodity list: name, whether it is quoted by UF, and its UFs separated by ';'.
        public DataSet listarCommodities()
        {
            var ds = new DataSet("commodities");
            DataTable dt = ds.Tables.Add("commodity");
            dt.Columns.Add("nome", typeof(string));
            dt.Columns.Add("temUf", typeof(bool));
            dt.Columns.Add("uf", typeof(string));
            foreach (var g in Dados.Commodities().GroupBy(c => c[0]))
            {
                string ufs = string.Join(";", g.Select(c => c[2]));
                dt.Rows.Add(g.Key, ufs != "", ufs);
            }
            return ds;
        }
    }
}
