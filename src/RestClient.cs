/*
 * Sends HTTP requests to the upload service and returns the response body as text. An instance
 * built from a ConfigItem works as a factory: Sql and both MakeApiRequest overloads build a
 * second, bare instance aimed at HostUrl plus a method name, add the customer code, destination
 * database and database version as headers, and call MakeRequest on it. MakeRequest does the
 * transfer and turns network failures and non-200 replies into ApplicationException, which the
 * form's handlers catch.
 */
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace UploadData
{
    public class RestClient
    {
        /// <summary>
        /// The service address: the appSettings key HostUrl where App.config has it, else the
        /// hosted service.
        /// </summary>
        private static readonly string HostUrl = ConfigurationManager.AppSettings["HostUrl"] ?? "https://apps.upload-service.example/BrasaRa/UploadData.asmx/";

        private readonly ConfigItem config;

        public RestClient()
        {
            EndPoint = "";
            Method = HttpVerb.Get;
            ContentType = "text/xml";
            PostData = "";
            Headers = new Collection<Header>();
        }

        /// <summary>
        /// Sets only the config; EndPoint, Method, ContentType, PostData and Headers stay unset,
        /// and MakeRequest needs Headers, so this instance is used through Sql and MakeApiRequest,
        /// which need the config the other constructors leave null.
        /// </summary>
        public RestClient(ConfigItem config)
        {
            this.config = config;
        }

        public RestClient(string endpoint)
        {
            EndPoint = endpoint;
            Method = HttpVerb.Get;
            ContentType = "text/xml";
            PostData = "";
            Headers = new Collection<Header>();
        }

        public RestClient(string endpoint, HttpVerb method)
        {
            EndPoint = endpoint;
            Method = method;
            ContentType = "text/xml";
            PostData = "";
            Headers = new Collection<Header>();
        }

        public RestClient(string endpoint, HttpVerb method, string contentType, string postData)
        {
            EndPoint = endpoint;
            Method = method;
            ContentType = contentType;
            PostData = postData;
            Headers = new Collection<Header>();
        }

        public RestClient(string endpoint, HttpVerb method, string postData)
        {
            EndPoint = endpoint;
            Method = method;
            ContentType = "text/xml";
            PostData = postData;
            Headers = new Collection<Header>();
        }

        public string Sql(string name)
        {
            Database database = new Database(config);
            // The name is joined straight into the query string, so Sql("Routes") requests HostUrl
            // + "Sql?name=Routes".
            RestClient client = new RestClient { Method = HttpVerb.Get, ContentType = "text/plain", EndPoint = HostUrl + "Sql?name=" + name };
            client.AddHeader("Authorization", config.CustomerCode);
            client.AddHeader("database", config.DestinationDatabase);
            client.AddHeader("databaseVersion", database.Version());

            string response = client.MakeRequest();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The reply is JSON; its Result is converted with ToString, so the caller always gets
            // text.
            Response deserializedResult = serializer.Deserialize<Response>(response);

            return deserializedResult.Result.ToString();
        }

        public string ContentType { get; set; }
        public string EndPoint { get; set; }
        public Collection<Header> Headers { get; }
        public HttpVerb Method { get; set; }
        public string PostData { get; set; }

        public void AddHeader(string key, string value)
        {
            Header header = new Header { Key = key, Value = value };
            Headers.Add(header);
        }

        /// <summary>
        /// POSTs to the named web method with no body, so MakeRequest leaves Content-Length at
        /// zero.
        /// </summary>
        public string MakeApiRequest(string webMethod)
        {
            Database database = new Database(config);
            RestClient client = new RestClient { Method = HttpVerb.Post, ContentType = "text/plain", EndPoint = HostUrl + webMethod };
            client.AddHeader("Authorization", config.CustomerCode);
            client.AddHeader("database", config.DestinationDatabase);
            client.AddHeader("databaseVersion", database.Version());

            return client.MakeRequest();
        }

        public string MakeApiRequest(string webMethod, object items)
        {
            Database database = new Database(config);
            // Raises the serializer's length limit so large item collections fit in one request;
            // the JSON becomes the text/plain body.
            JavaScriptSerializer serializer = new JavaScriptSerializer
            {
                MaxJsonLength = 1000000000
            };
            string json = serializer.Serialize(items);
            RestClient client = new RestClient { Method = HttpVerb.Post, PostData = json, ContentType = "text/plain", EndPoint = HostUrl + webMethod };
            client.AddHeader("Authorization", config.CustomerCode);
            client.AddHeader("database", config.DestinationDatabase);
            client.AddHeader("databaseVersion", database.Version());

            return client.MakeRequest();
        }

        public string MakeRequest()
        {
            return MakeRequest("");
        }

        public string MakeRequest(string parameters)
        {
            string responseValue = string.Empty;

            try
            {
                // parameters is appended as-is to EndPoint; MakeRequest() passes an empty string.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(EndPoint + parameters);
                // Timeout is in milliseconds, so 600000 allows ten minutes.
                request.Timeout = 600000;
                request.Method = Method.ToString();
                // Stays zero unless a body is written below, so bodiless POSTs still send a
                // length.
                request.ContentLength = 0;
                request.ContentType = ContentType;
                request.KeepAlive = false;
                // A process-wide setting: every later request, not just this one, skips the
                // Expect: 100-continue handshake and sends its body at once.
                ServicePointManager.Expect100Continue = false;

                if (Headers.Count > 0)
                {
                    foreach (Header header in Headers)
                    {
                        request.Headers.Add(header.Key + ":" + header.Value);
                    }
                }

                if (!string.IsNullOrEmpty(PostData) && Method == HttpVerb.Post)
                {
                    // ISO-8859-1 uses one byte per character, so the length equals the string
                    // length: a 7-character JSON body gives ContentLength 7.
                    byte[] bytes = Encoding.GetEncoding("iso-8859-1").GetBytes(PostData);
                    request.ContentLength = bytes.Length;

                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(bytes, 0, bytes.Length);
                    }
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // GetResponse already throws WebException for error statuses, so this catches
                    // the other non-200 replies such as 204; this exception is not a WebException
                    // and passes the catch below unchanged.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new ApplicationException(string.Format(CultureInfo.CurrentCulture, "Request failed. Received HTTP {0}", response.StatusCode.ToString()));
                    }

                    Stream stream = null;

                    try
                    {
                        stream = response.GetResponseStream();

                        if (stream != null)
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                responseValue = reader.ReadToEnd();
                            }
                        }
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Wraps transport and HTTP errors in ApplicationException, the type the form
                // handlers catch, keeping the original as InnerException and adding its stack
                // trace to the message.
                string errorMessage = ex.Message;

                if (!string.IsNullOrWhiteSpace(ex.StackTrace))
                {
                    errorMessage += Environment.NewLine + ex.StackTrace;
                }

                throw new ApplicationException(errorMessage, ex);
            }

            // This is an empty string when the response had no stream.
            return responseValue;
        }
    }
}
