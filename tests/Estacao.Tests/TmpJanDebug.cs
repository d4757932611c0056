using System; using System.Linq; using System.Windows.Forms; using Xunit;
namespace Estacao.Tests {
public class TmpJanDebug {
  [Fact] public void Dbg() {
    Ambiente.Preparar();
    var p = new frmMain(); p.Show(); Application.DoEvents();
    config.Default.exibirAgroresumo = true; config.Default.agroresumoFiltrar = true; config.Default.agroresumoUf = "Paraná";
    config.Default.climaPrevisao = true; config.Default.climaCidade = "26-GO";
    config.Default.bolsas = new System.Collections.Specialized.StringCollection { "CBOT:Soja - Eletrônico" };
    try { var c = new frmClima(); c.MdiParent = p; c.cidade = "26-GO"; c.Show(); Console.WriteLine("clima ok"); } catch (Exception e) { Console.WriteLine("CLIMA " + e); }
    try { var a = new frmAgroresumo(); a.MdiParent = p; a.Show(); Console.WriteLine("agro ok"); } catch (Exception e) { Console.WriteLine("AGRO " + e); }
    config.Default.Reload();
    p.Dispose();
  }
}}
