// Part of the portal server stand-in (stubs/Servidor): marks a static method that answers the
// pages and images the program loads by URL (GET), by path prefix.
// Signature: public static byte[] Nome(System.Collections.Specialized.NameValueCollection parametros, out string tipo)
using System;

namespace Servidor
{
    [AttributeUsage(AttributeTargets.Method)]
    public class PaginaAttribute : Attribute
    {
        public string Caminho { get; private set; }
        public PaginaAttribute(string caminho) { Caminho = caminho; }
    }
}
