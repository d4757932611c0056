#pragma warning disable 1591

namespace Estacao.wsNoticia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NoticiaSoap", Namespace="http://tempuri.org/")]
    public class Noticia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback listarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ultimasNoticiasOperationCompleted;
        
        private System.Threading.SendOrPostCallback listarSecaoPeriodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback listarTextoPeriodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback listarPeriodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback lerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getErroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNomeSecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTituloOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTextoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodigoHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataInicialOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataInicialOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataInicialStrOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataFinalStrOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNumeroLinhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaginasTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaginaAtualOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPaginaAtualOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinhasPorPaginaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLinhasPorPaginaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        public Noticia() {
            this.Url = global::Estacao.Properties.Settings.Default.estacao_wsNoticia_Noticia;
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
        
        public event listarCompletedEventHandler listarCompleted;
        
        public event ultimasNoticiasCompletedEventHandler ultimasNoticiasCompleted;
        
        public event listarSecaoPeriodoCompletedEventHandler listarSecaoPeriodoCompleted;
        
        public event listarTextoPeriodoCompletedEventHandler listarTextoPeriodoCompleted;
        
        public event listarPeriodoCompletedEventHandler listarPeriodoCompleted;
        
        public event lerCompletedEventHandler lerCompleted;
        
        public event getErroCompletedEventHandler getErroCompleted;
        
        public event getIdCompletedEventHandler getIdCompleted;
        
        public event setIdCompletedEventHandler setIdCompleted;
        
        public event getImagemCompletedEventHandler getImagemCompleted;
        
        public event setSecaoCompletedEventHandler setSecaoCompleted;
        
        public event getSecaoCompletedEventHandler getSecaoCompleted;
        
        public event getNomeSecaoCompletedEventHandler getNomeSecaoCompleted;
        
        public event getTituloCompletedEventHandler getTituloCompleted;
        
        public event getDataCompletedEventHandler getDataCompleted;
        
        public event getTextoCompletedEventHandler getTextoCompleted;
        
        public event getCodigoHtmlCompletedEventHandler getCodigoHtmlCompleted;
        
        public event getFiltroCompletedEventHandler getFiltroCompleted;
        
        public event setFiltroCompletedEventHandler setFiltroCompleted;
        
        public event getDataInicialCompletedEventHandler getDataInicialCompleted;
        
        public event setDataInicialCompletedEventHandler setDataInicialCompleted;
        
        public event setDataInicialStrCompletedEventHandler setDataInicialStrCompleted;
        
        public event getDataFinalCompletedEventHandler getDataFinalCompleted;
        
        public event setDataFinalCompletedEventHandler setDataFinalCompleted;
        
        public event setDataFinalStrCompletedEventHandler setDataFinalStrCompleted;
        
        public event getNumeroLinhasCompletedEventHandler getNumeroLinhasCompleted;
        
        public event getPaginasTotalCompletedEventHandler getPaginasTotalCompleted;
        
        public event getPaginaAtualCompletedEventHandler getPaginaAtualCompleted;
        
        public event setPaginaAtualCompletedEventHandler setPaginaAtualCompleted;
        
        public event getLinhasPorPaginaCompletedEventHandler getLinhasPorPaginaCompleted;
        
        public event setLinhasPorPaginaCompletedEventHandler setLinhasPorPaginaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/listar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listar() {
            object[] results = this.Invoke("listar", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void listarAsync() {
            this.listarAsync(null);
        }
        
        public void listarAsync(object userState) {
            if ((this.listarOperationCompleted == null)) {
                this.listarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarOperationCompleted);
            }
            this.InvokeAsync("listar", new object[0], this.listarOperationCompleted, userState);
        }
        
        private void OnlistarOperationCompleted(object arg) {
            if ((this.listarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarCompleted(this, new listarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ultimasNoticias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ultimasNoticias() {
            object[] results = this.Invoke("ultimasNoticias", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ultimasNoticiasAsync() {
            this.ultimasNoticiasAsync(null);
        }
        
        public void ultimasNoticiasAsync(object userState) {
            if ((this.ultimasNoticiasOperationCompleted == null)) {
                this.ultimasNoticiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnultimasNoticiasOperationCompleted);
            }
            this.InvokeAsync("ultimasNoticias", new object[0], this.ultimasNoticiasOperationCompleted, userState);
        }
        
        private void OnultimasNoticiasOperationCompleted(object arg) {
            if ((this.ultimasNoticiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ultimasNoticiasCompleted(this, new ultimasNoticiasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/listarSecaoPeriodo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listarSecaoPeriodo(int iSecao, System.DateTime dataInicial, System.DateTime dataFinal) {
            object[] results = this.Invoke("listarSecaoPeriodo", new object[] {
                        iSecao,
                        dataInicial,
                        dataFinal});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void listarSecaoPeriodoAsync(int iSecao, System.DateTime dataInicial, System.DateTime dataFinal) {
            this.listarSecaoPeriodoAsync(iSecao, dataInicial, dataFinal, null);
        }
        
        public void listarSecaoPeriodoAsync(int iSecao, System.DateTime dataInicial, System.DateTime dataFinal, object userState) {
            if ((this.listarSecaoPeriodoOperationCompleted == null)) {
                this.listarSecaoPeriodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarSecaoPeriodoOperationCompleted);
            }
            this.InvokeAsync("listarSecaoPeriodo", new object[] {
                        iSecao,
                        dataInicial,
                        dataFinal}, this.listarSecaoPeriodoOperationCompleted, userState);
        }
        
        private void OnlistarSecaoPeriodoOperationCompleted(object arg) {
            if ((this.listarSecaoPeriodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarSecaoPeriodoCompleted(this, new listarSecaoPeriodoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/listarTextoPeriodo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listarTextoPeriodo(int iSecao, System.DateTime dataInicial, System.DateTime dataFinal, string texto) {
            object[] results = this.Invoke("listarTextoPeriodo", new object[] {
                        iSecao,
                        dataInicial,
                        dataFinal,
                        texto});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void listarTextoPeriodoAsync(int iSecao, System.DateTime dataInicial, System.DateTime dataFinal, string texto) {
            this.listarTextoPeriodoAsync(iSecao, dataInicial, dataFinal, texto, null);
        }
        
        public void listarTextoPeriodoAsync(int iSecao, System.DateTime dataInicial, System.DateTime dataFinal, string texto, object userState) {
            if ((this.listarTextoPeriodoOperationCompleted == null)) {
                this.listarTextoPeriodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarTextoPeriodoOperationCompleted);
            }
            this.InvokeAsync("listarTextoPeriodo", new object[] {
                        iSecao,
                        dataInicial,
                        dataFinal,
                        texto}, this.listarTextoPeriodoOperationCompleted, userState);
        }
        
        private void OnlistarTextoPeriodoOperationCompleted(object arg) {
            if ((this.listarTextoPeriodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarTextoPeriodoCompleted(this, new listarTextoPeriodoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/listarPeriodo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listarPeriodo(System.DateTime dataInicial, System.DateTime dataFinal) {
            object[] results = this.Invoke("listarPeriodo", new object[] {
                        dataInicial,
                        dataFinal});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void listarPeriodoAsync(System.DateTime dataInicial, System.DateTime dataFinal) {
            this.listarPeriodoAsync(dataInicial, dataFinal, null);
        }
        
        public void listarPeriodoAsync(System.DateTime dataInicial, System.DateTime dataFinal, object userState) {
            if ((this.listarPeriodoOperationCompleted == null)) {
                this.listarPeriodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistarPeriodoOperationCompleted);
            }
            this.InvokeAsync("listarPeriodo", new object[] {
                        dataInicial,
                        dataFinal}, this.listarPeriodoOperationCompleted, userState);
        }
        
        private void OnlistarPeriodoOperationCompleted(object arg) {
            if ((this.listarPeriodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listarPeriodoCompleted(this, new listarPeriodoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ler() {
            object[] results = this.Invoke("ler", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void lerAsync() {
            this.lerAsync(null);
        }
        
        public void lerAsync(object userState) {
            if ((this.lerOperationCompleted == null)) {
                this.lerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlerOperationCompleted);
            }
            this.InvokeAsync("ler", new object[0], this.lerOperationCompleted, userState);
        }
        
        private void OnlerOperationCompleted(object arg) {
            if ((this.lerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lerCompleted(this, new lerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getErro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getErro() {
            object[] results = this.Invoke("getErro", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getErroAsync() {
            this.getErroAsync(null);
        }
        
        public void getErroAsync(object userState) {
            if ((this.getErroOperationCompleted == null)) {
                this.getErroOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetErroOperationCompleted);
            }
            this.InvokeAsync("getErro", new object[0], this.getErroOperationCompleted, userState);
        }
        
        private void OngetErroOperationCompleted(object arg) {
            if ((this.getErroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getErroCompleted(this, new getErroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getId() {
            object[] results = this.Invoke("getId", new object[0]);
            return ((int)(results[0]));
        }
        
        public void getIdAsync() {
            this.getIdAsync(null);
        }
        
        public void getIdAsync(object userState) {
            if ((this.getIdOperationCompleted == null)) {
                this.getIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIdOperationCompleted);
            }
            this.InvokeAsync("getId", new object[0], this.getIdOperationCompleted, userState);
        }
        
        private void OngetIdOperationCompleted(object arg) {
            if ((this.getIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIdCompleted(this, new getIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setId(int novoId) {
            object[] results = this.Invoke("setId", new object[] {
                        novoId});
            return ((bool)(results[0]));
        }
        
        public void setIdAsync(int novoId) {
            this.setIdAsync(novoId, null);
        }
        
        public void setIdAsync(int novoId, object userState) {
            if ((this.setIdOperationCompleted == null)) {
                this.setIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIdOperationCompleted);
            }
            this.InvokeAsync("setId", new object[] {
                        novoId}, this.setIdOperationCompleted, userState);
        }
        
        private void OnsetIdOperationCompleted(object arg) {
            if ((this.setIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIdCompleted(this, new setIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getImagem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getImagem() {
            object[] results = this.Invoke("getImagem", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getImagemAsync() {
            this.getImagemAsync(null);
        }
        
        public void getImagemAsync(object userState) {
            if ((this.getImagemOperationCompleted == null)) {
                this.getImagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetImagemOperationCompleted);
            }
            this.InvokeAsync("getImagem", new object[0], this.getImagemOperationCompleted, userState);
        }
        
        private void OngetImagemOperationCompleted(object arg) {
            if ((this.getImagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getImagemCompleted(this, new getImagemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setSecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setSecao(int novaSecao) {
            object[] results = this.Invoke("setSecao", new object[] {
                        novaSecao});
            return ((bool)(results[0]));
        }
        
        public void setSecaoAsync(int novaSecao) {
            this.setSecaoAsync(novaSecao, null);
        }
        
        public void setSecaoAsync(int novaSecao, object userState) {
            if ((this.setSecaoOperationCompleted == null)) {
                this.setSecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSecaoOperationCompleted);
            }
            this.InvokeAsync("setSecao", new object[] {
                        novaSecao}, this.setSecaoOperationCompleted, userState);
        }
        
        private void OnsetSecaoOperationCompleted(object arg) {
            if ((this.setSecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSecaoCompleted(this, new setSecaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getSecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getSecao() {
            object[] results = this.Invoke("getSecao", new object[0]);
            return ((int)(results[0]));
        }
        
        public void getSecaoAsync() {
            this.getSecaoAsync(null);
        }
        
        public void getSecaoAsync(object userState) {
            if ((this.getSecaoOperationCompleted == null)) {
                this.getSecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSecaoOperationCompleted);
            }
            this.InvokeAsync("getSecao", new object[0], this.getSecaoOperationCompleted, userState);
        }
        
        private void OngetSecaoOperationCompleted(object arg) {
            if ((this.getSecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSecaoCompleted(this, new getSecaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getNomeSecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getNomeSecao() {
            object[] results = this.Invoke("getNomeSecao", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getNomeSecaoAsync() {
            this.getNomeSecaoAsync(null);
        }
        
        public void getNomeSecaoAsync(object userState) {
            if ((this.getNomeSecaoOperationCompleted == null)) {
                this.getNomeSecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNomeSecaoOperationCompleted);
            }
            this.InvokeAsync("getNomeSecao", new object[0], this.getNomeSecaoOperationCompleted, userState);
        }
        
        private void OngetNomeSecaoOperationCompleted(object arg) {
            if ((this.getNomeSecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNomeSecaoCompleted(this, new getNomeSecaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTitulo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getTitulo() {
            object[] results = this.Invoke("getTitulo", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getTituloAsync() {
            this.getTituloAsync(null);
        }
        
        public void getTituloAsync(object userState) {
            if ((this.getTituloOperationCompleted == null)) {
                this.getTituloOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTituloOperationCompleted);
            }
            this.InvokeAsync("getTitulo", new object[0], this.getTituloOperationCompleted, userState);
        }
        
        private void OngetTituloOperationCompleted(object arg) {
            if ((this.getTituloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTituloCompleted(this, new getTituloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime getData() {
            object[] results = this.Invoke("getData", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void getDataAsync() {
            this.getDataAsync(null);
        }
        
        public void getDataAsync(object userState) {
            if ((this.getDataOperationCompleted == null)) {
                this.getDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataOperationCompleted);
            }
            this.InvokeAsync("getData", new object[0], this.getDataOperationCompleted, userState);
        }
        
        private void OngetDataOperationCompleted(object arg) {
            if ((this.getDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataCompleted(this, new getDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTexto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getTexto() {
            object[] results = this.Invoke("getTexto", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getTextoAsync() {
            this.getTextoAsync(null);
        }
        
        public void getTextoAsync(object userState) {
            if ((this.getTextoOperationCompleted == null)) {
                this.getTextoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTextoOperationCompleted);
            }
            this.InvokeAsync("getTexto", new object[0], this.getTextoOperationCompleted, userState);
        }
        
        private void OngetTextoOperationCompleted(object arg) {
            if ((this.getTextoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTextoCompleted(this, new getTextoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCodigoHtml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCodigoHtml() {
            object[] results = this.Invoke("getCodigoHtml", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getCodigoHtmlAsync() {
            this.getCodigoHtmlAsync(null);
        }
        
        public void getCodigoHtmlAsync(object userState) {
            if ((this.getCodigoHtmlOperationCompleted == null)) {
                this.getCodigoHtmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCodigoHtmlOperationCompleted);
            }
            this.InvokeAsync("getCodigoHtml", new object[0], this.getCodigoHtmlOperationCompleted, userState);
        }
        
        private void OngetCodigoHtmlOperationCompleted(object arg) {
            if ((this.getCodigoHtmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCodigoHtmlCompleted(this, new getCodigoHtmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getFiltro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFiltro() {
            object[] results = this.Invoke("getFiltro", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getFiltroAsync() {
            this.getFiltroAsync(null);
        }
        
        public void getFiltroAsync(object userState) {
            if ((this.getFiltroOperationCompleted == null)) {
                this.getFiltroOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFiltroOperationCompleted);
            }
            this.InvokeAsync("getFiltro", new object[0], this.getFiltroOperationCompleted, userState);
        }
        
        private void OngetFiltroOperationCompleted(object arg) {
            if ((this.getFiltroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFiltroCompleted(this, new getFiltroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setFiltro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setFiltro(string novoFiltro) {
            object[] results = this.Invoke("setFiltro", new object[] {
                        novoFiltro});
            return ((bool)(results[0]));
        }
        
        public void setFiltroAsync(string novoFiltro) {
            this.setFiltroAsync(novoFiltro, null);
        }
        
        public void setFiltroAsync(string novoFiltro, object userState) {
            if ((this.setFiltroOperationCompleted == null)) {
                this.setFiltroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFiltroOperationCompleted);
            }
            this.InvokeAsync("setFiltro", new object[] {
                        novoFiltro}, this.setFiltroOperationCompleted, userState);
        }
        
        private void OnsetFiltroOperationCompleted(object arg) {
            if ((this.setFiltroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFiltroCompleted(this, new setFiltroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataInicial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime getDataInicial() {
            object[] results = this.Invoke("getDataInicial", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void getDataInicialAsync() {
            this.getDataInicialAsync(null);
        }
        
        public void getDataInicialAsync(object userState) {
            if ((this.getDataInicialOperationCompleted == null)) {
                this.getDataInicialOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataInicialOperationCompleted);
            }
            this.InvokeAsync("getDataInicial", new object[0], this.getDataInicialOperationCompleted, userState);
        }
        
        private void OngetDataInicialOperationCompleted(object arg) {
            if ((this.getDataInicialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataInicialCompleted(this, new getDataInicialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setDataInicial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setDataInicial(System.DateTime novaData) {
            object[] results = this.Invoke("setDataInicial", new object[] {
                        novaData});
            return ((bool)(results[0]));
        }
        
        public void setDataInicialAsync(System.DateTime novaData) {
            this.setDataInicialAsync(novaData, null);
        }
        
        public void setDataInicialAsync(System.DateTime novaData, object userState) {
            if ((this.setDataInicialOperationCompleted == null)) {
                this.setDataInicialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDataInicialOperationCompleted);
            }
            this.InvokeAsync("setDataInicial", new object[] {
                        novaData}, this.setDataInicialOperationCompleted, userState);
        }
        
        private void OnsetDataInicialOperationCompleted(object arg) {
            if ((this.setDataInicialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDataInicialCompleted(this, new setDataInicialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setDataInicialStr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setDataInicialStr(string txtData) {
            object[] results = this.Invoke("setDataInicialStr", new object[] {
                        txtData});
            return ((bool)(results[0]));
        }
        
        public void setDataInicialStrAsync(string txtData) {
            this.setDataInicialStrAsync(txtData, null);
        }
        
        public void setDataInicialStrAsync(string txtData, object userState) {
            if ((this.setDataInicialStrOperationCompleted == null)) {
                this.setDataInicialStrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDataInicialStrOperationCompleted);
            }
            this.InvokeAsync("setDataInicialStr", new object[] {
                        txtData}, this.setDataInicialStrOperationCompleted, userState);
        }
        
        private void OnsetDataInicialStrOperationCompleted(object arg) {
            if ((this.setDataInicialStrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDataInicialStrCompleted(this, new setDataInicialStrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataFinal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime getDataFinal() {
            object[] results = this.Invoke("getDataFinal", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void getDataFinalAsync() {
            this.getDataFinalAsync(null);
        }
        
        public void getDataFinalAsync(object userState) {
            if ((this.getDataFinalOperationCompleted == null)) {
                this.getDataFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataFinalOperationCompleted);
            }
            this.InvokeAsync("getDataFinal", new object[0], this.getDataFinalOperationCompleted, userState);
        }
        
        private void OngetDataFinalOperationCompleted(object arg) {
            if ((this.getDataFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataFinalCompleted(this, new getDataFinalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setDataFinal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setDataFinal(System.DateTime novaData) {
            object[] results = this.Invoke("setDataFinal", new object[] {
                        novaData});
            return ((bool)(results[0]));
        }
        
        public void setDataFinalAsync(System.DateTime novaData) {
            this.setDataFinalAsync(novaData, null);
        }
        
        public void setDataFinalAsync(System.DateTime novaData, object userState) {
            if ((this.setDataFinalOperationCompleted == null)) {
                this.setDataFinalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDataFinalOperationCompleted);
            }
            this.InvokeAsync("setDataFinal", new object[] {
                        novaData}, this.setDataFinalOperationCompleted, userState);
        }
        
        private void OnsetDataFinalOperationCompleted(object arg) {
            if ((this.setDataFinalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDataFinalCompleted(this, new setDataFinalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setDataFinalStr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setDataFinalStr(string txtData) {
            object[] results = this.Invoke("setDataFinalStr", new object[] {
                        txtData});
            return ((bool)(results[0]));
        }
        
        public void setDataFinalStrAsync(string txtData) {
            this.setDataFinalStrAsync(txtData, null);
        }
        
        public void setDataFinalStrAsync(string txtData, object userState) {
            if ((this.setDataFinalStrOperationCompleted == null)) {
                this.setDataFinalStrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDataFinalStrOperationCompleted);
            }
            this.InvokeAsync("setDataFinalStr", new object[] {
                        txtData}, this.setDataFinalStrOperationCompleted, userState);
        }
        
        private void OnsetDataFinalStrOperationCompleted(object arg) {
            if ((this.setDataFinalStrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDataFinalStrCompleted(this, new setDataFinalStrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getNumeroLinhas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getNumeroLinhas() {
            object[] results = this.Invoke("getNumeroLinhas", new object[0]);
            return ((int)(results[0]));
        }
        
        public void getNumeroLinhasAsync() {
            this.getNumeroLinhasAsync(null);
        }
        
        public void getNumeroLinhasAsync(object userState) {
            if ((this.getNumeroLinhasOperationCompleted == null)) {
                this.getNumeroLinhasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNumeroLinhasOperationCompleted);
            }
            this.InvokeAsync("getNumeroLinhas", new object[0], this.getNumeroLinhasOperationCompleted, userState);
        }
        
        private void OngetNumeroLinhasOperationCompleted(object arg) {
            if ((this.getNumeroLinhasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNumeroLinhasCompleted(this, new getNumeroLinhasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPaginasTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getPaginasTotal() {
            object[] results = this.Invoke("getPaginasTotal", new object[0]);
            return ((int)(results[0]));
        }
        
        public void getPaginasTotalAsync() {
            this.getPaginasTotalAsync(null);
        }
        
        public void getPaginasTotalAsync(object userState) {
            if ((this.getPaginasTotalOperationCompleted == null)) {
                this.getPaginasTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaginasTotalOperationCompleted);
            }
            this.InvokeAsync("getPaginasTotal", new object[0], this.getPaginasTotalOperationCompleted, userState);
        }
        
        private void OngetPaginasTotalOperationCompleted(object arg) {
            if ((this.getPaginasTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaginasTotalCompleted(this, new getPaginasTotalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPaginaAtual", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getPaginaAtual() {
            object[] results = this.Invoke("getPaginaAtual", new object[0]);
            return ((int)(results[0]));
        }
        
        public void getPaginaAtualAsync() {
            this.getPaginaAtualAsync(null);
        }
        
        public void getPaginaAtualAsync(object userState) {
            if ((this.getPaginaAtualOperationCompleted == null)) {
                this.getPaginaAtualOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaginaAtualOperationCompleted);
            }
            this.InvokeAsync("getPaginaAtual", new object[0], this.getPaginaAtualOperationCompleted, userState);
        }
        
        private void OngetPaginaAtualOperationCompleted(object arg) {
            if ((this.getPaginaAtualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaginaAtualCompleted(this, new getPaginaAtualCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setPaginaAtual", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setPaginaAtual(int novaPagina) {
            object[] results = this.Invoke("setPaginaAtual", new object[] {
                        novaPagina});
            return ((bool)(results[0]));
        }
        
        public void setPaginaAtualAsync(int novaPagina) {
            this.setPaginaAtualAsync(novaPagina, null);
        }
        
        public void setPaginaAtualAsync(int novaPagina, object userState) {
            if ((this.setPaginaAtualOperationCompleted == null)) {
                this.setPaginaAtualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPaginaAtualOperationCompleted);
            }
            this.InvokeAsync("setPaginaAtual", new object[] {
                        novaPagina}, this.setPaginaAtualOperationCompleted, userState);
        }
        
        private void OnsetPaginaAtualOperationCompleted(object arg) {
            if ((this.setPaginaAtualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPaginaAtualCompleted(this, new setPaginaAtualCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getLinhasPorPagina", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getLinhasPorPagina() {
            object[] results = this.Invoke("getLinhasPorPagina", new object[0]);
            return ((int)(results[0]));
        }
        
        public void getLinhasPorPaginaAsync() {
            this.getLinhasPorPaginaAsync(null);
        }
        
        public void getLinhasPorPaginaAsync(object userState) {
            if ((this.getLinhasPorPaginaOperationCompleted == null)) {
                this.getLinhasPorPaginaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLinhasPorPaginaOperationCompleted);
            }
            this.InvokeAsync("getLinhasPorPagina", new object[0], this.getLinhasPorPaginaOperationCompleted, userState);
        }
        
        private void OngetLinhasPorPaginaOperationCompleted(object arg) {
            if ((this.getLinhasPorPaginaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLinhasPorPaginaCompleted(this, new getLinhasPorPaginaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setLinhasPorPagina", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setLinhasPorPagina(int novaLinha) {
            object[] results = this.Invoke("setLinhasPorPagina", new object[] {
                        novaLinha});
            return ((bool)(results[0]));
        }
        
        public void setLinhasPorPaginaAsync(int novaLinha) {
            this.setLinhasPorPaginaAsync(novaLinha, null);
        }
        
        public void setLinhasPorPaginaAsync(int novaLinha, object userState) {
            if ((this.setLinhasPorPaginaOperationCompleted == null)) {
                this.setLinhasPorPaginaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetLinhasPorPaginaOperationCompleted);
            }
            this.InvokeAsync("setLinhasPorPagina", new object[] {
                        novaLinha}, this.setLinhasPorPaginaOperationCompleted, userState);
        }
        
        private void OnsetLinhasPorPaginaOperationCompleted(object arg) {
            if ((this.setLinhasPorPaginaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setLinhasPorPaginaCompleted(this, new setLinhasPorPaginaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
}

#pragma warning restore 1591
