/*
 * Shows a climate map for one region and one map type. Both codes are set from outside and must be
 * in place before the base class calls titulo() and caminho(), because the portal path and the
 * readable title are both built from them.
 */
using System;

namespace Estacao
{
    public class frmClimaMapa : frmImagem
    {
        public string regiao;
        public string mapa;

        public frmClimaMapa()
        {
            InitializeComponent();
        }

        protected override string titulo()
        {
            // Each array alternates code and label, so a label sits at its code's index plus one.
            // For mapa "tmin", IndexOf gives 4 and the title uses "Temperatura mínima" at index 5.
            // An unknown code gives -1, so the array's first code is shown instead.
            string[] regioes = { "BR", "Brasil", "CO", "Centro-Oeste", "NE", "Nordeste", "NO", "Norte", "SE", "Sudeste", "SU", "Sul" };
            string[] mapas = { "prec", "Chuva", "sat", "Satélite", "tmin", "Temperatura mínima", "tmax", "Temperatura máxima" };
            return "Mapa do clima - " + regioes[Array.IndexOf(regioes, regiao) + 1] + " - " + mapas[Array.IndexOf(mapas, mapa) + 1];
        }

        protected override string caminho()
        {
            return "clima/mapa.png?regiao=" + regiao + "&mapa=" + mapa;
        }

        private void InitializeComponent()
        {
            this.falha = "Não foi possível ler o mapa do clima.";
            this.Name = "frmClimaMapa";
            this.Text = "Mapa do clima";
        }
    }
}
