// Stand-in for the REST API (API_URL) that Casino.Model's ApiAccess calls through JsonWebClient:
// Customer_Site (sites of a customer, kept in memory) and Session (log-in against a users file).
// Usage: mono RestApi.exe <usersfile> [port]   (port defaults to 8735)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RestApi
{
    public static class Program
    {
        // Sites per customer id, each site a JSON object keyed by its "ID".
        private static readonly Dictionary<string, List<JObject>> Sites = new Dictionary<string, List<JObject>>();
        private static JArray users;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: RestApi.exe <usersfile> [port]");
                return 1;
            }
            users = (JArray)Parse(File.ReadAllText(args[0]));
            var port = args.Length > 1 ? int.Parse(args[1]) : 8735;

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
            listener.Start();
            Console.WriteLine("Listening on http://localhost:{0}/", port);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                    try
                    {
                        Answer(context, 500, null);
                    }
                    catch (Exception)
                    {
                        // The response is already closed (e.g. Mono answered 411 itself).
                    }
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var method = request.HttpMethod.ToUpperInvariant();
            // A trailing slash is tolerated; a double slash leaves an empty segment and no route.
            var parts = request.RawUrl.Split('?')[0].TrimEnd('/').Split('/').Skip(1).ToArray();
            Console.WriteLine("{0} {1}", method, request.RawUrl);

            if (parts.Length == 1 && Is(parts[0], "Session") && method == "GET")
            {
                var query = request.QueryString;
                var sessions = new JArray(users.Children<JObject>()
                    .Where(u => (string)u["Name"] == query["username"]
                                && (string)u["Password"] == query["password"]
                                && Is((string)u["Role"], query["userrole"]))
                    .Take(1)
                    .Select(u => new JObject { { "IsLoggedIn", true }, { "UserID", u["UserID"] } }));
                Answer(context, 200, sessions);
                return;
            }

            if ((parts.Length == 3 || parts.Length == 4) && Is(parts[0], "Customer") && Is(parts[2], "Site"))
            {
                var customer = Key(parts[1]);
                List<JObject> sites;
                if (!Sites.TryGetValue(customer, out sites))
                {
                    Sites[customer] = sites = new List<JObject>();
                }

                if (parts.Length == 3 && method == "GET")
                {
                    Answer(context, 200, new JArray(sites));
                    return;
                }
                if (parts.Length == 3 && method == "POST")
                {
                    var site = (JObject)Parse(Body(request));
                    if (site["ID"] == null || site["ID"].Type == JTokenType.Null)
                    {
                        site["ID"] = Guid.NewGuid().ToString();
                    }
                    site["CustomerID"] = customer;
                    sites.RemoveAll(s => Key((string)s["ID"]) == Key((string)site["ID"]));
                    sites.Add(site);
                    Answer(context, 200, site);
                    return;
                }
                if (parts.Length == 4)
                {
                    var index = sites.FindIndex(s => Key((string)s["ID"]) == Key(parts[3]));
                    if (index >= 0 && method == "GET")
                    {
                        Answer(context, 200, sites[index]);
                        return;
                    }
                    if (index >= 0 && method == "PUT")
                    {
                        var site = (JObject)Parse(Body(request));
                        site["ID"] = sites[index]["ID"];
                        site["CustomerID"] = customer;
                        sites[index] = site;
                        Answer(context, 200, sites[index]);
                        return;
                    }
                    if (index >= 0 && method == "DELETE")
                    {
                        var site = sites[index];
                        sites.RemoveAt(index);
                        Answer(context, 200, site);
                        return;
                    }
                }
            }
            Answer(context, 404, null);
        }

        private static bool Is(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        // A Guid in any format compares as its canonical form.
        private static string Key(string id)
        {
            Guid guid;
            return Guid.TryParse(id, out guid) ? guid.ToString() : id;
        }

        private static string Body(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        // Dates are kept as the text that was sent.
        private static JToken Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                return JToken.Load(reader);
            }
        }

        private static void Answer(HttpListenerContext context, int status, JToken body)
        {
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = "application/json";
            var bytes = Encoding.UTF8.GetBytes(body == null ? string.Empty : body.ToString(Formatting.None));
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
