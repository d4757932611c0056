/*
 * Runs Planilha and funcoes against the server and checks their results against the CSV files
 * under stubs/Servidor/dados. The quotes test rebuilds the expected series from cotacoes.csv,
 * moved in time by the offset Ambiente.Deslocamento gives for the file's last date. It then
 * compares the DataSet and the statistics block of the sheet grid. The city test checks that
 * getCidade writes its cache file and returns the same rows on a second call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace Estacao.Tests
{
    // The program's own code (Planilha, funcoes) through the real proxies against the server stand-in,
    // checked against the stand-in's data files.
    public class ServidorTests
    {
        static string[] Dados(string arquivo)
        {
            return File.ReadAllLines(Path.Combine(Ambiente.Raiz, "stubs", "Servidor", "dados", arquivo));
        }

        [Fact]
        public void CarregarTabelasTrazCotacoesEEstatisticasDoPeriodo()
        {
            Ambiente.Preparar();
            // frmMain's default period, the last seven days.
            DateTime ate = DateTime.Today, de = ate.AddDays(-6);
            // Soja in PR has factor 1 in commodities.csv: its quotes are the Soja column of cotacoes.csv.
            string[] linhas = Dados("cotacoes.csv");
            // The column is found by its header name, so column order in the file does not matter.
            int coluna = Array.IndexOf(linhas[0].Split(';'), "Soja");
            // Only the first ten characters are parsed, as yyyy-MM-dd.
            Func<string, DateTime> data = t => DateTime.ParseExact(t.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            int dias = Ambiente.Deslocamento(data(linhas.Last()));
            var esperado = linhas.Skip(1).Select(l => l.Split(';'))
                .Select(c => new { data = data(c[0]).AddDays(dias), valor = decimal.Parse(c[coluna], CultureInfo.InvariantCulture) })
                .Where(p => p.data >= de && p.data <= ate).ToList();
            // Guards the later Min, Average and First calls, which would fail on an empty list.
            Assert.NotEmpty(esperado);
            var v = esperado.Select(p => p.valor).ToList();

            var planilha = new Planilha();
            planilha.addCommodity("Soja", "PR");
            planilha.setDataInicial(de);
            planilha.setDataFinal(ate);
            planilha.setMoeda(Planilha.TipoMoeda.Real);
            planilha.setTipo(Planilha.TipoPlanilha.Planilha);
            // getErro is shown as the failure message.
            Assert.True(planilha.carregarTabelas(), planilha.getErro());

            DataTable dt = planilha.getDataSet().Tables[0];
            Assert.Equal(esperado.Select(p => p.data.ToString("dd/MM/yyyy")), dt.Rows.Cast<DataRow>().Select(r => (string)r["data"]));
            Assert.Equal(v, dt.Rows.Cast<DataRow>().Select(r => (decimal)r["valor"]));

            var grade = planilha.getFolhaDeDados();
            // Scans column 1 from row 1 for the "Mínima:" label; the six rows from there hold
            // minimum, maximum, average, first, last and change in column 2.
            int minima = Enumerable.Range(1, grade.RowsCount - 1).First(r => grade[r, 1] != null && "Mínima:".Equals(grade[r, 1].Value));
            var estatisticas = new[] { v.Min(), v.Max(), v.Average(), v.First(), v.Last() }.Select(x => ((float)x).ToString("R$ 0.00")).ToList();
            // Change is last over first minus one, in percent: first 100 and last 110 give
            // "10.00%".
            estatisticas.Add(((float)((v.Last() / v.First() - 1) * 100)).ToString("0.00") + "%");
            Assert.Equal(estatisticas, Enumerable.Range(minima, 6).Select(r => grade[r, 2].Value.ToString()));
        }

        [Fact]
        public void CarregarTabelasSemParDaFalsoEErro()
        {
            var planilha = new Planilha();
            // A Planilha with no commodity or period set must fail to load and report the table
            // being loaded.
            Assert.False(planilha.carregarTabelas());
            Assert.StartsWith("Carregando a tabela", planilha.getErro());
        }

        [Fact]
        public void GetCidadeTrazAsCidadesDosDadosEGravaOCache()
        {
            Ambiente.Preparar();
            string cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache", "cidade.xml");
            // Deleting the cache makes the first call fetch from the server and write the file.
            File.Delete(cache);
            List<string> esperado = Dados("cidades.csv").Skip(1).ToList();
            // Rebuilds each row as code;UF;NOME to compare with the CSV lines.
            Func<DataTable, List<string>> cidades = t => t.Rows.Cast<DataRow>().Select(r => r[0] + ";" + r["UF"] + ";" + r["NOME"]).ToList();

            Assert.Equal(esperado, cidades(funcoes.getCidade()));
            Assert.True(File.Exists(cache));
            // With the cache file now present, a second call must return the same cities.
            Assert.Equal(esperado, cidades(funcoes.getCidade()));
        }
    }
}
