using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ChatServer
{
    /// <summary>
    /// One request as the handlers see it: the endpoint name (last path segment), the raw
    /// parameter text and the JSON object it carries.
    /// </summary>
    internal class ChatRequest
    {
        internal string Method;
        internal string Path;
        internal string[] Segments;
        internal string Name;
        internal string RawQuery;
        internal byte[] Body;
        internal string ContentType;
        internal string ParameterName;
        internal string ParameterText;
        internal Dictionary<string, object> Params;
    }

    internal class ChatReply
    {
        internal int StatusCode = 200;
        internal string ContentType = "application/json; charset=utf-8";
        internal byte[] Body;

        internal static ChatReply Json(object aValue)
        {
            return Text(aValue as string ?? ChatServer.Json.Serialize(aValue));
        }

        internal static ChatReply Text(string aText, string aContentType = "application/json; charset=utf-8")
        {
            return new ChatReply { Body = Encoding.UTF8.GetBytes(aText), ContentType = aContentType };
        }
    }

    /// <summary>
    /// The HTTP side of the stand-in: an HttpListener on http://127.0.0.1:port/ that routes on
    /// the last path segment, so any base path works. /control/… is the visitors' side,
    /// /files/… the updater's files, …/fileuplink/ the console's upload and
    /// …/&lt;partner&gt;//&lt;file&gt; the uploaded files.
    /// </summary>
    public partial class ChatServerHost : IDisposable
    {
        private readonly HttpListener Listener = new HttpListener();
        private readonly ServerState State;
        private readonly string FilesFolder;
        private readonly string UploadFolder;
        private Thread ListenThread;
        private volatile bool IsRunning;

        /// <summary>Port the listener is bound to.</summary>
        public int Port { get; private set; }

        /// <summary>http://127.0.0.1:port/</summary>
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        /// <summary>The console's web-service base (app_url).</summary>
        public string AppUrl { get { return BaseUrl + "chatserver/"; } }

        /// <summary>The upload base (web_url).</summary>
        public string WebUrl { get { return BaseUrl + "web/"; } }

        /// <summary>The control panel (cpanel_url).</summary>
        public string ControlPanelUrl { get { return BaseUrl + "cpanel/"; } }

        /// <summary>The launcher's partner lookup (ClassCommon.ServerAddress form).</summary>
        public string WhoAmIUrl { get { return BaseUrl + "WhoAmI/?"; } }

        /// <summary>Writes one line a request when set (the program sets it to stdout).</summary>
        public TextWriter Log { get; set; }

        public ChatServerHost(int aPort, string aSeedPath, string aFilesFolder)
        {
            Port = aPort;
            State = ServerState.Load(aSeedPath);
            FilesFolder = string.IsNullOrEmpty(aFilesFolder) ? null : Path.GetFullPath(aFilesFolder);
            UploadFolder = Path.Combine(Path.GetTempPath(), "ChatServer-uploads-" + aPort);
        }

        /// <summary>The seed file next to the program, else seed.json in the current folder.</summary>
        public static string DefaultSeedPath()
        {
            string folder = Path.GetDirectoryName(typeof(ChatServerHost).Assembly.Location);
            foreach (string candidate in new[] { Path.Combine(folder, "ChatServer.seed.json"), Path.Combine(folder, "seed.json"), "seed.json" })
            {
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }
            return Path.Combine(folder, "ChatServer.seed.json");
        }

        public void Start()
        {
            Listener.Prefixes.Add(BaseUrl);
            Listener.Start();
            IsRunning = true;
            ListenThread = new Thread(ListenLoop) { IsBackground = true, Name = "ChatServer" };
            ListenThread.Start();
        }

        public void Dispose()
        {
            IsRunning = false;
            try
            {
                Listener.Stop();
                Listener.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ListenLoop()
        {
            while (IsRunning)
            {
                HttpListenerContext context;
                try
                {
                    context = Listener.GetContext();
                }
                catch (Exception)
                {
                    if (!IsRunning)
                    {
                        return;
                    }
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext aContext)
        {
            ChatReply reply;
            ChatRequest request = null;
            try
            {
                request = ReadRequest(aContext.Request);
                lock (State.Sync)
                {
                    reply = Route(request);
                }
            }
            catch (Exception ex)
            {
                reply = ChatReply.Text(Json.Serialize(Json.Obj("status", 0, "message", "ERROR: " + ex.Message)));
                reply.StatusCode = 500;
            }
            WriteLog(request, reply);
            try
            {
                aContext.Response.StatusCode = reply.StatusCode;
                aContext.Response.ContentType = reply.ContentType;
                aContext.Response.ContentLength64 = reply.Body.Length;
                aContext.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                aContext.Response.OutputStream.Close();
            }
            catch (Exception)
            {
            }
        }

        private void WriteLog(ChatRequest aRequest, ChatReply aReply)
        {
            TextWriter log = Log;
            if (log == null)
            {
                return;
            }
            string shown = aReply.ContentType.StartsWith("application/json") || aReply.ContentType.StartsWith("text/plain")
                ? Encoding.UTF8.GetString(aReply.Body)
                : "(" + aReply.Body.Length + " bytes " + aReply.ContentType + ")";
            if (shown.Length > 300)
            {
                shown = shown.Substring(0, 300) + "…";
            }
            string parameter = aRequest == null ? string.Empty : aRequest.ParameterText ?? string.Empty;
            parameter = System.Text.RegularExpressions.Regex.Replace(parameter, "(\"password\"\\s*:\\s*)\"(?:[^\"\\\\]|\\\\.)*\"", "$1\"***\"");
            if (parameter.Length > 300)
            {
                parameter = parameter.Substring(0, 300) + "…";
            }
            lock (log)
            {
                log.WriteLine("{0:HH:mm:ss.fff} {1} {2} {3} -> {4} {5}", DateTime.Now,
                    aRequest == null ? "?" : aRequest.Method, aRequest == null ? "?" : aRequest.Path, parameter, aReply.StatusCode, shown);
                log.Flush();
            }
        }

        private static ChatRequest ReadRequest(HttpListenerRequest aRequest)
        {
            var request = new ChatRequest { Method = aRequest.HttpMethod, ContentType = aRequest.ContentType ?? string.Empty };
            string rawUrl = aRequest.RawUrl ?? "/";
            int question = rawUrl.IndexOf('?');
            request.Path = question < 0 ? rawUrl : rawUrl.Substring(0, question);
            request.RawQuery = question < 0 ? string.Empty : rawUrl.Substring(question + 1);
            request.Segments = request.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            request.Name = request.Segments.Length == 0 ? string.Empty : request.Segments[request.Segments.Length - 1];

            using (var memory = new MemoryStream())
            {
                if (aRequest.HasEntityBody)
                {
                    aRequest.InputStream.CopyTo(memory);
                }
                request.Body = memory.ToArray();
            }

            string raw = request.RawQuery;
            if (request.Body.Length > 0 && !request.ContentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                string body = Encoding.UTF8.GetString(request.Body);
                if (body.IndexOf('=') >= 0 || raw == string.Empty)
                {
                    raw = body;
                }
            }
            // Control calls may send the bare JSON object without a parameter name.
            var parameter = raw.TrimStart().StartsWith("{") || raw.StartsWith("%7B", StringComparison.OrdinalIgnoreCase)
                ? new KeyValuePair<string, string>(string.Empty, Json.PercentDecode(raw))
                : Json.SplitParameter(raw);
            request.ParameterName = parameter.Key;
            request.ParameterText = parameter.Value;
            request.Params = parameter.Value.TrimStart().StartsWith("{") ? Json.ParseObject(parameter.Value) : new Dictionary<string, object>();
            return request;
        }

        private ChatReply Route(ChatRequest aRequest)
        {
            if (aRequest.Segments.Length > 0 && aRequest.Segments[0].Equals("control", StringComparison.OrdinalIgnoreCase))
            {
                return Control(aRequest);
            }
            if (aRequest.Segments.Length > 1 && aRequest.Segments[0].Equals("files", StringComparison.OrdinalIgnoreCase))
            {
                return ServeUpdateFile(aRequest);
            }
            if (aRequest.Name.Equals("fileuplink", StringComparison.OrdinalIgnoreCase))
            {
                return Upload(aRequest);
            }
            if (aRequest.Segments.Length > 0 && aRequest.Segments[0].Equals("cpanel", StringComparison.OrdinalIgnoreCase))
            {
                return ControlPanelPage();
            }
            if (State.Uploads.ContainsKey(aRequest.Name))
            {
                UploadedFile file = State.Uploads[aRequest.Name];
                return new ChatReply { Body = File.ReadAllBytes(file.Path), ContentType = ContentTypeOf(file.FileName) };
            }
            Func<ChatRequest, object> handler;
            if (Handlers.TryGetValue(aRequest.Name, out handler))
            {
                return ChatReply.Json(handler(aRequest));
            }
            var unknown = ChatReply.Json(Json.Obj("status", 0, "message", "UNKNOWN REQUEST " + aRequest.Name));
            unknown.StatusCode = 404;
            return unknown;
        }

        // ---------------------------------------------------------------- launcher and files

        /// <summary>
        /// WhoAmI?find={"partner_code":"…","tstamp":…}: the partner's addresses and the files the
        /// updater keeps in step. An unknown partner gets a reply ClassAppsDetails can't read
        /// (app_version is no list) with login_status 5, which the launcher reports.
        /// </summary>
        private object WhoAmI(ChatRequest aRequest)
        {
            string partnerCode = Json.Str(aRequest.Params, "partner_code").Trim();
            if (!partnerCode.Equals(State.PartnerCode, StringComparison.OrdinalIgnoreCase))
            {
                return Json.Obj("login_status", 5, "response_status", 5, "partner_code", partnerCode, "app_version", "NO PARTNER");
            }
            if (!State.PartnerActive)
            {
                return Json.Obj("login_status", 4, "response_status", 4, "partner_code", partnerCode, "app_version", "PARTNER NOT ACTIVE");
            }
            return Json.Obj(
                "partner_code", State.PartnerCode,
                "server_name", State.ServerName,
                "app_url", AppUrl,
                "web_url", WebUrl,
                "cpanel_url", ControlPanelUrl,
                "app_version", UpdateFiles());
        }

        /// <summary>
        /// The files in the files folder (and one level of subfolders) with the version the
        /// launcher reads the same way (FileVersionInfo, "0.0.0.0" when there is none).
        /// </summary>
        private List<Dictionary<string, object>> UpdateFiles()
        {
            var files = new List<Dictionary<string, object>>();
            if (FilesFolder == null || !Directory.Exists(FilesFolder))
            {
                return files;
            }
            var paths = Directory.GetFiles(FilesFolder).Concat(Directory.GetDirectories(FilesFolder).SelectMany(Directory.GetFiles));
            foreach (string path in paths.OrderBy(t => t, StringComparer.Ordinal))
            {
                string relative = path.Substring(FilesFolder.Length).TrimStart(Path.DirectorySeparatorChar, '/');
                string[] parts = relative.Split(Path.DirectorySeparatorChar, '/');
                bool isAssembly = path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) || path.EndsWith(".dll", StringComparison.OrdinalIgnoreCase);
                files.Add(Json.Obj(
                    "update_type", 0,
                    "priority", isAssembly ? 1 : 0,
                    "source_url", BaseUrl + "files/" + string.Join("/", parts.Select(Uri.EscapeDataString)),
                    "destination_url", string.Join("\\", parts),
                    "version_no", FileVersionInfo.GetVersionInfo(path).FileVersion ?? "0.0.0.0"));
            }
            return files;
        }

        private ChatReply ServeUpdateFile(ChatRequest aRequest)
        {
            string relative = string.Join(Path.DirectorySeparatorChar.ToString(), aRequest.Segments.Skip(1).Select(Uri.UnescapeDataString));
            string path = FilesFolder == null ? null : Path.GetFullPath(Path.Combine(FilesFolder, relative));
            if (path == null || !path.StartsWith(FilesFolder) || !File.Exists(path))
            {
                var missing = ChatReply.Text("NOT FOUND", "text/plain");
                missing.StatusCode = 404;
                return missing;
            }
            return new ChatReply { Body = File.ReadAllBytes(path), ContentType = "application/octet-stream" };
        }

        /// <summary>
        /// …/fileuplink/?tordalia_chat_id=…: keeps the uploaded file (a multipart form's first
        /// file, or the raw body) and serves it back at web_url + partner_id + "//" + file_name.
        /// </summary>
        private ChatReply Upload(ChatRequest aRequest)
        {
            string originalName = "upload.bin";
            byte[] content = aRequest.Body;
            if (aRequest.ContentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                ReadMultipart(aRequest, ref originalName, ref content);
            }
            var query = aRequest.RawQuery.Split('&').Select(Json.SplitParameter).Where(t => t.Key != string.Empty)
                .GroupBy(t => t.Key).ToDictionary(t => t.Key, t => t.First().Value);
            string queryName;
            if (query.TryGetValue("file_name", out queryName) && queryName != string.Empty)
            {
                originalName = queryName;
            }
            if (content == null || content.Length == 0)
            {
                return ChatReply.Json(Json.Obj("message", "NO FILE", "file_name", string.Empty, "chat_id", string.Empty, "file_path", string.Empty));
            }
            string chatID;
            query.TryGetValue("tordalia_chat_id", out chatID);
            string safeName = new string(Path.GetFileName(originalName).Select(c => char.IsLetterOrDigit(c) || c == '.' || c == '-' || c == '_' ? c : '_').ToArray());
            string fileName = "f" + State.NextStamp() + "_" + safeName;
            Directory.CreateDirectory(UploadFolder);
            string path = Path.Combine(UploadFolder, fileName);
            File.WriteAllBytes(path, content);
            int parsedChatID;
            int.TryParse(chatID, out parsedChatID);
            State.Uploads[fileName] = new UploadedFile { FileName = fileName, Path = path, ChatID = parsedChatID };
            return ChatReply.Json(Json.Obj("message", "OK", "file_name", fileName, "chat_id", chatID ?? string.Empty,
                "file_path", WebUrl + State.PartnerID + "//" + fileName));
        }

        private static void ReadMultipart(ChatRequest aRequest, ref string aFileName, ref byte[] aContent)
        {
            string boundaryKey = "boundary=";
            int at = aRequest.ContentType.IndexOf(boundaryKey, StringComparison.OrdinalIgnoreCase);
            if (at < 0)
            {
                return;
            }
            string boundary = "--" + aRequest.ContentType.Substring(at + boundaryKey.Length).Trim('"', ' ');
            // Latin-1 keeps one char a byte, so offsets in the text are offsets in the body.
            Encoding latin1 = Encoding.GetEncoding(28591);
            string text = latin1.GetString(aRequest.Body);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.RemoveEmptyEntries))
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0)
                {
                    continue;
                }
                string headers = part.Substring(0, headerEnd);
                int nameAt = headers.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
                if (nameAt < 0)
                {
                    continue;
                }
                int nameEnd = headers.IndexOf('"', nameAt + 10);
                aFileName = headers.Substring(nameAt + 10, nameEnd - nameAt - 10);
                string data = part.Substring(headerEnd + 4);
                if (data.EndsWith("\r\n"))
                {
                    data = data.Substring(0, data.Length - 2);
                }
                aContent = latin1.GetBytes(data);
                return;
            }
        }

        private static string ContentTypeOf(string aFileName)
        {
            switch (Path.GetExtension(aFileName).ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".pdf": return "application/pdf";
                case ".txt": return "text/plain";
                default: return "application/octet-stream";
            }
        }

        /// <summary>
        /// The control-panel link opens this page: the partner's operators and their status.
        /// </summary>
        private ChatReply ControlPanelPage()
        {
            var html = new StringBuilder();
            html.Append("<html><head><title>" + WebUtilityEncode(State.PartnerName) + " - control panel</title></head><body>");
            html.Append("<h1>" + WebUtilityEncode(State.PartnerName) + " (" + WebUtilityEncode(State.PartnerCode) + ")</h1><table border=\"1\">");
            html.Append("<tr><th>Operator</th><th>Status</th><th>Chats</th></tr>");
            foreach (Operator item in State.Operators)
            {
                html.Append("<tr><td>" + WebUtilityEncode(item.FirstName + " " + item.LastName) + "</td><td>" + item.LoginStatus + "</td><td>"
                    + State.Chats.Values.Count(t => !t.IsEnded && t.OwnerID == item.OperatorID) + "</td></tr>");
            }
            html.Append("</table></body></html>");
            return ChatReply.Text(html.ToString(), "text/html; charset=utf-8");
        }

        private static string WebUtilityEncode(string aText)
        {
            return WebUtility.HtmlEncode(aText ?? string.Empty);
        }
    }
}
