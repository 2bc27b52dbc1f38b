// Stand-in for Restful.Web.Client's JsonWebClient (the package is not served): the members that
// Casino.Model's ApiAccess calls, sending and reading JSON over HTTP through WebClient.
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Restful.Web.Client.Client
{
    public class JsonWebClient
    {
        private readonly string baseUrl;

        public JsonWebClient(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        public T Get<T>(string path)
        {
            return JsonConvert.DeserializeObject<T>(Send("GET", path, null));
        }

        public void Post(string path, object body)
        {
            Send("POST", path, body);
        }

        public void Put(string path, object body)
        {
            Send("PUT", path, body);
        }

        public void Delete(string path)
        {
            Send("DELETE", path, null);
        }

        // Joins base and path with one slash between them, as an HTTP client does.
        private string Url(string path)
        {
            return string.IsNullOrEmpty(path) ? baseUrl : baseUrl.TrimEnd('/') + "/" + path.TrimStart('/');
        }

        private string Send(string method, string path, object body)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.Accept] = "application/json";
                if (method == "GET")
                {
                    return client.DownloadString(Url(path));
                }
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(Url(path), method, body == null ? string.Empty : JsonConvert.SerializeObject(body));
            }
        }
    }
}
