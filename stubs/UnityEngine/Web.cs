// Stand-in for the Unity engine: WWW and WWWForm (a real HTTP request on a background task; file:// read from disk).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    // GET, or POST with the form's fields url-encoded. A coroutine that yields it resumes once isDone.
    public class WWW : CustomYieldInstruction
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        volatile bool m_Done;
        byte[] m_Bytes = new byte[0];

        public WWW(string url) : this(url, (WWWForm)null)
        {
        }

        public WWW(string url, WWWForm form)
        {
            _ = Fetch(url, form);   // a file:// address (or a bad one) is done at once; a request finishes on a background task
        }

        async Task Fetch(string url, WWWForm form)
        {
            try
            {
                if (url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    m_Bytes = File.ReadAllBytes(new Uri(url).LocalPath);
                }
                else
                {
                    using (HttpResponseMessage response = form == null
                        ? await s_Client.GetAsync(url).ConfigureAwait(false)
                        : await s_Client.PostAsync(url, new FormUrlEncodedContent(form.m_Fields)).ConfigureAwait(false))
                    {
                        m_Bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                m_Done = true;
            }
        }

        public bool isDone
        {
            get { return m_Done; }
        }

        public override bool keepWaiting
        {
            get { return !m_Done; }
        }

        public string text
        {
            get { return m_Done ? Encoding.UTF8.GetString(m_Bytes) : ""; }
        }

        public static string EscapeURL(string s)
        {
            return s == null ? null : WebUtility.UrlEncode(s);
        }
    }
}
