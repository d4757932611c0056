using System;
using System.IO;

namespace Estacao
{
    class Historico
    {
        public static void gravaLog(string mensagem)
        {
            string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\log\\estacao.log";
            dir = dir.Substring(6, dir.Length - 6);
            File.AppendAllText(dir, DateTime.Now.ToString() + " " + mensagem + Environment.NewLine);
        }
    }
}
