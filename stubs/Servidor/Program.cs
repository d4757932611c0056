// Stand-in for the portal's web server: answers the SOAP 1.1 (document/literal, wrapped) calls of the
// program's proxies (POST /<Class>.asmx, SOAPAction http://tempuri.org/<method>) with one instance of
// the class Servidor.<Class> per service, and the pages and images marked [Pagina] (GET).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Servidor
{
    public static class Program
    {
        const string Ns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// One instance of each service class is created on first use and then kept for the whole
        /// run, shared by every later call, so a value one call sets (an id, a page) is still there
        /// for the next call. ASP.NET ASMX services, by contrast, get a new instance for each
        /// request.
        /// </summary>
        static readonly Dictionary<string, object> servicos = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        static readonly List<KeyValuePair<string, MethodInfo>> paginas = typeof(Program).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
            .Where(m => m.IsDefined(typeof(PaginaAttribute), false))
            .Select(m => new KeyValuePair<string, MethodInfo>(m.GetCustomAttribute<PaginaAttribute>().Caminho, m))
            .OrderByDescending(p => p.Key.Length).ToList();

        public static void Main(string[] args)
        {
            string porta = args.Length > 0 ? args[0] : "8080";
            var ouvinte = new HttpListener();
            ouvinte.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            ouvinte.Prefixes.Add("http://localhost:" + porta + "/");
            ouvinte.Start();
            Console.WriteLine("Servidor em http://127.0.0.1:" + porta + "/");
            while (true)
            {
                HttpListenerContext ctx = ouvinte.GetContext();
                try
                {
                    if (ctx.Request.HttpMethod == "POST") Soap(ctx);
                    else Pagina(ctx);
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 500;
                    Console.Error.WriteLine(ctx.Request.Url + ": " + ex.Message);
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        static void Pagina(HttpListenerContext ctx)
        {
            string caminho = ctx.Request.Url.AbsolutePath;
            var pagina = paginas.FirstOrDefault(p => caminho.StartsWith(p.Key, StringComparison.OrdinalIgnoreCase));
            object[] args = { ctx.Request.QueryString, null };
            byte[] corpo = pagina.Value == null ? null : (byte[])pagina.Value.Invoke(null, args);
            if (corpo == null)
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            ctx.Response.ContentType = (string)args[1];
            ctx.Response.ContentLength64 = corpo.Length;
            ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
        }

        static void Soap(HttpListenerContext ctx)
        {
            string metodo = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            metodo = metodo.Substring(metodo.LastIndexOf('/') + 1);
            var resposta = new MemoryStream();
            var xw = XmlWriter.Create(resposta, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            xw.WriteStartElement("soap", "Envelope", SoapNs);
            xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            xw.WriteStartElement("Body", SoapNs);
            try
            {
                object servico = Servico(Path.GetFileNameWithoutExtension(ctx.Request.Url.AbsolutePath));
                MethodInfo mi = servico.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.Instance);
                if (mi == null) throw new MissingMethodException(servico.GetType().Name, metodo);
                var doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                XmlElement corpo = (XmlElement)doc.GetElementsByTagName("Body", SoapNs)[0];
                XmlElement pedido = corpo.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                object[] valores = mi.GetParameters().Select(p => Ler(pedido, p)).ToArray();
                object resultado;
                try { resultado = mi.Invoke(servico, valores); }
                catch (TargetInvocationException ex) { throw ex.InnerException; }
                var conteudo = new MemoryStream();
                var cw = XmlWriter.Create(conteudo, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true });
                cw.WriteStartElement(metodo + "Response", Ns);
                if (resultado != null)
                    Serializador(mi.ReturnType, metodo + "Result").Serialize(cw, resultado);
                cw.WriteEndElement();
                cw.Flush();
                conteudo.Position = 0;
                var leitor = XmlReader.Create(conteudo);
                leitor.MoveToContent();
                xw.WriteNode(leitor, true);
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                xw.WriteStartElement("Fault", SoapNs);
                xw.WriteElementString("faultcode", "soap:Server");
                xw.WriteElementString("faultstring", ex.Message);
                xw.WriteElementString("detail", "");
                xw.WriteEndElement();
                Console.Error.WriteLine(metodo + ": " + ex);
            }
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.Flush();
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = resposta.Length;
            resposta.WriteTo(ctx.Response.OutputStream);
        }

        static object Servico(string classe)
        {
            object servico;
            if (!servicos.TryGetValue(classe, out servico))
            {
                Type tipo = typeof(Program).Assembly.GetType("Servidor." + classe, false, true);
                if (tipo == null) throw new TypeLoadException("Serviço desconhecido: " + classe);
                servicos[classe] = servico = Activator.CreateInstance(tipo);
            }
            return servico;
        }

        static object Ler(XmlElement pedido, ParameterInfo p)
        {
            XmlElement el = pedido == null ? null : pedido.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == p.Name);
            if (el == null) return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
            return Serializador(p.ParameterType, p.Name).Deserialize(new XmlNodeReader(el));
        }

        static readonly Dictionary<string, XmlSerializer> serializadores = new Dictionary<string, XmlSerializer>();

        static XmlSerializer Serializador(Type tipo, string elemento)
        {
            XmlSerializer s;
            if (!serializadores.TryGetValue(tipo.FullName + " " + elemento, out s))
                serializadores[tipo.FullName + " " + elemento] = s = new XmlSerializer(tipo, null, new Type[0], new XmlRootAttribute(elemento) { Namespace = Ns }, Ns);
            return s;
        }
    }
}
