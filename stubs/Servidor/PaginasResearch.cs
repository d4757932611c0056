// Part of the portal server stand-in (stubs/Servidor): the portal pages of the market analyses, the
// financial indices, the latest research reports and the research presentation for non-subscribers,
// computed from dados/analises.csv, indices.csv, relatorios.csv and research.csv.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Servidor
{
    public static class PaginasResearch
    {
        static readonly CultureInfo br = new CultureInfo("pt-BR");

        static byte[] Html(string titulo, string corpo, out string tipo)
        {
            tipo = "text/html; charset=utf-8";
            return Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"><title>" + titulo + "</title>" +
                "<style>body{font-family:Verdana;font-size:9pt}h1{color:#183e72;font-size:13pt}" +
                "th{background:#e4ecf7}td,th{border:1px solid #95aec9;padding:2px 6px}table{border-collapse:collapse}</style>" +
                "</head><body><h1>" + titulo + "</h1>" + corpo + "</body></html>");
        }

        static string H(string texto)
        {
            return texto.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        static string Quando(string data)
        {
            return Dados.Data(data).ToString("dd/MM/yyyy HH:mm");
        }

        // analise.asp?mercado=N: the latest analysis of market N, then the earlier ones.
        [Pagina("/analise.asp")]
        public static byte[] Analise(NameValueCollection parametros, out string tipo)
        {
            var analises = Dados.Ler("analises.csv").Where(l => l[0] == parametros["mercado"]).OrderByDescending(l => l[2]).ToList();
            if (analises.Count == 0)
                return Html("Análise de mercado", "<p>Análise não disponível para este mercado.</p>", out tipo);
            var corpo = new StringBuilder();
            corpo.Append("<h2>" + H(analises[0][3]) + "</h2><p><i>" + Quando(analises[0][2]) + "</i></p><p>" + H(analises[0][4]) + "</p>");
            if (analises.Count > 1) corpo.Append("<h3>Análises anteriores</h3>");
            foreach (var a in analises.Skip(1))
                corpo.Append("<p><b>" + Quando(a[2]) + " - " + H(a[3]) + "</b><br>" + H(a[4]) + "</p>");
            return Html("Análise de mercado: " + H(analises[0][1]), corpo.ToString(), out tipo);
        }

        // indices.asp: each index's last value, the one before it and the change (in percentage points for
        // rates given in %, in % otherwise).
        [Pagina("/indices.asp")]
        public static byte[] Indices(NameValueCollection parametros, out string tipo)
        {
            var corpo = new StringBuilder("<table><tr><th>Índice</th><th>Data</th><th>Último</th><th>Anterior</th><th>Variação</th></tr>");
            foreach (var g in Dados.Ler("indices.csv").GroupBy(l => l[0]))
            {
                var ultimas = g.OrderByDescending(l => l[2]).Take(2).ToList();
                decimal valor = Dados.Numero(ultimas[0][3]), anterior = Dados.Numero(ultimas[ultimas.Count - 1][3]);
                bool taxa = ultimas[0][1].StartsWith("%");
                string variacao = taxa ? (valor - anterior).ToString("+0.00;-0.00;0.00", br) + " p.p."
                                       : ((valor / anterior - 1) * 100).ToString("+0.00;-0.00;0.00", br) + "%";
                corpo.Append("<tr><td>" + H(g.Key) + " (" + H(ultimas[0][1]) + ")</td><td>" + Dados.Data(ultimas[0][2]).ToString("dd/MM/yyyy") +
                             "</td><td>" + valor.ToString("#,##0.00##", br) + "</td><td>" + anterior.ToString("#,##0.00##", br) +
                             "</td><td>" + variacao + "</td></tr>");
            }
            return Html("Índices financeiros", corpo + "</table>", out tipo);
        }

        // research/ultimos.asp?inicio=yyyy-MM-dd&fim=yyyy-MM-dd&texto=...: the reports of the period whose
        // title, category or summary hold the text, newest first. A period of one day (or none) asks for
        // the latest ones: the 10 newest up to that day.
        [Pagina("/research/ultimos.asp")]
        public static byte[] Ultimos(NameValueCollection parametros, out string tipo)
        {
            DateTime inicio, fim;
            bool periodo = DateTime.TryParseExact(parametros["inicio"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out inicio)
                         & DateTime.TryParseExact(parametros["fim"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fim);
            string texto = parametros["texto"] ?? "";
            var relatorios = Dados.Ler("relatorios.csv")
                .Where(l => texto == "" || (l[1] + " " + l[2] + " " + l[3]).IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderByDescending(l => l[0]).ToList();
            string titulo;
            if (periodo && inicio < fim)
            {
                relatorios = relatorios.Where(l => Dados.Data(l[0]) >= inicio && Dados.Data(l[0]) <= fim).ToList();
                titulo = "Relatórios de " + inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
            }
            else
            {
                relatorios = relatorios.Where(l => !periodo || Dados.Data(l[0]) <= fim).Take(10).ToList();
                titulo = "Últimos relatórios";
            }
            var corpo = new StringBuilder("<p>" + relatorios.Count + " relatório(s)" + (texto == "" ? "" : " com \"" + H(texto) + "\"") + ".</p>");
            foreach (var r in relatorios)
                corpo.Append("<p><b>" + Dados.Data(r[0]).ToString("dd/MM/yyyy") + " - " + H(r[1]) + ": " + H(r[2]) + "</b><br>" + H(r[3]) + "</p>");
            return Html(titulo, corpo.ToString(), out tipo);
        }

        // research/padrao.asp: what the research subscription holds (the historical series by data type and
        // the titles of the latest reports), shown to a user without it.
        [Pagina("/research/padrao.asp")]
        public static byte[] Padrao(NameValueCollection parametros, out string tipo)
        {
            var corpo = new StringBuilder("<p>Este conteúdo é exclusivo para assinantes do Research. A assinatura inclui:</p><ul>");
            foreach (var g in Dados.Ler("research.csv").Where(l => l[1] != "").GroupBy(l => l[0]))
                corpo.Append("<li>" + H(g.Key) + ": " + g.Count() + " séries históricas de " + string.Join(", ", g.Select(l => H(l[1])).Distinct()) + "</li>");
            corpo.Append("</ul><p>Relatórios publicados recentemente:</p><ul>");
            foreach (var r in Dados.Ler("relatorios.csv").OrderByDescending(l => l[0]).Take(5))
                corpo.Append("<li>" + Dados.Data(r[0]).ToString("dd/MM/yyyy") + " - " + H(r[2]) + "</li>");
            corpo.Append("</ul><p>Para assinar, fale com o Suporte Online (F1).</p>");
            return Html("Research", corpo.ToString(), out tipo);
        }
    }
}
