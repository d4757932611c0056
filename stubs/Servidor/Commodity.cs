// Part of the portal server stand-in (stubs/Servidor): the Commodity service, statistics of a commodity's
// quotes in a UF over a period, in reais or in dollars (from Dados.Serie).
using System;
using System.Linq;

namespace Servidor
{
    public class StatsCommodity
    {
        public float fMinima;
        public float fMaxima;
        public float fMedia;
        public float fVIni;
        public float fVFin;
        public float fVariacao;
    }

    public class Commodity
    {
        public StatsCommodity Variacoes(string nome, string uf, DateTime dtInicial, DateTime dtFinal)
        {
            return Estatisticas(nome, uf, dtInicial, dtFinal, false);
        }

        public StatsCommodity VariacoesEmDolar(string nome, string uf, DateTime dtInicial, DateTime dtFinal)
        {
            return Estatisticas(nome, uf, dtInicial, dtFinal, true);
        }

        static StatsCommodity Estatisticas(string nome, string uf, DateTime dtInicial, DateTime dtFinal, bool emDolar)
        {
            var valores = Dados.Serie(nome, uf, emDolar).Where(p => p.Key >= dtInicial.Date && p.Key <= dtFinal).Select(p => p.Value).ToList();
            var est = new StatsCommodity();
            if (valores.Count == 0) return est;
            est.fMinima = (float)valores.Min();
            est.fMaxima = (float)valores.Max();
            est.fMedia = (float)Math.Round(valores.Average(), 4);
            est.fVIni = (float)valores.First();
            est.fVFin = (float)valores.Last();
            est.fVariacao = (float)Math.Round((valores.Last() / valores.First() - 1) * 100, 4);
            return est;
        }
    }
}
