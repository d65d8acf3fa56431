// Stand-in for the engine (UnityEngine, UnityEngine.Networking): web requests.
// A request runs at once through HttpClient (http and https) or reads the file (a path or a file:// URL);
// `error` is set when it fails. The coroutine that yields it goes on at the next frame.
using System;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public byte[] bytes { get; }
        public string error { get; }
        public bool isDone { get { return true; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        /// <summary>The engine frees the request's native memory here; the stand-in holds none.</summary>
        public void Dispose()
        {
        }

        public WWW(string url)
        {
            string failure;
            bytes = Fetch(url, out failure, out _) ?? new byte[0];
            error = failure;
        }

        internal static byte[] Fetch(string url, out string error, out bool httpError)
        {
            error = null;
            httpError = false;
            try
            {
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    return File.ReadAllBytes(url.StartsWith("file://") ? new Uri(url).LocalPath : url);
                using (HttpResponseMessage reply = client.GetAsync(url).Result)
                {
                    if (!reply.IsSuccessStatusCode)
                    {
                        httpError = true;
                        error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
                    }
                    return reply.Content.ReadAsByteArrayAsync().Result;
                }
            }
            catch (Exception e)
            {
                error = (e.InnerException ?? e).Message;
                return null;
            }
        }
    }

    public class AsyncOperation
    {
        public bool isDone { get { return true; } }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal virtual void Receive(byte[] data)
        {
        }
    }

    public class DownloadHandlerTexture : DownloadHandler
    {
        public Texture2D texture { get; private set; }

        internal override void Receive(byte[] data)
        {
            texture = new Texture2D(2, 2);
            texture.LoadImage(data);
        }
    }

    public class UnityWebRequest : IDisposable
    {
        private readonly string url;
        public DownloadHandler downloadHandler { get; private set; }
        public bool isHttpError { get; private set; }
        public bool isNetworkError { get; private set; }

        /// <summary>The engine frees the request's native memory here; the stand-in holds none.</summary>
        public void Dispose()
        {
        }

        internal UnityWebRequest(string url, DownloadHandler downloadHandler)
        {
            this.url = url;
            this.downloadHandler = downloadHandler;
        }

        public AsyncOperation SendWebRequest()
        {
            bool httpError;
            byte[] data = WWW.Fetch(url, out _, out httpError);
            isHttpError = httpError;
            isNetworkError = data == null;
            if (data != null && !httpError)
                downloadHandler.Receive(data);
            return new AsyncOperation();
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri)
        {
            return new UnityWebRequest(uri, new DownloadHandlerTexture());
        }
    }
}
