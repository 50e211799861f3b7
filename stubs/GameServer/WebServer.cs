// Stands in for the game's resource web server on http://127.0.0.1:18080/: the remote
// GameConfig360.txt, the version check and release notes, photo upload/query/download, and any
// resource files placed under www/ next to the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
    public static class WebServer
    {
        /// <summary>
        /// Uploaded photos by stored name, kept in memory like the rest of the state.
        /// </summary>
        static readonly Dictionary<string, byte[]> photos = new Dictionary<string, byte[]>();
        static string root;

        public static void Start(int port)
        {
            root = Path.Combine(AppContext.BaseDirectory, "www");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", GameState.Host, port));
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        static void Serve(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            int status = 200;
            byte[] body;
            string type = "application/octet-stream";
            try
            {
                if (path.StartsWith("/version"))
                {
                    body = Json("{\"version\":\"" + ConfigVersion() + "\",\"forceUpdate\":false}");
                    type = "application/json";
                }
                else if (path.StartsWith("/releasenotes"))
                {
                    body = Json("{\"notes\":\"Local server, version " + ConfigVersion() + ".\",\"updateUrl\":\"\"}");
                    type = "application/json";
                }
                else if (path == "/photo/upload")
                {
                    body = Json(Upload(context.Request));
                    type = "application/json";
                }
                else if (path == "/photo/query")
                {
                    body = Json(Query(context.Request.QueryString["userid"]));
                    type = "application/json";
                }
                else if (path.StartsWith("/photo/"))
                {
                    lock (photos)
                    {
                        photos.TryGetValue(path.Substring("/photo/".Length), out body);
                    }
                    type = "image/jpeg";
                }
                else
                {
                    body = ReadFile(path);
                    type = path.EndsWith(".txt") ? "text/plain; charset=utf-8" : type;
                }
            }
            catch (Exception e)
            {
                Connection.Log("web: {0} failed: {1}", path, e.Message);
                body = null;
                status = 500;
            }
            if (body == null)
            {
                status = status == 200 ? 404 : status;
                body = new byte[0];
            }
            Connection.Log("web: {0} {1} {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, status);
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = type;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        static byte[] Json(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        static byte[] ReadFile(string path)
        {
            string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(path).TrimStart('/')));
            if (!file.StartsWith(root) || !File.Exists(file))
            {
                return null;
            }
            return File.ReadAllBytes(file);
        }

        /// <summary>
        /// The version check answers with the version of the config this server hands out, so a
        /// client shipped with the same config matches.
        /// </summary>
        static string ConfigVersion()
        {
            byte[] config = ReadFile("/GameConfig360.txt");
            if (config != null)
            {
                Match match = Regex.Match(Encoding.UTF8.GetString(config), "\"?version\"?\\s*[:=]\\s*\"?([0-9][0-9A-Za-z._-]*)");
                if (match.Success)
                {
                    return match.Groups[1].Value;
                }
            }
            return "0";
        }

        /// <summary>
        /// Takes the first file part of a multipart form and stores it under a new name; answers
        /// st 0 with that name in pn, or st 1 when no file came.
        /// </summary>
        static string Upload(HttpListenerRequest request)
        {
            byte[] data;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                data = ms.ToArray();
            }
            Match boundary = Regex.Match(request.ContentType ?? string.Empty, "boundary=\"?([^\";]+)");
            byte[] file = boundary.Success ? FirstPart(data, boundary.Groups[1].Value) : null;
            if (file == null)
            {
                return "{\"st\":1}";
            }
            string name = Guid.NewGuid().ToString("N") + ".jpg";
            lock (photos)
            {
                photos[name] = file;
            }
            return "{\"st\":0,\"pn\":\"" + name + "\"}";
        }

        static byte[] FirstPart(byte[] data, string boundary)
        {
            Encoding latin = Encoding.GetEncoding("ISO-8859-1");
            string text = latin.GetString(data);
            string mark = "--" + boundary;
            int start = text.IndexOf(mark);
            if (start < 0)
            {
                return null;
            }
            int headersEnd = text.IndexOf("\r\n\r\n", start);
            int end = text.IndexOf("\r\n" + mark, headersEnd + 4);
            if (headersEnd < 0 || end < 0)
            {
                return null;
            }
            return latin.GetBytes(text.Substring(headersEnd + 4, end - headersEnd - 4));
        }

        /// <summary>
        /// The gallery of the player whose id the client sends as MD5(server id + uid)
        /// (PhotoAlbumManager.GetUserId): that player's pictures JSON, or an empty array.
        /// </summary>
        static string Query(string userid)
        {
            lock (GameState.Lock)
            {
                foreach (Player player in GameState.players.Values)
                {
                    if (string.Equals(Md5(GameState.ServerId + player.uid), userid, StringComparison.OrdinalIgnoreCase))
                    {
                        return string.IsNullOrEmpty(player.info.pictures) ? "[]" : player.info.pictures;
                    }
                }
            }
            return "[]";
        }

        static string Md5(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }
        }
    }
}
