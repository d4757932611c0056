// Part of the portal server stand-in (stubs/Servidor): the Futuros service's Chicago Board of Trade
// quotes with a 10-minute delay (listarCbot) and the exchanges' trading hours (listarHorarios). Hours
// (Brasília time) come from dados/horarios.csv; the commodity codes, their session and contracts from
// dados/cbot.csv, the previous settlement from dados/futuros.csv (the closing codes) or cbot.csv. The
// session's prices are a deterministic walk from the previous settlement, one step each 5 minutes of
// trading up to 10 minutes ago, ending at the session's settlement when futuros.csv has it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Servidor
{
    public partial class Futuros
    {
        public DataSet listarCbot(int commodity)
        {
            var ds = new DataSet("cbot");
            DataTable dt = ds.Tables.Add("cotacao");
            dt.Columns.Add("contrato", typeof(string));
            dt.Columns.Add("hora", typeof(DateTime));
            dt.Columns.Add("ultimo", typeof(decimal));
            dt.Columns.Add("variacao", typeof(decimal));
            dt.Columns.Add("abertura", typeof(decimal));
            dt.Columns.Add("maxima", typeof(decimal));
            dt.Columns.Add("minima", typeof(decimal));
            dt.Columns.Add("anterior", typeof(decimal));
            string[] m = Dados.Ler("cbot.csv").FirstOrDefault(c => c[0] == commodity.ToString());
            if (m == null) return ds;
            List<string[]> sessoes = Dados.Ler("horarios.csv").Where(h => h[0] == "CBOT" && h[1] == m[1] && h[2] == m[2]).ToList();
            DateTime agora = Dados.AgoraEmBrasilia().AddMinutes(-10), pregao = agora.Date.AddDays(1);
            while (!DiaUtil(pregao) || sessoes.Min(s => Sessao(pregao, s)[0]) > agora) pregao = pregao.AddDays(-1);

            // Contract, previous settlement and, when the data has it, the settlement the session ends at.
            var contratos = new List<decimal[]>();
            var nomes = new List<string>();
            if (m[3] != "")
            {
                string[] cabecalho = Dados.Cabecalho("futuros.csv");
                int coluna = Enumerable.Range(2, cabecalho.Length - 2).Last(i => Dados.Data(cabecalho[i]) < pregao);
                int fechamento = Array.FindIndex(cabecalho, 2, c => Dados.Data(c) == pregao);
                foreach (string[] f in Dados.Ler("futuros.csv").Where(f => f[0] == m[3]))
                {
                    nomes.Add(f[1]);
                    contratos.Add(fechamento < 0 ? new[] { Dados.Numero(f[coluna]) } : new[] { Dados.Numero(f[coluna]), Dados.Numero(f[fechamento]) });
                }
            }
            else
                foreach (string c in m[4].Split(' '))
                {
                    nomes.Add(c.Split('=')[0]);
                    contratos.Add(new[] { Dados.Numero(c.Split('=')[1]) });
                }

            List<DateTime> horas = sessoes.Select(s => Sessao(pregao, s)).OrderBy(s => s[0])
                .SelectMany(s => Enumerable.Range(0, (int)(s[1] - s[0]).TotalMinutes / 5 + 1).Select(i => s[0].AddMinutes(5 * i))).ToList();
            for (int k = 0; k < contratos.Count; k++)
            {
                var sorteio = new Random((pregao - new DateTime(2000, 1, 1)).Days * 1000 + commodity * 37 + k);
                double anterior = (double)contratos[k][0];
                double[] passos = horas.Select(h => (sorteio.NextDouble() - 0.5) * 0.0025).ToArray();
                if (contratos[k].Length > 1)
                {
                    double ajuste = (Math.Log((double)contratos[k][1] / anterior) - passos.Sum()) / passos.Length;
                    passos = passos.Select(p => p + ajuste).ToArray();
                }
                double log = 0, preco = anterior, abertura = 0, maxima = 0, minima = double.MaxValue;
                DateTime hora = pregao;
                for (int i = 0; i < horas.Count && horas[i] <= agora; i++)
                {
                    log += passos[i];
                    preco = anterior * Math.Exp(log);
                    if (abertura == 0) abertura = preco;
                    maxima = Math.Max(maxima, preco);
                    minima = Math.Min(minima, preco);
                    hora = horas[i];
                }
                int casas = anterior < 10 ? 3 : 2;
                dt.Rows.Add(nomes[k], hora, Math.Round((decimal)preco, casas), Math.Round((decimal)((preco / anterior - 1) * 100), 2),
                    Math.Round((decimal)abertura, casas), Math.Round((decimal)maxima, casas), Math.Round((decimal)minima, casas), contratos[k][0]);
            }
            return ds;
        }

        // bolsa: CBOT or BMF. situacao tells whether the session is open now.
        public DataSet listarHorarios(string bolsa)
        {
            var ds = new DataSet("horarios");
            DataTable dt = ds.Tables.Add("horario");
            dt.Columns.Add("mercadoria", typeof(string));
            dt.Columns.Add("pregao", typeof(string));
            dt.Columns.Add("abertura", typeof(string));
            dt.Columns.Add("encerramento", typeof(string));
            dt.Columns.Add("situacao", typeof(string));
            DateTime agora = Dados.AgoraEmBrasilia();
            foreach (string[] h in Dados.Ler("horarios.csv").Where(h => h[0] == bolsa))
            {
                bool aberto = new[] { agora.Date, agora.Date.AddDays(1) }.Any(d => DiaUtil(d) && Sessao(d, h)[0] <= agora && agora <= Sessao(d, h)[1]);
                dt.Rows.Add(h[1], h[2], h[3], h[4], aberto ? "Aberto" : "Fechado");
            }
            return ds;
        }

        static bool DiaUtil(DateTime dia)
        {
            return dia.DayOfWeek != DayOfWeek.Saturday && dia.DayOfWeek != DayOfWeek.Sunday;
        }

        // Start and end of a session (horarios.csv line) of the trading day dia; a session that opens
        // later than it closes starts the evening before.
        static DateTime[] Sessao(DateTime dia, string[] h)
        {
            TimeSpan abre = TimeSpan.Parse(h[3]), fecha = TimeSpan.Parse(h[4]);
            return new[] { dia + abre - (abre > fecha ? TimeSpan.FromDays(1) : TimeSpan.Zero), dia + fecha };
        }
    }
}
