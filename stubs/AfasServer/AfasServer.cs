// Stand-in for the AFAS Profit REST connectors: not the real thing. A small HTTP server on
// 127.0.0.1 that answers GET .../connectors/{name}?skip=N&take=M with rows from a JSON file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AfasServer
{
    /// <summary>
    /// Serves the rows of a JSON file { "ConnectorName": [ {row}, ... ], ... } per connector. The
    /// file is read on every request, so edits show on the next fetch.
    /// </summary>
    public class AfasConnectorServer : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_expectedAuthorization;
        private readonly string m_rowsFile;
        private Thread m_thread;

        public AfasConnectorServer(int port, string token, string rowsFile)
        {
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_expectedAuthorization = "AfasToken " + Convert.ToBase64String(Encoding.UTF8.GetBytes(token));
            m_rowsFile = rowsFile;
        }

        public void Start()
        {
            m_listener.Start();
            m_thread = new Thread(Serve) { IsBackground = true };
            m_thread.Start();
        }

        public void Dispose()
        {
            if (m_listener.IsListening) m_listener.Stop();
            m_listener.Close();
        }

        /// <summary>Answers requests one at a time until the listener stops.</summary>
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                int status;
                string body;
                try
                {
                    body = Answer(context.Request, out status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    body = JsonConvert.SerializeObject(new { error = ex.Message });
                }
                try
                {
                    Reply(context.Response, status, body);
                }
                catch (Exception)
                {
                    // The client went away, or the listener already answered this request.
                }
            }
        }

        /// <summary>
        /// The status and JSON body for one request: 404 for anything but GET .../connectors/{name}
        /// or an unknown connector, 401 for a missing or wrong token.
        /// </summary>
        private string Answer(HttpListenerRequest request, out int status)
        {
            string[] segments = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (request.HttpMethod != "GET" || segments.Length < 2 || segments[segments.Length - 2] != "connectors")
            {
                status = 404;
                return JsonConvert.SerializeObject(new { error = "Not found" });
            }
            if (request.Headers["Authorization"] != m_expectedAuthorization)
            {
                status = 401;
                return JsonConvert.SerializeObject(new { error = "Invalid token" });
            }
            string connector = Uri.UnescapeDataString(segments[segments.Length - 1]);
            JObject connectors;
            using (JsonTextReader reader = new JsonTextReader(File.OpenText(m_rowsFile)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                connectors = JObject.Load(reader);
            }
            JArray rows = connectors[connector] as JArray;
            if (rows == null)
            {
                status = 404;
                return JsonConvert.SerializeObject(new { error = "Unknown connector " + connector });
            }
            int skip = ReadInt(request.QueryString["skip"], 0);
            int take = ReadInt(request.QueryString["take"], rows.Count);
            JObject result = new JObject();
            result["skip"] = skip;
            result["take"] = take;
            result["rows"] = new JArray(rows.Skip(skip).Take(take));
            status = 200;
            return result.ToString(Formatting.None);
        }

        private static int ReadInt(string text, int fallback)
        {
            int value;
            return int.TryParse(text, out value) && value >= 0 ? value : fallback;
        }

        private static void Reply(HttpListenerResponse response, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
