// Stands in for the Unity engine (the host): WWW and WWWForm. file:// and http(s):// URLs are really
// fetched (HttpClient); a coroutine that yields a WWW resumes once it is done.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();
        internal readonly List<Tuple<string, byte[], string, string>> m_Files = new List<Tuple<string, byte[], string, string>>();

        public void AddField(string fieldName, string value)
        {
            m_Fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_Files.Add(Tuple.Create(fieldName, contents, fileName, mimeType));
        }

        internal HttpContent ToContent()
        {
            if (m_Files.Count == 0)
                return new FormUrlEncodedContent(m_Fields);
            MultipartFormDataContent content = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> f in m_Fields)
                content.Add(new StringContent(f.Value), f.Key);
            foreach (Tuple<string, byte[], string, string> f in m_Files)
            {
                ByteArrayContent file = new ByteArrayContent(f.Item2);
                if (f.Item4 != null)
                    file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(f.Item4);
                content.Add(file, f.Item1, f.Item3 ?? "file.dat");
            }
            return content;
        }
    }

    public sealed class WWW : IEnumerator, IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();

        readonly string m_Url;
        volatile bool m_Done;
        byte[] m_Bytes;
        string m_Error;
        Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWW(string url) : this(url, (HttpContent)null)
        {
        }

        public WWW(string url, WWWForm form) : this(url, form.ToContent())
        {
        }

        WWW(string url, HttpContent post)
        {
            m_Url = url;
            Task.Run(() => Fetch(post));
        }

        async Task Fetch(HttpContent post)
        {
            try
            {
                Uri uri = new Uri(m_Url);
                if (uri.IsFile)
                {
                    m_Bytes = await File.ReadAllBytesAsync(uri.LocalPath);
                }
                else
                {
                    HttpResponseMessage response = post != null ? await s_Client.PostAsync(uri, post) : await s_Client.GetAsync(uri);
                    Dictionary<string, string> headers = new Dictionary<string, string>();
                    headers["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers)
                        headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers)
                        headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    m_Headers = headers;
                    m_Bytes = await response.Content.ReadAsByteArrayAsync();
                    if (!response.IsSuccessStatusCode)
                        m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_Error = e is FileNotFoundException || e is DirectoryNotFoundException ? "Cannot connect to destination host" : e.Message;
                m_Bytes = new byte[0];
            }
            m_Done = true;
        }

        public string url
        {
            get { return m_Url; }
        }

        public bool isDone
        {
            get { return m_Done; }
        }

        public float progress
        {
            // Unity reports fractional download progress; this stub gives only 0 until done and 1
            // after.
            get { return m_Done ? 1f : 0f; }
        }

        public string error
        {
            get { return m_Done ? m_Error : null; }
        }

        public byte[] bytes
        {
            get { return m_Done ? m_Bytes : new byte[0]; }
        }

        public string text
        {
            get { return m_Done ? DecodeText(m_Bytes) : ""; }
        }

        static string DecodeText(byte[] b)
        {
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF)
                return Encoding.UTF8.GetString(b, 3, b.Length - 3);
            return Encoding.UTF8.GetString(b);
        }

        public Dictionary<string, string> responseHeaders
        {
            get { return m_Done ? m_Headers : new Dictionary<string, string>(); }
        }

        // Images are not decoded: a blank texture.
        public Texture2D texture
        {
            get
            {
                Texture2D t = new Texture2D(8, 8);
                t.name = m_Url;
                return t;
            }
        }

        public Texture2D textureNonReadable
        {
            get { return texture; }
        }

        public AudioClip audioClip
        {
            // Always null in this stub; Unity decodes the downloaded audio into a clip.
            get { return null; }
        }

        public AssetBundle assetBundle
        {
            get { return m_Done && m_Error == null ? AssetBundle.LoadFromMemory(m_Bytes) : null; }
        }

        public static string EscapeURL(string s)
        {
            return Uri.EscapeDataString(s).Replace("%20", "+");
        }

        /// <summary>
        /// Empty in this stub, so the fetch runs on; in Unity, Dispose aborts the request and frees
        /// its data.
        /// </summary>
        public void Dispose()
        {
        }

        // A coroutine waits on it until it is done.
        bool IEnumerator.MoveNext()
        {
            return !m_Done;
        }

        void IEnumerator.Reset()
        {
        }

        object IEnumerator.Current
        {
            get { return null; }
        }
    }
}
