// Part of the portal server stand-in (stubs/Servidor): reads the data files of dados/ (CSV, ';'-separated,
// first line a header, numbers and dates invariant) that the services compute their answers from. A dated
// file reads shifted forward by the whole weeks passed since its last date (today it reads as it is, and
// weekdays keep their place) and without what is dated after now; noticias.csv counts days back from today.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Servidor
{
    public static class Dados
    {
        public static string Caminho(string arquivo)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados", arquivo);
        }

        // The date column of each dated file; futuros.csv has its dates in the header, from column 2 on.
        static readonly Dictionary<string, int> colunaData = new Dictionary<string, int>
        {
            { "cotacoes.csv", 0 }, { "atacado.csv", 3 }, { "analises.csv", 2 }, { "indices.csv", 2 }, { "relatorios.csv", 0 }
        };

        public static string[] Cabecalho(string arquivo)
        {
            string[] cabecalho = File.ReadLines(Caminho(arquivo)).First().Split(';');
            if (arquivo != "futuros.csv") return cabecalho;
            int dias = Semanas(cabecalho.Skip(2));
            return cabecalho.Select((c, i) => i < 2 ? c : Somar(c, dias)).ToArray();
        }

        public static List<string[]> Ler(string arquivo)
        {
            var linhas = File.ReadLines(Caminho(arquivo)).Skip(1).Where(l => l.Length > 0).Select(l => l.Split(';')).ToList();
            if (arquivo == "noticias.csv") return linhas.Where(n => DataNoticia(n) <= DateTime.Now).ToList();
            int c;
            if (!colunaData.TryGetValue(arquivo, out c)) return linhas;
            int dias = Semanas(linhas.Select(l => l[c]));
            foreach (string[] l in linhas) l[c] = Somar(l[c], dias);
            return linhas.Where(l => Data(l[c]) <= DateTime.Now).ToList();
        }

        // Days in the whole weeks passed since the last of the dates.
        static int Semanas(IEnumerable<string> datas)
        {
            return Math.Max(0, (DateTime.Today - datas.Max(d => Data(d)).Date).Days / 7 * 7);
        }

        static string Somar(string data, int dias)
        {
            return Data(data).AddDays(dias).ToString(data.Length > 10 ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static decimal Numero(string texto)
        {
            return decimal.Parse(texto, CultureInfo.InvariantCulture);
        }

        public static DateTime Data(string texto)
        {
            return DateTime.ParseExact(texto, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        // noticias.csv: dias back from today, at hora.
        public static DateTime DataNoticia(string[] n)
        {
            return DateTime.Today.AddDays(-int.Parse(n[2])) + TimeSpan.Parse(n[3], CultureInfo.InvariantCulture);
        }

        // Trading and support hours in the data files are Brasília times.
        public static DateTime AgoraEmBrasilia()
        {
            return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, "America/Sao_Paulo");
        }

        // commodities.csv: nome;unidade;uf;fator (one line per commodity and UF; uf empty for a national quote)
        public static List<string[]> Commodities()
        {
            return Ler("commodities.csv");
        }

        // Quotes of a commodity in a UF, by date: cotacoes.csv holds the reference quote in reais by date
        // and commodity; the UF's quote is it times the UF's factor, and in dollars it is divided by the
        // "Dólar (Comercial)" quote of the same date. Empty when the commodity is not quoted in that UF.
        public static List<KeyValuePair<DateTime, decimal>> Serie(string nome, string uf, bool emDolar)
        {
            var serie = new List<KeyValuePair<DateTime, decimal>>();
            string[] par = Commodities().FirstOrDefault(c => c[0] == nome && c[2] == (uf ?? ""));
            if (par == null) return serie;
            decimal fator = Numero(par[3]);
            string[] cabecalho = Cabecalho("cotacoes.csv");
            int coluna = Array.IndexOf(cabecalho, nome), dolar = Array.IndexOf(cabecalho, "Dólar (Comercial)");
            foreach (string[] linha in Ler("cotacoes.csv"))
            {
                decimal valor = fator == 1 ? Numero(linha[coluna]) : Math.Round(Numero(linha[coluna]) * fator, 2);
                if (emDolar) valor = Math.Round(valor / Numero(linha[dolar]), 2);
                serie.Add(new KeyValuePair<DateTime, decimal>(Data(linha[0]), valor));
            }
            return serie;
        }

        // The quote in force on a day: the last one on or before it (0 when there is none).
        public static decimal Cotacao(List<KeyValuePair<DateTime, decimal>> serie, DateTime dia)
        {
            return serie.Where(p => p.Key <= dia).Select(p => p.Value).LastOrDefault();
        }
    }
}
