// Part of the portal server stand-in (stubs/Servidor): the portal's home page (the day's quotes and the
// latest news, from dados/cotacoes.csv, commodities.csv and noticias.csv) and the subscribers' online
// support page (which channel is open now, from dados/atendimento.csv).
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Servidor
{
    public static class PaginasPortal
    {
        static readonly CultureInfo br = new CultureInfo("pt-BR");

        static byte[] Html(string titulo, string corpo, out string tipo)
        {
            tipo = "text/html; charset=utf-8";
            return Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"><title>" + titulo + "</title></head><body><h1>" +
                                          titulo + "</h1>" + corpo + "</body></html>");
        }

        // inicio.asp: each commodity's last quote (its first UF in commodities.csv) with the change from the
        // one before, and the five latest news items.
        [Pagina("/inicio.asp")]
        public static byte[] Inicio(NameValueCollection parametros, out string tipo)
        {
            var corpo = new StringBuilder("<h2>Cotações</h2><table><tr><th>Commodity</th><th>Data</th><th>Último</th><th>Variação</th></tr>");
            foreach (string[] c in Dados.Commodities().GroupBy(c => c[0]).Select(g => g.First()))
            {
                var serie = Dados.Serie(c[0], c[2], false);
                var ultima = serie[serie.Count - 1];
                decimal anterior = serie[serie.Count - 2].Value;
                corpo.Append("<tr><td>" + c[0] + (c[2] == "" ? "" : " (" + c[2] + ")") + "</td><td>" + ultima.Key.ToString("dd/MM/yyyy") +
                             "</td><td>" + ultima.Value.ToString("#,##0.00##", br) + " " + c[1] + "</td><td>" +
                             ((ultima.Value / anterior - 1) * 100).ToString("+0.00;-0.00;0.00", br) + "%</td></tr>");
            }
            corpo.Append("</table><h2>Últimas notícias</h2><ul>");
            foreach (string[] n in Dados.Ler("noticias.csv").OrderByDescending(Dados.DataNoticia).Take(5))
                corpo.Append("<li>" + Dados.DataNoticia(n).ToString("dd/MM/yyyy HH:mm") + " - " + n[4] + "</li>");
            return Html("Portal do Agronegócio", corpo + "</ul>", out tipo);
        }

        // atendimento.asp?cpf=...: the subscriber, and each channel open now or when it opens next
        // (dias: first-last weekday, 0 = Sunday).
        [Pagina("/atendimento.asp")]
        public static byte[] Atendimento(NameValueCollection parametros, out string tipo)
        {
            string cpf = parametros["cpf"] ?? "";
            var corpo = new StringBuilder(cpf == "" ? "<p>Informe o CPF do assinante nas Opções (Ctrl+O) para ser atendido.</p>"
                                                    : "<p>Assinante: CPF " + System.Net.WebUtility.HtmlEncode(cpf) + "</p>");
            corpo.Append("<table><tr><th>Canal</th><th>Contato</th><th>Horário</th><th>Situação</th></tr>");
            DateTime agora = Dados.AgoraEmBrasilia();
            foreach (string[] c in Dados.Ler("atendimento.csv"))
            {
                int de = int.Parse(c[1].Split('-')[0]), ate = int.Parse(c[1].Split('-')[1]);
                TimeSpan inicio = TimeSpan.Parse(c[2], CultureInfo.InvariantCulture), fim = TimeSpan.Parse(c[3] == "24:00" ? "1.00:00" : c[3], CultureInfo.InvariantCulture);
                Func<DateTime, bool> atende = d => (int)d.DayOfWeek >= de && (int)d.DayOfWeek <= ate;
                string situacao;
                if (atende(agora) && agora.TimeOfDay >= inicio && agora.TimeOfDay < fim)
                    situacao = "Aberto agora";
                else
                {
                    DateTime abre = Enumerable.Range(0, 8).Select(i => agora.Date.AddDays(i) + inicio).First(d => d > agora && atende(d));
                    situacao = "Fechado: abre " + abre.ToString("dddd 'às' HH:mm", br);
                }
                corpo.Append("<tr><td>" + c[0] + "</td><td>" + c[4] + "</td><td>" + (de == ate ? "" : br.DateTimeFormat.AbbreviatedDayNames[de] + " a ") + br.DateTimeFormat.AbbreviatedDayNames[ate] + ", " + c[2] + " às " + c[3] +
                             "</td><td>" + situacao + "</td></tr>");
            }
            return Html("Suporte Online", corpo + "</table>", out tipo);
        }
    }
}
