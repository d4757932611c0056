using System;

namespace Estacao
{
    class seguranca
    {
        // Keeps the user's session alive on the server; run on its own thread, restarted by timerConexao.
        public static void pong()
        {
            try
            {
                wsSeguranca.Autenticacao auth = new wsSeguranca.Autenticacao();
                auth.pong(config.Default.usuarioCpf);
            }
            catch (Exception)
            {
            }
        }

        public static void logoff()
        {
            wsSeguranca.Autenticacao auth = new wsSeguranca.Autenticacao();
            auth.logoff(config.Default.usuarioCpf);
        }
    }
}
