// STAND-IN (see Program.cs): runs inside the ASP.NET application domain and passes one HTTP request
// (verb, body, Content-Type, SOAPAction) from the listener to ASP.NET, returning status, type and body.
using System;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebServiceStandIn
{
    [Serializable]
    public class Reply
    {
        public int Status = 200;
        public string ContentType;
        public byte[] Body;
    }

    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        public Reply Process(string verb, string page, string query, byte[] body, string contentType, string soapAction)
        {
            Request request = new Request(page, query, verb, body, contentType, soapAction);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            request.Reply.Body = request.Output.ToArray();
            return request.Reply;
        }
    }

    internal class Request : SimpleWorkerRequest
    {
        private readonly string verb, contentType, soapAction;
        private readonly byte[] body;
        internal readonly Reply Reply = new Reply();
        internal readonly MemoryStream Output = new MemoryStream();
        internal readonly ManualResetEvent Done = new ManualResetEvent(false);

        public Request(string page, string query, string verb, byte[] body, string contentType, string soapAction)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.body = body;
            this.contentType = contentType;
            this.soapAction = soapAction;
        }

        public override string GetHttpVerbName() => verb;

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderContentType) return contentType;
            if (index == HeaderContentLength) return body.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }

        public override string GetUnknownRequestHeader(string name) =>
            string.Equals(name, "SOAPAction", StringComparison.OrdinalIgnoreCase) ? soapAction : base.GetUnknownRequestHeader(name);

        public override string[][] GetUnknownRequestHeaders() =>
            soapAction == null ? base.GetUnknownRequestHeaders() : new[] { new[] { "SOAPAction", soapAction } };

        public override byte[] GetPreloadedEntityBody() => body;

        public override int GetPreloadedEntityBodyLength() => body.Length;

        public override int GetTotalEntityBodyLength() => body.Length;

        public override bool IsEntireEntityBodyIsPreloaded() => true;

        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription) => Reply.Status = statusCode;

        /// <summary>
        /// Only Content-Type reaches the Reply, and other response headers are dropped. Callers
        /// therefore get status, type and body alone, unlike a real web server, which would also
        /// send the service's other response headers.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderContentType) Reply.ContentType = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);

        public override void EndOfRequest()
        {
            base.EndOfRequest();
            Done.Set();
        }
    }
}
