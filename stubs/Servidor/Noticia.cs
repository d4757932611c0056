// Part of the portal server stand-in (stubs/Servidor): the Noticia service, the news of a section and
// period (or holding a text), paged, and the reading of one item, from dados/noticias.csv
// (id;secao;dias;hora;titulo;texto; dias counts back from today, so the latest news is always recent).
// The page, rows per page, id and item read live in the one instance the dispatcher keeps.
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Servidor
{
    public class Noticia
    {
        static readonly string[] secoes = { "(Todas)", "Pecuária de corte", "Frango", "Agricultura", "Leite", "Suíno" };
        int paginaAtual = 1, linhasPorPagina = 25, numeroLinhas, id;
        string[] noticia;

        // Section 0 is every section; the period counts whole days; the text is sought in the title and
        // the body, case and accents ignored. Newest first; the answer is the current page.
        DataSet listar(int iSecao, DateTime dataInicial, DateTime dataFinal, string texto)
        {
            CompareInfo ci = CultureInfo.InvariantCulture.CompareInfo;
            const CompareOptions op = CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace;
            var lista = Dados.Ler("noticias.csv")
                .Where(n => iSecao == 0 || n[1] == iSecao.ToString())
                .Where(n => Dados.DataNoticia(n).Date >= dataInicial.Date && Dados.DataNoticia(n).Date <= dataFinal.Date)
                .Where(n => texto == null || ci.IndexOf(n[4], texto, op) >= 0 || ci.IndexOf(n[5], texto, op) >= 0)
                .OrderByDescending(Dados.DataNoticia).ToList();
            numeroLinhas = lista.Count;
            var ds = new DataSet("noticias");
            DataTable dt = ds.Tables.Add("noticia");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("data", typeof(DateTime));
            dt.Columns.Add("secao", typeof(string));
            dt.Columns.Add("titulo", typeof(string));
            foreach (string[] n in lista.Skip((paginaAtual - 1) * linhasPorPagina).Take(linhasPorPagina))
                dt.Rows.Add(int.Parse(n[0]), Dados.DataNoticia(n), secoes[int.Parse(n[1])], n[4]);
            return ds;
        }

        public DataSet listarSecaoPeriodo(int iSecao, DateTime dataInicial, DateTime dataFinal)
        {
            return listar(iSecao, dataInicial, dataFinal, null);
        }

        public DataSet listarTextoPeriodo(int iSecao, DateTime dataInicial, DateTime dataFinal, string texto)
        {
            return listar(iSecao, dataInicial, dataFinal, texto ?? "");
        }

        public int getNumeroLinhas()
        {
            return numeroLinhas;
        }

        public int getPaginasTotal()
        {
            return (numeroLinhas + linhasPorPagina - 1) / linhasPorPagina;
        }

        public bool setPaginaAtual(int novaPagina)
        {
            if (novaPagina < 1) return false;
            paginaAtual = novaPagina;
            return true;
        }

        public bool setLinhasPorPagina(int novaLinha)
        {
            if (novaLinha < 1) return false;
            linhasPorPagina = novaLinha;
            return true;
        }

        public bool setId(int novoId)
        {
            id = novoId;
            return Dados.Ler("noticias.csv").Any(n => n[0] == id.ToString());
        }

        public bool ler()
        {
            noticia = Dados.Ler("noticias.csv").FirstOrDefault(n => n[0] == id.ToString());
            return noticia != null;
        }

        public string getTitulo()
        {
            return noticia == null ? "" : noticia[4];
        }

        public DateTime getData()
        {
            return noticia == null ? DateTime.MinValue : Dados.DataNoticia(noticia);
        }

        public string getNomeSecao()
        {
            return noticia == null ? "" : secoes[int.Parse(noticia[1])];
        }

        public string getTexto()
        {
            return noticia == null ? "" : noticia[5];
        }
    }
}
