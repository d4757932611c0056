using System; using System.Windows.Forms; using Xunit; using System.Collections.Specialized;
namespace Estacao.Tests {
public class ZzRascunho7Tests {
 [Fact] public void Clima() {
  Ambiente.Preparar(); config.Default.Reload();
  var p = new frmMain(); p.Show(); Application.DoEvents();
                config.Default.exibirGrafico = true;
                config.Default.exibirHoje = true;
                config.Default.climaPrevisao = true;
                config.Default.climaHistorico = true;
                config.Default.climaCidade = "87-SP";
                config.Default.exibirAgroresumo = true;
                config.Default.bolsas = new StringCollection { "CBOT?Soja", "CBOT?Milho" };
  var log = new System.Text.StringBuilder();
  AppDomain.CurrentDomain.FirstChanceException += (s, e) => log.AppendLine(e.Exception.GetType().Name + ": " + e.Exception.Message + "\n" + e.Exception.StackTrace);
                p.btnMinhaEstacao_Click(null, null);
  foreach (Form f in p.MdiChildren) log.AppendLine("FILHA " + f.GetType().Name); log.AppendLine("STATUS " + ((Control)p.GetType().GetField("status", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(p)).Text + " / " + p.lblStatus.Text + " " + config.Default.climaPrevisao); System.IO.File.WriteAllText("/tmp/fce7.txt", log.ToString());
  p.Dispose();
 }}}
