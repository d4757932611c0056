#pragma warning disable 1591

namespace Estacao.wsCommodity {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CommoditySoap", Namespace="http://tempuri.org/")]
    public class Commodity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        public Commodity() {
            this.Url = global::Estacao.Properties.Settings.Default.estacao_wsCommodity_Commodity;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Variacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatsCommodity Variacoes(string nome, string uf, System.DateTime dtInicial, System.DateTime dtFinal) {
            object[] results = this.Invoke("Variacoes", new object[] {
                        nome,
                        uf,
                        dtInicial,
                        dtFinal});
            return ((StatsCommodity)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VariacoesEmDolar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatsCommodity VariacoesEmDolar(string nome, string uf, System.DateTime dtInicial, System.DateTime dtFinal) {
            object[] results = this.Invoke("VariacoesEmDolar", new object[] {
                        nome,
                        uf,
                        dtInicial,
                        dtFinal});
            return ((StatsCommodity)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StatsCommodity {
        
        private float fMinimaField;
        
        private float fMaximaField;
        
        private float fMediaField;
        
        private float fVIniField;
        
        private float fVFinField;
        
        private float fVariacaoField;
        
        public float fMinima {
            get {
                return this.fMinimaField;
            }
            set {
                this.fMinimaField = value;
            }
        }
        
        public float fMaxima {
            get {
                return this.fMaximaField;
            }
            set {
                this.fMaximaField = value;
            }
        }
        
        public float fMedia {
            get {
                return this.fMediaField;
            }
            set {
                this.fMediaField = value;
            }
        }
        
        public float fVIni {
            get {
                return this.fVIniField;
            }
            set {
                this.fVIniField = value;
            }
        }
        
        public float fVFin {
            get {
                return this.fVFinField;
            }
            set {
                this.fVFinField = value;
            }
        }
        
        public float fVariacao {
            get {
                return this.fVariacaoField;
            }
            set {
                this.fVariacaoField = value;
            }
        }
    }
}

#pragma warning restore 1591
