// Part of the portal server stand-in (stubs/Servidor): the Clima service's forecast and history of a city
// (previsao, historico) and the weather map and road map images the portal served. The weather of a city
// and day is computed from its climate normals (dados/clima.csv: January and July means, a seasonal cosine
// between them) with a deterministic variation smooth in space (value noise by day), so nearby cities share
// the same weather; roads come from dados/rodovias.csv (federal highways as lists of city codes).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Servidor
{
    public partial class Clima
    {
        // cidade: "<codigo>-<UF>" as the client builds it from listarTodasCidades.
        public DataSet previsao(string cidade)
        {
            Local local;
            DataSet ds = Cidade(cidade, out local);
            DataTable dt = ds.Tables.Add("previsao");
            dt.Columns.Add("data", typeof(DateTime));
            dt.Columns.Add("condicao", typeof(string));
            dt.Columns.Add("tempMinima", typeof(decimal));
            dt.Columns.Add("tempMaxima", typeof(decimal));
            dt.Columns.Add("chuva", typeof(decimal));
            dt.Columns.Add("probabilidade", typeof(int));
            dt.Columns.Add("umidadeMinima", typeof(int));
            dt.Columns.Add("umidadeMaxima", typeof(int));
            for (int i = 0; i < 5; i++)
            {
                Tempo t = local.Dia(DateTime.Today.AddDays(i));
                dt.Rows.Add(t.Data, t.Condicao, t.Minima, t.Maxima, t.Chuva, t.Probabilidade, t.UmidadeMinima, t.UmidadeMaxima);
            }
            return ds;
        }

        // Days of the period up to today.
        public DataSet historico(string cidade, DateTime dataInicial, DateTime dataFinal)
        {
            Local local;
            DataSet ds = Cidade(cidade, out local);
            DataTable dt = ds.Tables.Add("historico");
            dt.Columns.Add("data", typeof(DateTime));
            dt.Columns.Add("tempMinima", typeof(decimal));
            dt.Columns.Add("tempMaxima", typeof(decimal));
            dt.Columns.Add("chuva", typeof(decimal));
            for (DateTime d = dataInicial.Date; d <= dataFinal.Date && d <= DateTime.Today; d = d.AddDays(1))
            {
                Tempo t = local.Dia(d);
                dt.Rows.Add(t.Data, t.Minima, t.Maxima, t.Chuva);
            }
            return ds;
        }

        static DataSet Cidade(string cidade, out Local local)
        {
            string[] partes = (cidade ?? "").Split('-');
            local = Locais().FirstOrDefault(l => partes.Length == 2 && l.Codigo == partes[0] && l.Uf == partes[1]);
            if (local == null) throw new ArgumentException("Cidade desconhecida: " + cidade);
            var ds = new DataSet("clima");
            DataTable dt = ds.Tables.Add("cidade");
            dt.Columns.Add("codigo", typeof(int));
            dt.Columns.Add("nome", typeof(string));
            dt.Columns.Add("uf", typeof(string));
            dt.Rows.Add(int.Parse(local.Codigo), local.Nome, local.Uf);
            return ds;
        }

        class Tempo
        {
            public DateTime Data;
            public string Condicao;
            public decimal Minima, Maxima, Chuva;
            public int Probabilidade, UmidadeMinima, UmidadeMaxima;
            public double Nuvens;
        }

        class Local
        {
            public string Codigo, Uf, Nome;
            public double Lat, Lon;
            public double[] Normal; // tminJan, tminJul, tmaxJan, tmaxJul, chuvaJan, chuvaJul, umidJan, umidJul

            double Sazonal(int i, DateTime d)
            {
                return (Normal[i] + Normal[i + 1]) / 2 + (Normal[i] - Normal[i + 1]) / 2 * Math.Cos(2 * Math.PI * (d.DayOfYear - 15) / 365.25);
            }

            // Value noise in [0,1): hashed values on a 3-degree grid, interpolated bilinearly.
            double Campo(DateTime d, int k)
            {
                double x = Lon / 3, y = Lat / 3, fx = x - Math.Floor(x), fy = y - Math.Floor(y);
                int ix = (int)Math.Floor(x), iy = (int)Math.Floor(y), dia = (d - new DateTime(2000, 1, 1)).Days;
                return (Hash(ix, iy, dia, k) * (1 - fx) + Hash(ix + 1, iy, dia, k) * fx) * (1 - fy)
                    + (Hash(ix, iy + 1, dia, k) * (1 - fx) + Hash(ix + 1, iy + 1, dia, k) * fx) * fy;
            }

            static double Hash(int x, int y, int dia, int k)
            {
                unchecked
                {
                    uint h = (uint)(x * 73856093) ^ (uint)(y * 19349663) ^ (uint)(dia * 83492791) ^ (uint)(k * 2654435761);
                    h ^= h >> 13; h *= 0x5bd1e995; h ^= h >> 15;
                    return (h % 10000) / 10000.0;
                }
            }

            public Tempo Dia(DateTime d)
            {
                double chuvaMes = Sazonal(4, d), p = Math.Min(0.9, 0.05 + chuvaMes / 300);
                bool chove = Campo(d, 1) < p;
                double chuva = chove ? chuvaMes / (30 * p) * (0.3 + 1.4 * Campo(d, 2)) : 0;
                double anomalia = (Campo(d, 3) - 0.5) * 4, umidade = Sazonal(6, d), nuvens = Campo(d, 4);
                var t = new Tempo { Data = d.Date };
                t.Minima = (decimal)Math.Round(Sazonal(0, d) + anomalia, 1);
                t.Maxima = (decimal)Math.Round(Sazonal(2, d) + anomalia - (chove ? 2 : 0), 1);
                t.Chuva = (decimal)Math.Round(chuva, 1);
                t.Probabilidade = (int)Math.Round(chove ? 60 + 40 * p : 40 * p);
                t.UmidadeMaxima = (int)Math.Min(100, umidade + 15 + (chove ? 5 : 0));
                t.UmidadeMinima = (int)Math.Max(10, umidade - 25 + (chove ? 10 : 0));
                t.Condicao = chove ? (chuva >= 10 ? "Chuva forte" : "Pancadas de chuva") : nuvens < p ? "Nublado" : nuvens < 0.5 + p / 2 ? "Sol entre nuvens" : "Sol";
                t.Nuvens = chove ? 0.8 + 0.2 * Campo(d, 2) : nuvens < p ? 0.6 : nuvens < 0.5 + p / 2 ? 0.3 : 0.05;
                return t;
            }
        }

        static List<Local> locais;

        static List<Local> Locais()
        {
            if (locais == null)
            {
                var cidades = Dados.Ler("cidades.csv").ToDictionary(c => c[0]);
                locais = Dados.Ler("clima.csv").Select(c => new Local
                {
                    Codigo = c[0], Uf = cidades[c[0]][1], Nome = cidades[c[0]][2],
                    Lat = (double)Dados.Numero(c[1]), Lon = (double)Dados.Numero(c[2]),
                    Normal = c.Skip(3).Select(v => (double)Dados.Numero(v)).ToArray()
                }).ToList();
            }
            return locais;
        }

        static readonly Dictionary<string, string> regioes = new Dictionary<string, string>
        {
            { "BR", "Brasil" }, { "CO", "Centro-Oeste:DF GO MT MS" }, { "NE", "Nordeste:AL BA CE MA PB PE PI RN SE" },
            { "NO", "Norte:AC AM AP PA RO RR TO" }, { "SE", "Sudeste:ES MG RJ SP" }, { "SU", "Sul:PR RS SC" }
        };

        // Equirectangular frame around the given cities: margin and minimum span in degrees, width in pixels.
        class Moldura
        {
            public double Oeste, Norte, Escala;
            public int Largura, Altura;
            public const int Topo = 30;

            public Moldura(IEnumerable<Local> cidades, double margem, double vao, int largura)
            {
                double o = cidades.Min(c => c.Lon), l = cidades.Max(c => c.Lon), s = cidades.Min(c => c.Lat), n = cidades.Max(c => c.Lat);
                double folgaX = Math.Max(margem, (vao - (l - o)) / 2), folgaY = Math.Max(margem, (vao - (n - s)) / 2);
                Oeste = o - folgaX; Norte = n + folgaY;
                Largura = largura;
                Escala = largura / (l - o + 2 * folgaX);
                Altura = (int)((n - s + 2 * folgaY) * Escala);
            }

            public PointF Ponto(double lat, double lon)
            {
                return new PointF((float)((lon - Oeste) * Escala), (float)(Topo + (Norte - lat) * Escala));
            }
        }

        static byte[] Png(Bitmap imagem)
        {
            var m = new MemoryStream();
            imagem.Save(m, ImageFormat.Png);
            imagem.Dispose();
            return m.ToArray();
        }

        static readonly Font fonte = new Font(FontFamily.GenericSansSerif, 7.5f), fonteTitulo = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);

        // The map of today's weather of a region (regiao: BR, CO, NE, NO, SE, SU) for rain (prec), clouds
        // (sat), minimum (tmin) or maximum (tmax) temperature: each cell near a city takes the
        // inverse-distance-weighted value of the cities, coloured by class.
        [Pagina("/clima/mapa")]
        public static byte[] MapaClima(NameValueCollection parametros, out string tipo)
        {
            tipo = "image/png";
            string regiao = parametros["regiao"] ?? "", mapa = parametros["mapa"] ?? "";
            string[] mapas = { "prec", "sat", "tmin", "tmax" };
            if (!regioes.ContainsKey(regiao) || Array.IndexOf(mapas, mapa) < 0) return null;
            string[] nomeRegiao = regioes[regiao].Split(':');
            List<Local> cidades = Locais().Where(c => nomeRegiao.Length == 1 || nomeRegiao[1].Contains(c.Uf)).ToList();
            DateTime hoje = DateTime.Today;
            List<Tempo> tempos = cidades.Select(c => c.Dia(hoje)).ToList();
            Func<Tempo, double> valor = mapa == "prec" ? (Func<Tempo, double>)(t => (double)t.Chuva)
                : mapa == "sat" ? (t => t.Nuvens) : mapa == "tmin" ? (t => (double)t.Minima) : (Func<Tempo, double>)(t => (double)t.Maxima);
            double[] limites = mapa == "prec" ? new double[] { 0.5, 2, 5, 10, 20, 40 }
                : mapa == "sat" ? new double[] { 0.2, 0.4, 0.6, 0.8 } : new double[] { 8, 12, 16, 20, 24, 28, 32, 36 };
            Color[] cores = mapa == "prec"
                ? new[] { Color.FromArgb(240, 235, 215), Color.FromArgb(190, 230, 250), Color.FromArgb(120, 190, 240), Color.FromArgb(50, 130, 220), Color.FromArgb(20, 70, 190), Color.FromArgb(120, 50, 180), Color.FromArgb(200, 40, 160) }
                : mapa == "sat" ? new[] { Color.FromArgb(40, 50, 70), Color.FromArgb(90, 100, 115), Color.FromArgb(145, 150, 160), Color.FromArgb(200, 200, 205), Color.FromArgb(250, 250, 250) }
                : new[] { Color.FromArgb(40, 60, 200), Color.FromArgb(60, 120, 230), Color.FromArgb(90, 180, 240), Color.FromArgb(120, 210, 160), Color.FromArgb(180, 230, 90), Color.FromArgb(250, 230, 70), Color.FromArgb(250, 170, 50), Color.FromArgb(240, 100, 40), Color.FromArgb(200, 30, 30) };
            string[] titulos = { "Chuva prevista (mm)", "Satélite (nebulosidade)", "Temperatura mínima (°C)", "Temperatura máxima (°C)" };

            var moldura = new Moldura(cidades, 1.5, 0, 520);
            double raio = regiao == "BR" ? 4.5 : 3;
            var imagem = new Bitmap(moldura.Largura, moldura.Altura + Moldura.Topo + 40);
            using (Graphics g = Graphics.FromImage(imagem))
            {
                g.Clear(Color.FromArgb(215, 228, 240));
                const int celula = 6;
                for (int y = Moldura.Topo; y < Moldura.Topo + moldura.Altura; y += celula)
                    for (int x = 0; x < moldura.Largura; x += celula)
                    {
                        double lon = moldura.Oeste + (x + celula / 2.0) / moldura.Escala, lat = moldura.Norte - (y - Moldura.Topo + celula / 2.0) / moldura.Escala;
                        double soma = 0, pesos = 0, menor = double.MaxValue;
                        for (int i = 0; i < cidades.Count; i++)
                        {
                            double d2 = (cidades[i].Lat - lat) * (cidades[i].Lat - lat) + (cidades[i].Lon - lon) * (cidades[i].Lon - lon);
                            menor = Math.Min(menor, d2);
                            soma += valor(tempos[i]) / (d2 + 0.01);
                            pesos += 1 / (d2 + 0.01);
                        }
                        if (menor > raio * raio) continue;
                        int classe = limites.Count(l => soma / pesos >= l);
                        using (var pincel = new SolidBrush(cores[classe]))
                            g.FillRectangle(pincel, x, y, celula, celula);
                    }
                for (int i = 0; i < cidades.Count; i++)
                {
                    PointF p = moldura.Ponto(cidades[i].Lat, cidades[i].Lon);
                    g.FillEllipse(Brushes.Black, p.X - 2, p.Y - 2, 4, 4);
                    if (regiao != "BR") g.DrawString(cidades[i].Nome, fonte, Brushes.Black, p.X + 3, p.Y - 6);
                }
                g.DrawString(titulos[Array.IndexOf(mapas, mapa)] + " - " + nomeRegiao[0] + " - " + hoje.ToString("dd/MM/yyyy"), fonteTitulo, Brushes.Black, 4, 6);
                int topoLegenda = Moldura.Topo + moldura.Altura + 8, passo = moldura.Largura / cores.Length;
                for (int c = 0; c < cores.Length; c++)
                {
                    using (var pincel = new SolidBrush(cores[c]))
                        g.FillRectangle(pincel, 4 + c * passo, topoLegenda, 16, 12);
                    string rotulo = c == 0 ? "< " + limites[0] : c == limites.Length ? ">= " + limites[c - 1] : limites[c - 1] + " a " + limites[c];
                    g.DrawString(rotulo, fonte, Brushes.Black, 22 + c * passo, topoLegenda);
                }
            }
            return Png(imagem);
        }

        // The road map of a state: its cities (bold) and the others in the frame, and the federal highways
        // of dados/rodovias.csv drawn through their cities.
        [Pagina("/mapas/rodoviario")]
        public static byte[] MapaRodoviario(NameValueCollection parametros, out string tipo)
        {
            tipo = "image/png";
            string uf = parametros["uf"];
            List<Local> doEstado = Locais().Where(c => c.Uf == uf).ToList();
            if (doEstado.Count == 0) return null;
            var moldura = new Moldura(doEstado, 1, 4, 520);
            var imagem = new Bitmap(moldura.Largura, moldura.Altura + Moldura.Topo);
            var porCodigo = Locais().ToDictionary(c => c.Codigo);
            using (Graphics g = Graphics.FromImage(imagem))
            using (var caneta = new Pen(Color.FromArgb(200, 40, 40), 2))
            {
                g.Clear(Color.FromArgb(245, 240, 225));
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                foreach (string[] rodovia in Dados.Ler("rodovias.csv"))
                {
                    PointF[] pontos = rodovia.Skip(1).Where(porCodigo.ContainsKey).Select(c => moldura.Ponto(porCodigo[c].Lat, porCodigo[c].Lon)).ToArray();
                    g.DrawLines(caneta, pontos);
                    for (int i = 1; i < pontos.Length; i++)
                    {
                        var meio = new PointF((pontos[i - 1].X + pontos[i].X) / 2, (pontos[i - 1].Y + pontos[i].Y) / 2);
                        if (meio.X < 0 || meio.X > moldura.Largura || meio.Y < Moldura.Topo || meio.Y > Moldura.Topo + moldura.Altura) continue;
                        g.FillRectangle(Brushes.White, meio.X - 20, meio.Y - 7, 40, 13);
                        g.DrawString(rodovia[0], fonte, Brushes.DarkRed, meio.X - 19, meio.Y - 6);
                        break;
                    }
                }
                foreach (Local c in Locais())
                {
                    PointF p = moldura.Ponto(c.Lat, c.Lon);
                    Brush pincel = c.Uf == uf ? Brushes.Black : Brushes.Gray;
                    g.FillEllipse(pincel, p.X - 3, p.Y - 3, 6, 6);
                    g.DrawString(c.Nome, fonte, pincel, p.X + 4, p.Y - 6);
                }
                g.FillRectangle(Brushes.White, 0, 0, moldura.Largura, Moldura.Topo);
                g.DrawString("Mapa rodoviário - " + uf, fonteTitulo, Brushes.Black, 4, 6);
            }
            return Png(imagem);
        }
    }
}
