// Part of the portal server stand-in (stubs/Servidor): the Autenticacao service (subscriptions and the
// session keep-alive). The subscription checks stay in force: BM&F is not released and there is no
// access to the research reports, for every user.
using System;
using System.Collections.Generic;

namespace Servidor
{
    public class Autenticacao
    {
        readonly Dictionary<string, DateTime> sessoes = new Dictionary<string, DateTime>();

        public int LogonBMF(string cpf)
        {
            return 0;
        }

        public int LogonRelResearch(string cpf)
        {
            return -1;
        }

        public bool pong(string cpf)
        {
            sessoes[cpf ?? ""] = DateTime.Now;
            return true;
        }

        public bool logoff(string cpf)
        {
            return sessoes.Remove(cpf ?? "");
        }
    }
}
