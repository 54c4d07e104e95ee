// Stand-in for the ERP's web services ISaveArrive (到货单) and ISaveSaleRdrecord (销售出库单): a small SOAP 1.1 server that stores each document it receives.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ErpServer
{
    public class Server
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private HttpListener listener = new HttpListener();
        private string folder;

        /// <summary>Listens on http://localhost:port/ and keeps each document as folder\单据号.xml.</summary>
        public Server(int port, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                string reply;
                int status = 200;
                try
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    reply = Handle(XDocument.Parse(body));
                }
                catch (Exception ex)
                {
                    status = 500;
                    reply = Envelope(new XElement(soap + "Fault", new XElement("faultcode", "soapenv:Server"), new XElement("faultstring", ex.Message)));
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>SaveArriveVOs and SaveSaleRdercord take (单据号, 日期, 磅单号, -, 净重, ...) as args0..args9.</summary>
        private string Handle(XDocument request)
        {
            XElement op = request.Root.Element(soap + "Body").Elements().First();
            string answer;
            if (op.Name.LocalName == "SaveArriveVOs" || op.Name.LocalName == "SaveSaleRdercord")
            {
                XElement ticket = op.Elements().FirstOrDefault(x => x.Name.LocalName == "args0");
                if (ticket == null || ticket.Value.Trim().Length == 0)
                {
                    answer = "操作失败:单据号为空";
                }
                else
                {
                    answer = "操作成功:" + Store(op.Name.LocalName == "SaveArriveVOs" ? "DH" : "XS", op);
                }
            }
            else
            {
                throw new InvalidOperationException("未知操作:" + op.Name.LocalName);
            }
            return Envelope(new XElement(op.Name + "Response", new XElement(op.Name.Namespace + "return", answer)));
        }

        /// <summary>New document number: prefix + yyyyMMdd + 4-digit sequence of the day.</summary>
        private string Store(string prefix, XElement document)
        {
            lock (this)
            {
                string day = prefix + DateTime.Now.ToString("yyyyMMdd");
                string no = day + (Directory.GetFiles(folder, day + "*.xml").Length + 1).ToString("0000");
                document.Save(Path.Combine(folder, no + ".xml"));
                return no;
            }
        }

        private static string Envelope(XElement content)
        {
            return new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soap.NamespaceName), new XElement(soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>ErpServer.exe [port] [folder]; port defaults to 8090, folder to erpdocs.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string dir = args.Length > 1 ? args[1] : "erpdocs";
            new Server(port, dir).Start();
            Console.WriteLine("ERP stand-in listening on port " + port + ", documents in " + Path.GetFullPath(dir));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
