// STAND-IN, not the real web service: a small SOAP server for trials and tests on this machine.
// It listens on http://127.0.0.1:18450/, hands /CalverenWebService.asmx requests to ASP.NET (hosted in
// this process), serves the files behind the DOCSERVER system record at /Download?filename=NAME and, at /Manual
// (the program's SupportWebsiteUrl/UserManualUrlPath), a placeholder page in place of the Operation Manual.
// Usage: mono WebServiceStandIn.exe [working folder] [port]. The working folder receives the data file
// (seeded from Data/CalverenWebService.xml when missing), the .asmx, a bin/ copy of this assembly (as .dll, where ASP.NET looks for the class)
// and the zipped download packages built from Data/Downloads/<name>/.
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace WebServiceStandIn
{
    internal static class Program
    {
        private const string ManualPage = "<html><head><title>Operation Manual (placeholder)</title></head><body><h1>Operation Manual</h1>" +
            "<p>Placeholder page of the web service stand-in: the real Operation Manual is not part of this code.</p></body></html>";

        private static int Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string work = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "WebServiceStandIn"));
            string port = args.Length > 1 ? args[1] : "18450";
            string downloads = Path.Combine(work, "Downloads");
            Directory.CreateDirectory(Path.Combine(work, "bin"));
            Directory.CreateDirectory(downloads);
            File.Copy(Path.Combine(baseDir, "CalverenWebService.asmx"), Path.Combine(work, "CalverenWebService.asmx"), true);
            string self = typeof(Program).Assembly.Location;
            File.Copy(self, Path.Combine(work, "bin", Path.GetFileNameWithoutExtension(self) + ".dll"), true);
            string data = Path.Combine(work, "CalverenWebService.xml");
            if (!File.Exists(data))
            {
                File.Copy(Path.Combine(baseDir, "Data", "CalverenWebService.xml"), data);
            }
            foreach (string package in Directory.GetDirectories(Path.Combine(baseDir, "Data", "Downloads")))
            {
                string zip = Path.Combine(downloads, Path.GetFileName(package) + ".zip");
                File.Delete(zip);
                ZipFile.CreateFromDirectory(package, zip);
            }
            Environment.SetEnvironmentVariable(Store.DataFileVariable, data);

            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", work);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Web service stand-in on http://127.0.0.1:{0}/ , data {1}", port, data);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context, downloads));
            }
        }

        private static void Serve(Host host, HttpListenerContext context, string downloads)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                if (request.Url.AbsolutePath.Equals("/Manual", StringComparison.OrdinalIgnoreCase))
                {
                    byte[] page = System.Text.Encoding.UTF8.GetBytes(ManualPage);
                    response.ContentType = "text/html; charset=utf-8";
                    response.ContentLength64 = page.Length;
                    response.OutputStream.Write(page, 0, page.Length);
                    return;
                }
                if (request.Url.AbsolutePath.Equals("/Download", StringComparison.OrdinalIgnoreCase))
                {
                    string file = Path.Combine(downloads, Path.GetFileName(request.QueryString["filename"] ?? string.Empty));
                    if (!File.Exists(file))
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    byte[] content = File.ReadAllBytes(file);
                    response.ContentType = "application/octet-stream";
                    response.ContentLength64 = content.Length;
                    response.OutputStream.Write(content, 0, content.Length);
                    return;
                }

                byte[] body;
                using (MemoryStream memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    body = memory.ToArray();
                }
                string query = request.Url.Query.TrimStart('?');
                Reply reply = host.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'), query, body, request.ContentType, request.Headers["SOAPAction"]);
                response.StatusCode = reply.Status;
                if (reply.ContentType != null)
                {
                    response.ContentType = reply.ContentType;
                }
                response.ContentLength64 = reply.Body.Length;
                response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }
    }
}
