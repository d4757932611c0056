/*
 * Holds the user's preferences for charts, weather, the agroresumo panel, the bolsas list and
 * spreadsheet fonts and colors, kept per Windows user by ApplicationSettingsBase. Every property
 * reads and writes the base indexer under a key spelled exactly as the property name, and the
 * getter casts the stored object back to the declared type. All code goes through the one shared
 * Default instance, so a value set in one place is seen everywhere at once. Setters change only
 * the in-memory values, which reach disk when Save is called on the instance.
 */
namespace Estacao {
    internal sealed partial class config : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once when the class is first used; Synchronized wraps it so that concurrent reads
        /// and writes of the values are serialized by the settings base.
        /// </summary>
        private static config defaultInstance = ((config)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new config())));
        
        /// <summary>
        /// Returns that single instance on every call, so all forms share one set of values and one
        /// set of pending changes.
        /// </summary>
        public static config Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// UserScoped makes the value writable and kept per user; when nothing has been saved, the
        /// DefaultSettingValue text is converted to bool, so this starts false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Grafico3d {
            // The key string must stay identical to the property name: renaming one without the
            // other makes the indexer throw, since no setting of that name exists.
            get {
                return ((bool)(this["Grafico3d"]));
            }
            // Assigning through the indexer also raises the base's SettingChanging and
            // PropertyChanged events, so a handler can cancel or react to the change.
            set {
                this["Grafico3d"] = value;
            }
        }
        
        /// <summary>
        /// Starts true, as do the legend and horizontal-grid switches, while 3D and the vertical
        /// grid start false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool graficoMostraTitulo {
            // The cast is an unboxing, so a stored value that is not a bool throws
            // InvalidCastException here.
            get {
                return ((bool)(this["graficoMostraTitulo"]));
            }
            set {
                this["graficoMostraTitulo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool graficoMostraLegenda {
            get {
                return ((bool)(this["graficoMostraLegenda"]));
            }
            set {
                this["graficoMostraLegenda"] = value;
            }
        }
        
        /// <summary>
        /// Horizontal and vertical grid lines are separate settings, so either can be shown without
        /// the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool graficoMostraGradeHorizontal {
            get {
                return ((bool)(this["graficoMostraGradeHorizontal"]));
            }
            set {
                this["graficoMostraGradeHorizontal"] = value;
            }
        }
        
        /// <summary>
        /// Starts false, so a fresh profile has only the horizontal grid switch on.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool graficoMostraGradeVertical {
            get {
                return ((bool)(this["graficoMostraGradeVertical"]));
            }
            set {
                this["graficoMostraGradeVertical"] = value;
            }
        }
        
        /// <summary>
        /// Stores text under the usuarioCpf key; the setter accepts any string, with no format or
        /// length check here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string usuarioCpf {
            get {
                return ((string)(this["usuarioCpf"]));
            }
            set {
                this["usuarioCpf"] = value;
            }
        }
        
        /// <summary>
        /// An independent switch: the chart options above and the filter below keep their values
        /// whether it is on or off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool exibirGrafico {
            get {
                return ((bool)(this["exibirGrafico"]));
            }
            set {
                this["exibirGrafico"] = value;
            }
        }
        
        /// <summary>
        /// graficoFiltrar, graficoCom and graficoUf are stored independently, so turning the flag
        /// off leaves the two strings as they were.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool graficoFiltrar {
            get {
                return ((bool)(this["graficoFiltrar"]));
            }
            set {
                this["graficoFiltrar"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty and changes only through the setter; no list of allowed values is enforced
        /// here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string graficoCom {
            get {
                return ((string)(this["graficoCom"]));
            }
            set {
                this["graficoCom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string graficoUf {
            get {
                return ((string)(this["graficoUf"]));
            }
            set {
                this["graficoUf"] = value;
            }
        }
        
        /// <summary>
        /// Starts false, like exibirGrafico and exibirAgroresumo.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool exibirHoje {
            get {
                return ((bool)(this["exibirHoje"]));
            }
            set {
                this["exibirHoje"] = value;
            }
        }
        
        /// <summary>
        /// climaPrevisao and climaHistorico are separate flags; nothing here makes them exclusive,
        /// so both may be true at once.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool climaPrevisao {
            get {
                return ((bool)(this["climaPrevisao"]));
            }
            set {
                this["climaPrevisao"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool climaHistorico {
            get {
                return ((bool)(this["climaHistorico"]));
            }
            set {
                this["climaHistorico"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty and is stored exactly as given by the setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string climaCidade {
            get {
                return ((string)(this["climaCidade"]));
            }
            set {
                this["climaCidade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool exibirAgroresumo {
            get {
                return ((bool)(this["exibirAgroresumo"]));
            }
            set {
                this["exibirAgroresumo"] = value;
            }
        }
        
        /// <summary>
        /// The only setting without a DefaultSettingValue, so it reads as null until a collection
        /// has been assigned; callers must check for null before enumerating or adding. Adding or
        /// removing items on the returned collection changes the shared value without going through
        /// the setter, so the change events are not raised.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection bolsas {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["bolsas"]));
            }
            set {
                this["bolsas"] = value;
            }
        }
        
        /// <summary>
        /// A stored flag only; this class does no cache work, so whatever reads it decides what a
        /// true value triggers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool limparCache {
            get {
                return ((bool)(this["limparCache"]));
            }
            set {
                this["limparCache"] = value;
            }
        }
        
        /// <summary>
        /// agroresumoFiltrar pairs with agroresumoUf the way graficoFiltrar pairs with graficoUf:
        /// flag and string are saved separately.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool agroresumoFiltrar {
            get {
                return ((bool)(this["agroresumoFiltrar"]));
            }
            set {
                this["agroresumoFiltrar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string agroresumoUf {
            get {
                return ((string)(this["agroresumoUf"]));
            }
            set {
                this["agroresumoUf"] = value;
            }
        }
        
        /// <summary>
        /// Font defaults are parsed from text by the Font type converter into family, size in
        /// points and style; the title font is the larger one at 9.75pt, title and highlight fonts
        /// are bold, and both cell fonts are regular.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 9.75pt, style=Bold")]
        public global::System.Drawing.Font planilhaTituloFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaTituloFonte"]));
            }
            set {
                this["planilhaTituloFonte"] = value;
            }
        }
        
        /// <summary>
        /// Color defaults go through the Color type converter, which takes either a named color
        /// such as White or Navy or three comma-separated red, green and blue components.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 144, 234")]
        public global::System.Drawing.Color planilhaTituloCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaTituloCorFundo"]));
            }
            set {
                this["planilhaTituloCorFundo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color planilhaTituloCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaTituloCorFonte"]));
            }
            set {
                this["planilhaTituloCorFonte"] = value;
            }
        }
        
        /// <summary>
        /// Highlight rows get their own background, font color and font, independent of the title
        /// and cell styles.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("228, 236, 247")]
        public global::System.Drawing.Color planilhaDestaqueCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaDestaqueCorFundo"]));
            }
            set {
                this["planilhaDestaqueCorFundo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Navy")]
        public global::System.Drawing.Color planilhaDestaqueCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaDestaqueCorFonte"]));
            }
            set {
                this["planilhaDestaqueCorFonte"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8.25pt, style=Bold")]
        public global::System.Drawing.Font planilhaDestaqueFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaDestaqueFonte"]));
            }
            set {
                this["planilhaDestaqueFonte"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8.25pt")]
        public global::System.Drawing.Font planilhaCelulaFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaCelulaFonte"]));
            }
            set {
                this["planilhaCelulaFonte"] = value;
            }
        }
        
        /// <summary>
        /// Plain and alternating cells (Celula and CelulaAlt) each carry a font, a background and a
        /// font color; by default the two differ only in background.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color planilhaCelulaCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaCorFundo"]));
            }
            set {
                this["planilhaCelulaCorFundo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color planilhaCelulaCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaCorFonte"]));
            }
            set {
                this["planilhaCelulaCorFonte"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8.25pt")]
        public global::System.Drawing.Font planilhaCelulaAltFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaCelulaAltFonte"]));
            }
            set {
                this["planilhaCelulaAltFonte"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240, 245, 252")]
        public global::System.Drawing.Color planilhaCelulaAltCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaAltCorFundo"]));
            }
            set {
                this["planilhaCelulaAltCorFundo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color planilhaCelulaAltCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaAltCorFonte"]));
            }
            set {
                this["planilhaCelulaAltCorFonte"] = value;
            }
        }
    }
}
