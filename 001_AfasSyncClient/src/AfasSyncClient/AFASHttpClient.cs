/*
 * Downloads rows from one or more AFAS REST connector URLs and records which fields appear in
 * them, with a value type for each field and each row's values. The constructor checks its inputs,
 * sets a token authorization header on one shared HttpClient and builds a list of distinct URLs.
 * Fetch requests each URL in list order and merges every per-URL ParseResult into one. The URL
 * overload of Parse blocks on the GET and checks the status, then hands the body to the string
 * overload, which walks the JSON token by token. Dispose releases the HttpClient, so Fetch must
 * run before it.
 */
using Net2AFASSyncServer.AFAS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace AfasSyncClient
{
    public class AfasUserClient : IDisposable
    {
        private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger("AT.AFASHttpClient");
        /// <summary>
        /// Shared by every request and set to null by Dispose.
        /// </summary>
        private HttpClient m_http;
        /// <summary>
        /// Built once by the constructor and only read afterwards.
        /// </summary>
        private List<string> m_urls;

        public AfasUserClient(string environment, List<string> connectors, string token, string customEndpoint = null)
        {
            if (string.IsNullOrWhiteSpace(environment))
                throw new AfasClientException("Environment is empty or done exist: " + environment + Text.StringTable.GetString154());
            if (connectors == null || connectors.Count == 0)
                throw new AfasClientException("Connectors array is empty");
            if (string.IsNullOrWhiteSpace(token))
                throw new AfasClientException("Token is empty or done exist: " + token + Text.StringTable.GetString154());

            // The token is sent Base64 encoded, so "abc" goes out as "AfasToken YWJj".
            string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(token));
            m_http = new HttpClient();
            m_http.DefaultRequestHeaders.Add("Authorization", "AfasToken " + credentials);

            m_urls = new List<string>();
            if (string.IsNullOrWhiteSpace(customEndpoint))
            {
                foreach (string connector in connectors)
                {
                    string url = "https://" + environment + ".afasonlineconnector.nl/profitrestservices/connectors/" + connector + "?skip=0&take=100000";
                    // A connector named twice yields the same URL, so it is requested only once.
                    if (!m_urls.Contains(url))
                    {
                        s_log.DebugFormat("Adding AFAS connector HTTP GET call: {0}", url);
                        m_urls.Add(url);
                    }
                }
            }
            else
            {
                foreach (string connector in connectors)
                {
                    // {ENV} and {CONNECTOR} in the template are replaced, so a template without
                    // {CONNECTOR} makes every connector collapse into one URL.
                    string url = customEndpoint.Replace("{ENV}", environment).Replace("{CONNECTOR}", connector);
                    if (!m_urls.Contains(url))
                    {
                        s_log.DebugFormat("Adding AFAS connector HTTP GET call: {0}", url);
                        m_urls.Add(url);
                    }
                }
            }

            if (m_urls.Count <= 0)
                throw new AfasClientException("No AFAS connector HTTP GET calls were build, check connector names");
        }

        public ParseResult Fetch(bool verboseOutput = false)
        {
            ParseResult result = new ParseResult();
            foreach (string url in m_urls)
            {
                ParseResult parseResult = Parse(url, verboseOutput);
                // Results from all URLs are combined in URL order, so Parse results are never
                // returned separately.
                result.Merge(parseResult);
            }
            return result;
        }

        public void Dispose()
        {
            if (m_http != null)
            {
                m_http.Dispose();
                m_http = null;
            }
        }

        private ParseResult Parse(string url, bool verboseOutput)
        {
            s_log.DebugFormat("Parsing AFAS connector HTTP GET call: {0}", url);

            HttpResponseMessage response = null;
            try
            {
                // Blocks the calling thread until the response arrives.
                response = m_http.GetAsync(url).Result;
            }
            catch (Exception e)
            {
                // Blocking on the task wraps failures, so the innermost exception is rethrown to
                // show the caller the real network or HTTP error.
                while (e.InnerException != null)
                    e = e.InnerException;
                throw e;
            }

            // The response and its content are released on every path, including the throw.
            using (response)
            {
                if (!response.IsSuccessStatusCode)
                    throw new AfasClientException(string.Format("Bad response received from AFAS webservice: {0}", response.StatusCode));

                // The whole body is read into memory before parsing.
                string data = response.Content.ReadAsStringAsync().Result;

                if (verboseOutput)
                    s_log.DebugFormat("Response from AFAS webservice:\n{0}", data);

                return Parse(data);
            }
        }

        private ParseResult Parse(string data)
        {
            ParseResult parseResult = new ParseResult();

            using (JsonTextReader jsonTextReader = new JsonTextReader(new StringReader(data)))
            {
                // Parser state: 0 waits for the root object, 1 for the "rows" property, 2 for its
                // array, 3 for a row start or the array end, and 4 is inside a row. For
                // {"skip":0,"rows":[{"Id":5}]} the states go 0, 1 (skipping "skip" and 0), 2, 3,
                // 4, where "Id" is read as a field name and 5 is recorded as INTEGER, then back to
                // 3 at the row's end.
                int expecting = 0;
                bool completed = false;
                string fieldName = null;
                Dictionary<string, object> user = null;

                while (jsonTextReader.Read() && !completed)
                {
                    switch (expecting)
                    {
                        case 0:
                            if (jsonTextReader.TokenType == JsonToken.StartObject)
                                expecting++;
                            break;
                        case 1:
                            // Properties before "rows" and their values are skipped while the
                            // parser waits here.
                            if (jsonTextReader.TokenType == JsonToken.PropertyName && jsonTextReader.Value != null && jsonTextReader.Value.Equals("rows"))
                                expecting++;
                            break;
                        case 2:
                            if (jsonTextReader.TokenType == JsonToken.StartArray)
                                expecting++;
                            break;
                        case 3:
                            if (jsonTextReader.TokenType == JsonToken.StartObject)
                            {
                                expecting++;
                                // A fresh dictionary is added for each row object, even an empty
                                // one.
                                user = parseResult.AddUser();
                            }
                            else if (jsonTextReader.TokenType == JsonToken.EndArray)
                                completed = true;
                            break;
                        case 4:
                            // The end of the row object returns to state 3 so the next row can
                            // start.
                            if (jsonTextReader.TokenType == JsonToken.EndObject)
                                expecting = 3;
                            else if (jsonTextReader.TokenType == JsonToken.PropertyName)
                                fieldName = jsonTextReader.Value.ToString();
                            else
                            {
                                switch (jsonTextReader.TokenType)
                                {
                                    case JsonToken.String:
                                        parseResult.AddProperty(fieldName, ParseResult.PropertyType.STRING);
                                        break;
                                    case JsonToken.Date:
                                        parseResult.AddProperty(fieldName, ParseResult.PropertyType.DATE);
                                        break;
                                    case JsonToken.Integer:
                                        parseResult.AddProperty(fieldName, ParseResult.PropertyType.INTEGER);
                                        break;
                                    case JsonToken.Boolean:
                                        parseResult.AddProperty(fieldName, ParseResult.PropertyType.BOOLEAN);
                                        break;
                                    default:
                                        // Null, float and other tokens are recorded as UNKNOWN.
                                        parseResult.AddProperty(fieldName, ParseResult.PropertyType.UNKNOWN);
                                        break;
                                }
                                // A value with no preceding property name is typed but not stored.
                                if (user != null && fieldName != null)
                                    user.Add(fieldName, jsonTextReader.Value);
                            }
                            break;
                    }
                }
                return parseResult;
            }
        }
    }

    public class AfasClientException : Exception
    {
        public AfasClientException(string message) : base(message) { }
    }
}
