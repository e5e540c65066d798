// Stand-in for the Unity engine (UnityEngine.WWW, WWWForm): real HTTP through System.Net, waited on as a yield instruction.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public partial class WWWForm
    {
        readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public byte[] data
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var f in fields)
                    sb.Append(sb.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }

    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        volatile bool done;
        byte[] body = new byte[0];

        public string url { get; private set; }
        public string error { get; private set; }
        public bool isDone { get { return done; } }
        public byte[] bytes { get { return body; } }
        public string text { get { return Encoding.UTF8.GetString(body); } }
        public override bool keepWaiting { get { return !done; } }

        public WWW(string url) : this(url, (byte[])null) { }

        public WWW(string url, WWWForm form) : this(url, form.data) { }

        public WWW(string url, byte[] postData)
        {
            this.url = url;
            new Thread(() => Fetch(postData)) { IsBackground = true }.Start();
        }

        void Fetch(byte[] postData)
        {
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Proxy = null;
                req.Timeout = 10000;
                if (postData != null)
                {
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";
                    using (Stream s = req.GetRequestStream()) s.Write(postData, 0, postData.Length);
                }
                using (var resp = (HttpWebResponse)req.GetResponse())
                using (var ms = new MemoryStream())
                {
                    resp.GetResponseStream().CopyTo(ms);
                    body = ms.ToArray();
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            done = true;
        }

        /// <summary>
        /// Dispose does nothing in this stub, so the fetch thread runs to its end; in Unity,
        /// disposing a WWW aborts the download.
        /// </summary>
        public void Dispose() { }
    }
}
