// Part of the portal server stand-in (stubs/Servidor): the Futuros service, the closing of the futures
// contracts of an exchange code (setId, then listar), from dados/futuros.csv (codigo;contrato;closing
// prices by date). Other parts of the service may live in other files of this partial class.
using System;
using System.Data;
using System.Linq;

namespace Servidor
{
    public partial class Futuros
    {
        int id;

        public bool setId(int novoId)
        {
            id = novoId;
            return Dados.Ler("futuros.csv").Any(f => f[0] == id.ToString());
        }

        // Each contract's last closing and the one before it (the two last dates up to today), with the
        // variation in percent and the difference.
        public DataSet listar()
        {
            var ds = new DataSet("futuros");
            DataTable dt = ds.Tables.Add("futuro");
            dt.Columns.Add("contrato", typeof(string));
            dt.Columns.Add("dataUltimo", typeof(string));
            dt.Columns.Add("valorUltimo", typeof(decimal));
            dt.Columns.Add("dataAnterior", typeof(string));
            dt.Columns.Add("valorAnterior", typeof(decimal));
            dt.Columns.Add("variacao", typeof(decimal));
            dt.Columns.Add("diferenca", typeof(decimal));
            string[] cabecalho = Dados.Cabecalho("futuros.csv");
            int ultimo = Enumerable.Range(2, cabecalho.Length - 2).Last(i => Dados.Data(cabecalho[i]) <= DateTime.Today), anterior = ultimo - 1;
            foreach (string[] f in Dados.Ler("futuros.csv").Where(f => f[0] == id.ToString()))
            {
                decimal vUlt = Dados.Numero(f[ultimo]), vAnt = Dados.Numero(f[anterior]);
                dt.Rows.Add(f[1], Dados.Data(cabecalho[ultimo]).ToString("dd/MM/yyyy"), vUlt, Dados.Data(cabecalho[anterior]).ToString("dd/MM/yyyy"), vAnt,
                    Math.Round((vUlt / vAnt - 1) * 100, 2), vUlt - vAnt);
            }
            return ds;
        }
    }
}
