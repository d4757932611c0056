/*
 * Helpers for a desktop client: they manage the cache and log folders beside the executable, fetch
 * and cache commodity and city tables from web services as XML, and map colours and state
 * abbreviations to and from text. They also decompress length-prefixed BZip2 payloads, check
 * connectivity with a DNS lookup and a retry prompt, and copy HTTP responses to files. Most
 * methods rebuild the executable's folder from the assembly CodeBase, so every cache path resolves
 * to the same "cache" subfolder that criarPastas creates.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.BZip2;
namespace Estacao
{
    class funcoes
    {
        public static bool removerCache()
        {
            bool removeu = false;
            
                string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\cache";
                 // CodeBase is a URI, so its directory keeps a six-character "file:\" prefix;
                 // dropping it leaves a plain local path. The same step recurs in every path
                 // helper below.
                 dir = dir.Substring(6, dir.Length - 6);
            try
            {
                string[] arquivos = Directory.GetFiles(dir.Replace('\\', '/'), "*.*");
                foreach (string arq in arquivos)
                {
                    FileInfo fi = new FileInfo(arq);
                    fi.Delete();
                }
                // Set only once every file is deleted; any failure, including a missing folder, is
                // logged and the result stays false.
                removeu = true;
            }
            catch (Exception ex)
            {
                Historico.gravaLog("Limpando cache \n"+ex.Message);
            }
            return removeu;
        }
        public static bool removerCacheLight()
        {
            bool removeu = false;
          
            string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\cache";
                     dir = dir.Substring(6,dir.Length-6);
            try
            {
                // Unlike removerCache, only the .html files go, so the XML tables cached by
                // getCommodity and getCidade survive.
                string[] arquivos = Directory.GetFiles(dir.Replace('\\', '/'), "*.html");
                foreach (string arq in arquivos)
                {
                    FileInfo fi = new FileInfo(arq);
                    fi.Delete();
                }
                removeu = true;
            }
            catch (Exception ex)
            {
                Historico.gravaLog("Limpando cache \n" + ex.Message);
            }
            return removeu;
        }
        public static bool criarPastas()
        {
         
            bool criou = true;

            string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                                 dir = dir.Substring(6,dir.Length-6);
            try
            {
                bool exists = System.IO.Directory.Exists(dir + "\\cache");
                if (!exists)
                {
                    // Windows paths ignore case, so this is the folder the "cache" check looked
                    // for.
                    System.IO.Directory.CreateDirectory(dir + "\\Cache");
                }
                exists = System.IO.Directory.Exists(dir + "\\log");
                if (!exists)
                {
                    System.IO.Directory.CreateDirectory(dir + "\\Log");
                }
            }
            catch (Exception ex)
            {
                // Any failure makes the result false, whether or not the cache folder was already
                // made.
                criou = false;
            }
            return criou;
        }
        public static DataTable getCommodity()
        {
       
            string arq = "\\cache\\commodity.xml";
               string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + arq;
                      dir = dir.Substring(6,dir.Length-6);
            DataSet ds = new DataSet();
            // The web service is called only when no cached copy exists; after that the table
            // comes from disk until the cache is cleared.
            if (!System.IO.File.Exists(dir))
            {
                // The schema keeps temUf a boolean, so it reads back as "True".
                Estacao.wsCommodityv3.Commodity3 ws = new Estacao.wsCommodityv3.Commodity3();
                // The schema is written with the data so column types survive the reload on the
                // next line. This method has no try/catch, so service or file errors reach the
                // caller.
                ws.listarCommodities().WriteXml(dir, XmlWriteMode.WriteSchema);
                ws.Dispose();
            }
            ds.ReadXml(dir);
            return ds.Tables[0];
        }
        public static string getSom()
        {
           
            string arq = "\\type.wma";
         

               string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + arq;
                                 dir = dir.Substring(6,dir.Length-6);
            return dir;
        }
        public static DataTable getCidade(IAsyncResult resultado)
        {
            
            Estacao.wsClima.Clima wsClima =(Estacao.wsClima.Clima)resultado.AsyncState;
            return null;
        }
        public static DataTable getCidade()
        {
  
            string arq = "\\cache\\cidade.xml";

             string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + arq;
                dir = dir.Substring(6,dir.Length-6);
            DataSet ds = new DataSet();
            DataTable dtCidades=new DataTable();

            try
            {
                bool exists = System.IO.File.Exists(dir);
                if (!exists)
                {
                    Estacao.wsClima.Clima wsClima = new Estacao.wsClima.Clima();
                    // Repeats the call, with no limit, until the service returns a DataSet holding
                    // at least one table.
                    do
                    {
                        ds = wsClima.listarTodasCidades();

                    } while (ds.Tables.Count == 0);
                    ds.WriteXml(dir);
                    wsClima.Dispose();
                    // A fresh DataSet is needed so ReadXml loads the file into an empty set and
                    // does not merge it into the downloaded one.
                    ds = new DataSet();
                }
                ds.ReadXml(dir);
                dtCidades =ds.Tables[0];

            }
            catch (Exception ex)
            {
                Historico.gravaLog("Clima:"+ex.Message);
            }
            // On any failure the error is logged and an empty DataTable is returned instead of
            // null.
            return dtCidades;
        }
        /// <summary>
        /// Returns the index of the first item whose ToString() exactly matches valor
        /// (case-sensitive), or -1 when none does, including for an empty list.
        /// </summary>
        public static int indiceSelecionado(System.Windows.Forms.ComboBox lista, string valor)
        {
            int indice = -1;
            for (int i = 0; i < lista.Items.Count; i++)
            {
                if (lista.Items[i].ToString().Equals(valor))
                {
                    indice = i;
                    break;
                }
            }
            return indice;
        }
        /// <summary>
        /// Writes the channels in A,R,G,B order as decimal text, e.g. alpha 255, red 10, green 20,
        /// blue 30 gives "255,10,20,30"; the trailing comma is cut off at the end.
        /// </summary>
        public static string corParaTextoARGB(System.Drawing.Color cor)
        { 
            byte[] chan = new byte[4];
            chan[0] = cor.A; chan[1] = cor.R; chan[2] = cor.G; chan[3] = cor.B;
            string texto = "";
            for (int i = 0; i < 4; i++)
            {
                texto += chan[i].ToString() + ",";
            }
            return texto.Substring(0, texto.Length - 1);


        }
        /// <summary>
        /// Reverses corParaTextoARGB: "255,10,20,30" becomes A=255, R=10, G=20, B=30. Fewer than
        /// four parts, non-numeric text or a value outside 0–255 throws instead of returning a
        /// colour.
        /// </summary>
        public static System.Drawing.Color TextoARGBParaCor(string cor)
        { 
        string[] cores = cor.Split(',');
        int[] chan = new int[4];
        chan[0] = Convert.ToInt16(cores[0]);
        chan[1] = Convert.ToInt16(cores[1]);
        chan[2] = Convert.ToInt16(cores[2]);
        chan[3] = Convert.ToInt16(cores[3]);
        return System.Drawing.Color.FromArgb(chan[0], chan[1], chan[2], chan[3]);
        }
        public static string uf2estado(string uf)
        {
            string[,] estados = listarEstados();
            string estado=null;
            // The array holds 29 rows × 2 columns = 58 elements, so Length / 2 walks each row. The
            // loop has no break, so the last matching row wins; an unknown abbreviation returns
            // null.
            for (int i = 0; i < estados.Length / 2; i++)
            {
                if (estados[i, 0].Equals(uf))
                {
                    estado = estados[i, 1];
                }
            }
            return estado;
        }
        public static string estado2uf(string estado)
        {
            string[,] estados = listarEstados();
            string uf=null;
            for (int i = 0; i < estados.Length / 2; i++)
            {
                // Same search as uf2estado with the columns swapped: it matches the full name in
                // column 1 and returns the abbreviation from column 0, e.g. "São Paulo" gives
                // "SP".
                if (estados[i, 1].Equals(estado))
                {
                    uf = estados[i, 0];
                }
            }
            return uf;
        }
        /// <summary>
        /// Builds a new array on each call: column 0 holds the abbreviation and column 1 the
        /// display name. Row 0 is the "(Nenhum)" choice, so lookups can map a no-state selection
        /// too.
        /// </summary>
        public static string[,] listarEstados()
        { 
        string[,] estados = new string[29,2];
        estados[0,0]="NE";
        estados[0,1]="(Nenhum)";
        estados[1,0]="AC";
        estados[1,1]="Acre";
        estados[2,0]="AL";
        estados[2,1]="Alagoas";
        estados[3,0]="AM";
        estados[3,1]="Amazonas";
        estados[4,0]="AP";
        estados[4,1]="Amapá";
        estados[5,0]="BA";
        estados[5,1]="Bahia";
        estados[6,0]="CE";
        estados[6,1]="Ceará";
        estados[7,0]="GO";
        estados[7,1]="Goiás";
        estados[8,0]="DF";
        estados[8,1]="Distrito Federal";
        estados[9,0]="ES";
        estados[9,1]="Espírito Santo";
        estados[10,0]="MA";
        estados[10,1]="Maranhão";
        estados[11,0]="MG";
        estados[11,1]="Minas Gerais";
        estados[12,0]="MS";
        estados[12,1]="Mato Grosso do Sul";
        estados[13,0]="MT";
        estados[13,1]="Mato Grosso";
        estados[14,0]="PA";
        estados[14,1]="Pará";
        estados[15,0]="PB";
        estados[15,1]="Paraíba";
        estados[16,0]="PE";
        estados[16,1]="Pernambuco";
        estados[17, 0] = "PG";
        estados[17, 1] = "Porto Paranaguá";
        estados[18,0]="PI";
        estados[18,1]="Piauí";
        estados[19,0]="PR";
        estados[19,1]="Paraná";
        estados[20,0]="RJ";
        estados[20,1]="Rio de Janeiro";
        estados[21, 0] = "RN";
        estados[21, 1] = "Rio Grande do Norte";
        estados[22,0]="RO";
        estados[22,1]="Rondônia";
        estados[23,0]="RR";
        estados[23,1]="Roraima";
        estados[24,0]="RS";
        estados[24,1]="Rio Grande do Sul";
        estados[25,0]="SC";
        estados[25,1]="Santa Catarina";
        estados[26,0]="SE";
        estados[26,1]="Sergipe";
        estados[27,0]="SP";
        estados[27,1]="São Paulo";
        estados[28,0]="TO";
        estados[28,1]="Tocantins";
return estados;
        }
        public static string descomprimir(byte[] compbytes)
        {
            MemoryStream ms = new MemoryStream(compbytes);
            BinaryReader br = new BinaryReader(ms, System.Text.Encoding.ASCII);
            // The payload starts with a four-byte little-endian length of the decompressed text;
            // the BZip2 data follows it in the same stream.
            int uncompLen = br.ReadInt32();
            if (uncompLen < 0)
            {
                ms.Close();
                throw new InvalidDataException("Tamanho descomprimido inválido.");
            }
            BZip2InputStream bZis = new BZip2InputStream(ms);
            MemoryStream saida = new MemoryStream();
            byte[] buffer = new byte[4096];
            int restante = uncompLen;
            while (restante > 0)
            {
                // Never asks for more than the bytes still expected, so the output stops at the
                // declared length even if the stream holds more.
                int lidos = bZis.Read(buffer, 0, Math.Min(buffer.Length, restante));
                if (lidos <= 0)
                {
                    // A stream that ends before the declared length is not an error here; the text
                    // produced so far is returned.
                    break;
                }
                saida.Write(buffer, 0, lidos);
                restante -= lidos;
            }
            bZis.Close();
            ms.Close();
            // GetBuffer can be longer than the data written, so only the first Length bytes are
            // decoded, as ASCII.
            string descompactada = System.Text.Encoding.ASCII.GetString(saida.GetBuffer(), 0, (int)saida.Length);
            saida.Close();
            return descompactada;
        }
        public static bool temInternet()
        {
            try
            {
                // Only DNS resolution of the host is tested; no connection to the server is
                // opened. Any exception counts as no internet.
                Dns.GetHostByName("www.agroportal.example");
                return true;
            }
            catch
            { 
            return false;
            }
        }
        public static bool checarInternet() 
        {
            bool temInt=false;
            do
            {
                temInt = temInternet();
                if (!temInt)
                {
                    string mensagem ="Erro de conexão\n\rOcorreu um erro ao tentar conectar ao servidor.\n\rVerifique sua conexão com a internet.\n\r\n\rDeseja tentar novamente?";
                    // Answering Yes leaves this branch empty, so the loop runs the check again; No
                    // breaks out and the method returns false.
                    if (!(MessageBox.Show(mensagem, "Estação de Trabalho", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No))
                    {
                        
                    }
                    else
                    {
                        break;
                    }
                }
                else { break; }
            } while (true);
            return temInt;
        }
        public static bool destrava() 
        {
            WebRequest request = WebRequest.Create("http://ws.agroportal.example/sistema/util/destrava.asp");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream dataStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(dataStream);
            bool destravou=false;
            while (!reader.EndOfStream)
            {
                string line = reader.ReadLine();
                // The result is true if any line of the response contains "OK" (case-sensitive);
                // an error from GetResponse propagates to the caller.
                if (line.IndexOf("OK") > -1)
                {
                    destravou = true;
                } 
            }
            return destravou;
        }
        public static Stream getImagem(string url)
        {
            WebRequest request = WebRequest.Create(url);
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // The caller owns the returned stream and must close it; ReadWriteStream does so when
            // given it.
            return response.GetResponseStream();
        }
        public static void ReadWriteStream(string nomeArquivo, Stream readStream)
        {
            // FileMode.Create overwrites any existing file of that name.
            FileStream writeStream = new FileStream(nomeArquivo, FileMode.Create, FileAccess.Write);
            int Length = 256;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            // write the required bytes
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                // Read returns 0 only at the end of the stream, which ends the copy. A short read
                // is written as is, so no bytes are lost.
                bytesRead = readStream.Read(buffer, 0, Length);
            }
            readStream.Close();
            writeStream.Close();
        }
    }
}
