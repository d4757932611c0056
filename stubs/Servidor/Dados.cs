// Part of the portal server stand-in (stubs/Servidor): reads the data files of dados/ (CSV, ';'-separated,
// first line a header, numbers and dates invariant) that the services compute their answers from.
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

        public static string[] Cabecalho(string arquivo)
        {
            return File.ReadLines(Caminho(arquivo)).First().Split(';');
        }

        public static List<string[]> Ler(string arquivo)
        {
            return File.ReadLines(Caminho(arquivo)).Skip(1).Where(l => l.Length > 0).Select(l => l.Split(';')).ToList();
        }

        public static decimal Numero(string texto)
        {
            return decimal.Parse(texto, CultureInfo.InvariantCulture);
        }

        public static DateTime Data(string texto)
        {
            return DateTime.ParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture);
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
