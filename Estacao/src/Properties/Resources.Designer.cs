namespace Estacao.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Estacao.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap about {
            get {
                object obj = ResourceManager.GetObject("about", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap algodao {
            get {
                object obj = ResourceManager.GetObject("algodao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap algodao1 {
            get {
                object obj = ResourceManager.GetObject("algodao1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap arrange {
            get {
                object obj = ResourceManager.GetObject("arrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap atacado_32 {
            get {
                object obj = ResourceManager.GetObject("atacado_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap atacado_52 {
            get {
                object obj = ResourceManager.GetObject("atacado_52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap atendimento {
            get {
                object obj = ResourceManager.GetObject("atendimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap atendimeto2 {
            get {
                object obj = ResourceManager.GetObject("atendimeto2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap bandeira_espanha {
            get {
                object obj = ResourceManager.GetObject("bandeira_espanha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF {
            get {
                object obj = ResourceManager.GetObject("BMF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_açucar {
            get {
                object obj = ResourceManager.GetObject("BMF_açucar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_alcool {
            get {
                object obj = ResourceManager.GetObject("BMF_alcool", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_boi {
            get {
                object obj = ResourceManager.GetObject("BMF_boi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_cafe {
            get {
                object obj = ResourceManager.GetObject("BMF_cafe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_milho {
            get {
                object obj = ResourceManager.GetObject("BMF_milho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_milho1 {
            get {
                object obj = ResourceManager.GetObject("BMF_milho1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BMF_soja {
            get {
                object obj = ResourceManager.GetObject("BMF_soja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDescricoesEixos {
            get {
                object obj = ResourceManager.GetObject("btnDescricoesEixos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnEixos {
            get {
                object obj = ResourceManager.GetObject("btnEixos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnGradeAmbas {
            get {
                object obj = ResourceManager.GetObject("btnGradeAmbas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnGradeHorizontal {
            get {
                object obj = ResourceManager.GetObject("btnGradeHorizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnGradeNenhum {
            get {
                object obj = ResourceManager.GetObject("btnGradeNenhum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnGradeVertical {
            get {
                object obj = ResourceManager.GetObject("btnGradeVertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnGrafico {
            get {
                object obj = ResourceManager.GetObject("btnGrafico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLegenda {
            get {
                object obj = ResourceManager.GetObject("btnLegenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlanilha {
            get {
                object obj = ResourceManager.GetObject("btnPlanilha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnTipoGrafico {
            get {
                object obj = ResourceManager.GetObject("btnTipoGrafico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btntitulo {
            get {
                object obj = ResourceManager.GetObject("btntitulo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap busca_peq {
            get {
                object obj = ResourceManager.GetObject("busca_peq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap calculadora {
            get {
                object obj = ResourceManager.GetObject("calculadora", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap calculadora1 {
            get {
                object obj = ResourceManager.GetObject("calculadora1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap calendario {
            get {
                object obj = ResourceManager.GetObject("calendario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap calendario1 {
            get {
                object obj = ResourceManager.GetObject("calendario1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap calendario11 {
            get {
                object obj = ResourceManager.GetObject("calendario11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap calendario3 {
            get {
                object obj = ResourceManager.GetObject("calendario3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT {
            get {
                object obj = ResourceManager.GetObject("CBOT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_etanol {
            get {
                object obj = ResourceManager.GetObject("CBOT_etanol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_etanol_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_etanol_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_etanol_E1 {
            get {
                object obj = ResourceManager.GetObject("CBOT_etanol_E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_etanol1 {
            get {
                object obj = ResourceManager.GetObject("CBOT_etanol1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_farelo {
            get {
                object obj = ResourceManager.GetObject("CBOT_farelo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_farelo_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_farelo_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_Farelo_E35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_Farelo_E35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_farelo2 {
            get {
                object obj = ResourceManager.GetObject("CBOT_farelo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_farelo35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_farelo35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_milho {
            get {
                object obj = ResourceManager.GetObject("CBOT_milho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_milho_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_milho_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_milho_E1 {
            get {
                object obj = ResourceManager.GetObject("CBOT_milho_E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_milho_E35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_milho_E35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_milho35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_milho35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_milho35x351 {
            get {
                object obj = ResourceManager.GetObject("CBOT_milho35x351", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_oleo {
            get {
                object obj = ResourceManager.GetObject("CBOT_oleo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_oleo_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_oleo_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_oleo_E35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_oleo_E35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_oleo_E35x351 {
            get {
                object obj = ResourceManager.GetObject("CBOT_oleo_E35x351", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_oleo1 {
            get {
                object obj = ResourceManager.GetObject("CBOT_oleo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_oleo35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_oleo35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja_AS {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja_AS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja_AS_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja_AS_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja_AS1 {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja_AS1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja_E35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja_E35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja_E35x351 {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja_E35x351", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja1 {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja2 {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_soja35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_soja35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_sojaAS {
            get {
                object obj = ResourceManager.GetObject("CBOT_sojaAS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_sojaAS_E35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_sojaAS_E35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_sojaAS_E35x351 {
            get {
                object obj = ResourceManager.GetObject("CBOT_sojaAS_E35x351", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_sojaAS_E35x352 {
            get {
                object obj = ResourceManager.GetObject("CBOT_sojaAS_E35x352", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_sojaAS35x35 {
            get {
                object obj = ResourceManager.GetObject("CBOT_sojaAS35x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_trigo {
            get {
                object obj = ResourceManager.GetObject("CBOT_trigo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT_trigo_E {
            get {
                object obj = ResourceManager.GetObject("CBOT_trigo_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CBOT1 {
            get {
                object obj = ResourceManager.GetObject("CBOT1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap clima {
            get {
                object obj = ResourceManager.GetObject("clima", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap clima1 {
            get {
                object obj = ResourceManager.GetObject("clima1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap clima2 {
            get {
                object obj = ResourceManager.GetObject("clima2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap clima21 {
            get {
                object obj = ResourceManager.GetObject("clima21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap clima4 {
            get {
                object obj = ResourceManager.GetObject("clima4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap close1 {
            get {
                object obj = ResourceManager.GetObject("close1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap close24x24 {
            get {
                object obj = ResourceManager.GetObject("close24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap contato {
            get {
                object obj = ResourceManager.GetObject("contato", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap converter {
            get {
                object obj = ResourceManager.GetObject("converter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap fechar {
            get {
                object obj = ResourceManager.GetObject("fechar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap fill {
            get {
                object obj = ResourceManager.GetObject("fill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap fundo_barra {
            get {
                object obj = ResourceManager.GetObject("fundo barra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap fundo_janela {
            get {
                object obj = ResourceManager.GetObject("fundo janela", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap fundo_janela1 {
            get {
                object obj = ResourceManager.GetObject("fundo janela1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gotonet {
            get {
                object obj = ResourceManager.GetObject("gotonet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap grafico {
            get {
                object obj = ResourceManager.GetObject("grafico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap grafico1 {
            get {
                object obj = ResourceManager.GetObject("grafico1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap grafico11 {
            get {
                object obj = ResourceManager.GetObject("grafico11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap grafico2 {
            get {
                object obj = ResourceManager.GetObject("grafico2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap grafico3 {
            get {
                object obj = ResourceManager.GetObject("grafico3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gtest {
            get {
                object obj = ResourceManager.GetObject("gtest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap historico1 {
            get {
                object obj = ResourceManager.GetObject("historico1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap historicos {
            get {
                object obj = ResourceManager.GetObject("historicos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Icon {
            get {
                object obj = ResourceManager.GetObject("Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap janela_canto_direito {
            get {
                object obj = ResourceManager.GetObject("janela canto direito", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap janela_canto_esquerdo {
            get {
                object obj = ResourceManager.GetObject("janela canto esquerdo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap janela_meio {
            get {
                object obj = ResourceManager.GetObject("janela meio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap janela_topo {
            get {
                object obj = ResourceManager.GetObject("janela topo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Liffe {
            get {
                object obj = ResourceManager.GetObject("Liffe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Liffe_açucar {
            get {
                object obj = ResourceManager.GetObject("Liffe_açucar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Liffe_cafe {
            get {
                object obj = ResourceManager.GetObject("Liffe_cafe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mapas {
            get {
                object obj = ResourceManager.GetObject("mapas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap minha_estacao {
            get {
                object obj = ResourceManager.GetObject("minha_estacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap minha_estacao1 {
            get {
                object obj = ResourceManager.GetObject("minha_estacao1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap net {
            get {
                object obj = ResourceManager.GetObject("net", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap news {
            get {
                object obj = ResourceManager.GetObject("news", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap noticias {
            get {
                object obj = ResourceManager.GetObject("noticias", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap noticias1 {
            get {
                object obj = ResourceManager.GetObject("noticias1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap noticias2 {
            get {
                object obj = ResourceManager.GetObject("noticias2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap noticias3 {
            get {
                object obj = ResourceManager.GetObject("noticias3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Nybot {
            get {
                object obj = ResourceManager.GetObject("Nybot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NYBOT_açucar {
            get {
                object obj = ResourceManager.GetObject("NYBOT_açucar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NYBOT_cafe {
            get {
                object obj = ResourceManager.GetObject("NYBOT_cafe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap preference {
            get {
                object obj = ResourceManager.GetObject("preference", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap printer {
            get {
                object obj = ResourceManager.GetObject("printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap reiniciar32x32 {
            get {
                object obj = ResourceManager.GetObject("reiniciar32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap reiniciar32x321 {
            get {
                object obj = ResourceManager.GetObject("reiniciar32x321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap research {
            get {
                object obj = ResourceManager.GetObject("research", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap research2 {
            get {
                object obj = ResourceManager.GetObject("research2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap shutdown {
            get {
                object obj = ResourceManager.GetObject("shutdown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap shutdown16x16 {
            get {
                object obj = ResourceManager.GetObject("shutdown16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap splash {
            get {
                object obj = ResourceManager.GetObject("splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap splash2 {
            get {
                object obj = ResourceManager.GetObject("splash2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap splash448x336 {
            get {
                object obj = ResourceManager.GetObject("splash448x336", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap trigo {
            get {
                object obj = ResourceManager.GetObject("trigo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap turnoff {
            get {
                object obj = ResourceManager.GetObject("turnoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tutorial {
            get {
                object obj = ResourceManager.GetObject("tutorial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap wizardSideLogo {
            get {
                object obj = ResourceManager.GetObject("wizardSideLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap worksheet {
            get {
                object obj = ResourceManager.GetObject("worksheet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
