/*
 * Keeps resource files in the persistent data folder in step with a server by comparing per-file
 * hashes. Init loads the local name=hash list and then downloads the server hash list. When
 * OnDownloadComplete parses that list it fires m_OnInitComplete, and after that NeedUpdate and
 * Upgrade can compare entries. Upgrade queues a file download and blanks the file's local hash.
 * When that download finishes, the server hash is copied into the local map, the map is rewritten
 * to disk and m_OnUpdateComplete fires. A locked queue lets DecompressCompleted enqueue
 * notifications that Update applies the same way.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class LiveUpdate : MonoBehaviour
{
    public static LiveUpdate Instance = null;

    /// <summary>
    /// Fired after the server hash list download is handled; before that the server map is empty
    /// and NeedUpdate answers false for every file.
    /// </summary>
    public System.Action m_OnInitComplete = null;
    /// <summary>
    /// Receives the bare file name once a finished download or decompression has been recorded in
    /// the local hash file.
    /// </summary>
    public System.Action<string> m_OnUpdateComplete = null;

    private string m_Url = null;
    /// <summary>
    /// Full local path of the downloaded server hash list; OnDownloadComplete compares a finished
    /// download's LocalFile against it to tell the list apart from resource files.
    /// </summary>
    private string m_ServerHashFileName = null;
    
    static private string CONFIG_KEY_HTTP_URL = "LiveUpdateUrl";
    static private string CONFIG_KEY_HASH_FILE_NAME = "ResHash.bytes";
    static private string CONFIG_KEY_LOCAL_HASH_FILE_NAME = "LocalResHash.bytes";

    Queue<DecompressCompletedNotify> m_DecompressCompletedNotifies = new Queue<DecompressCompletedNotify>();
    /// <summary>
    /// File name to hash maps, persisted and downloaded as one name=hash line per file.
    /// </summary>
    Dictionary<string, string> m_LocalFileHashMap = new Dictionary<string, string>();
    Dictionary<string, string> m_ServerFileHashMap = new Dictionary<string, string>();

    /// <summary>
    /// A second instance destroys its own GameObject immediately, so only the first survives scene
    /// loads and is reachable through Instance.
    /// </summary>
    void Awake()
    {
        if (Instance != null)
        {
            GameObject.DestroyImmediate(this.gameObject);
            return;
        }

        GameObject.DontDestroyOnLoad(this.gameObject);
        Instance = this;
    }

    /// <summary>
    /// Must run before NeedUpdate or Upgrade; it clears the server map, which is refilled only when
    /// the hash list download completes.
    /// </summary>
    public void Init()
    {
        m_LocalFileHashMap.Clear();
        System.Collections.ArrayList LocalHashList = Global.LoadFile(Application.persistentDataPath, CONFIG_KEY_LOCAL_HASH_FILE_NAME);
        if (LocalHashList != null)
        {
            for (int i = 0; i < LocalHashList.Count; ++i)
            {
                string hashStr = LocalHashList[i] as string;
                // Splits on '=' and keeps the first two pieces, e.g. "a.bytes=abc" gives key
                // a.bytes and hash abc; a line without '=' throws on the index, and a repeated
                // name throws in Add.
                string[] HashValue = hashStr.Split('=');
                m_LocalFileHashMap.Add(HashValue[0], HashValue[1]);
            }
        }

        if (Core.m_bDebugMode)
        {
            Debug.LogError("LocalFileHashMap:" + m_LocalFileHashMap.ToString());
        }
        m_ServerFileHashMap.Clear();
        // Base URL from MircoConfig; each file URL is this base, a slash and the file name.
        m_Url = MircoConfig.GetValue(CONFIG_KEY_HTTP_URL);

        System.Text.StringBuilder builder = Global.GetStringBuilder();
        builder.Append(m_Url);
        builder.Append("/");
        builder.Append(CONFIG_KEY_HASH_FILE_NAME);
        string hashUrl = builder.ToString();

        if (Core.m_bDebugMode)
        {
            Debug.LogError("hashUrl:" + hashUrl);
        }

        System.Text.StringBuilder builder1 = Global.GetStringBuilder();
        builder1.Append(Application.persistentDataPath);
        builder1.Append("/");
        builder1.Append(CONFIG_KEY_HASH_FILE_NAME);
        m_ServerHashFileName = builder1.ToString();


        // The hash list is requested with the flag off and priority 0, while Upgrade passes true
        // and the caller's priority.
        Downloader Dloader = DownloadManager.Instance.AddDownload(hashUrl, m_ServerHashFileName, false, 0);
        Dloader.OnComplete += OnDownloadComplete;
    }

    /// <summary>
    /// Gives false when the server lists no hash, true when the file is absent locally, else true
    /// when the local hash is empty or differs; e.g. server hash abc with a local hash blanked by
    /// Upgrade gives true.
    /// </summary>
    public bool NeedUpdate(string FileName)
    {

        string ServerHash = GetServerFileHash(FileName);
        if (string.IsNullOrEmpty(ServerHash))
        {
            Debug.LogError("Server File Not Exist:" + FileName);
            return false;
        }

        System.Text.StringBuilder builder = Global.GetStringBuilder();
        builder.Append(Application.persistentDataPath);
        builder.Append("//");
        builder.Append(FileName);

        if (System.IO.File.Exists(builder.ToString()))
        {
            string LocalHash = GetLocalFileHash(FileName);
            return LocalHash != ServerHash || string.IsNullOrEmpty(LocalHash);
        }

        return true;    //File not exist
    }

    /// <summary>
    /// Returns null when NeedUpdate reports the file as current, otherwise the queued Downloader,
    /// whose completion also reaches OnDownloadComplete.
    /// </summary>
    public Downloader Upgrade(string FileName,int priorityLeve = 9999999)
    {
        if (NeedUpdate(FileName))
        {
            System.Text.StringBuilder builder = Global.GetStringBuilder();
            builder.Append(m_Url);
            builder.Append("/");
            builder.Append(FileName);

            string fileUrl = builder.ToString();


            System.Text.StringBuilder builder1 = Global.GetStringBuilder();
            builder1.Append(Application.persistentDataPath);
            builder1.Append("/");
            builder1.Append(FileName);

            string DesFile = builder1.ToString();

            Downloader Dloader = DownloadManager.Instance.AddDownload(fileUrl, DesFile, true, priorityLeve);
            Dloader.OnComplete += OnDownloadComplete;

            // Blanking and saving an existing local hash keeps a file outdated if the download
            // never finishes; a file with no local entry already reads as outdated through
            // NeedUpdate.
            if (m_LocalFileHashMap.ContainsKey(FileName))
            {
                m_LocalFileHashMap[FileName] = string.Empty;
                SaveLocalHashFile();
            }

            return Dloader;
        }

        return null;
    }

    //关键在于HashCode的获取，可以为计算文件得出的md5码，也可以为push到服务器的动态HashCode
    public string GetLocalFileHash(string FileName)
    {
        if (m_LocalFileHashMap.ContainsKey(FileName))
        {
            return m_LocalFileHashMap[FileName];
        }

        return string.Empty;    //File not exist
    }

    /// <summary>
    /// Logs an error on each miss and returns an empty string.
    /// </summary>
    public string GetServerFileHash(string FileName)
    {
        if (m_ServerFileHashMap.ContainsKey(FileName))
        {
            return m_ServerFileHashMap[FileName];
        }

        Debug.LogError("Server File Not Exist:" + FileName);
        return string.Empty;    //File not exist
    }

    public void OnDownloadComplete(Downloader Dloader)
    {
        // Unsubscribes first so each Downloader is handled here once.
        Dloader.OnComplete -= OnDownloadComplete;

        // Path equality picks the branch, so a resource saved to the same path as the server hash
        // list would be parsed as the list.
        if (Dloader.LocalFile == m_ServerHashFileName)
        {
            System.Collections.ArrayList ServerHahsList = Global.LoadFile(m_ServerHashFileName);
            if (ServerHahsList != null)
            {
                for (int i = 0; i < ServerHahsList.Count; ++i)
                {
                    string hashStr = ServerHahsList[i] as string;

                    string [] HashValue = hashStr.Split('=');
                    // Uses the same name=hash split as the local list; a name repeated in the
                    // server list throws in Add.
                    m_ServerFileHashMap.Add(HashValue[0], HashValue[1]);
                }
            }


            if (m_OnInitComplete != null)
            {
                // Fires even when the list file could not be loaded, leaving the server map empty.
                m_OnInitComplete();
            }
        }
        else
        {
            // Keys are bare file names, so the file that just finished gets its server hash in the
            // local map.
            string FileName = Global.ExtractFileName(Dloader.LocalFile);
            if (m_ServerFileHashMap.ContainsKey(FileName))
            {
                if (m_LocalFileHashMap.ContainsKey(FileName))
                {
                    m_LocalFileHashMap[FileName] = m_ServerFileHashMap[FileName];
                }
                else
                {
                    m_LocalFileHashMap.Add(FileName, m_ServerFileHashMap[FileName]);
                }

            }
            else
            {
                // The local hash stays as it was, so a hash blanked by Upgrade persists and the
                // file keeps counting as outdated.
                Debug.LogError("Server File hash not exist:" + FileName);
            }

            SaveLocalHashFile();
            if (m_OnUpdateComplete != null)
            {
                m_OnUpdateComplete(FileName);
            }
        }
        
    }

    /// <summary>
    /// Carries a finished decompression's input file and output path from DecompressCompleted to
    /// Update.
    /// </summary>
    struct DecompressCompletedNotify
    {
        public string inFile;
        public string outPath;
    }

    /// <summary>
    /// Only enqueues under the lock; the hash bookkeeping happens later, in Update.
    /// </summary>
    private void DecompressCompleted(string inFile, string outPath)
    {
        DecompressCompletedNotify Notify = new DecompressCompletedNotify();
        Notify.inFile = inFile;
        Notify.outPath = outPath;

        lock (m_DecompressCompletedNotifies)
        {
            m_DecompressCompletedNotifies.Enqueue(Notify);
        }
    }

    /// <summary>
    /// Handles at most one queued notification per frame, applying the same hash copy, save and
    /// callback as a finished download while still holding the lock.
    /// </summary>
    void Update()
    {

        lock (m_DecompressCompletedNotifies)
        {
            if (m_DecompressCompletedNotifies.Count > 0)
            {
                DecompressCompletedNotify Notify = m_DecompressCompletedNotifies.Dequeue();

                string FileName = Global.ExtractFileName(Notify.inFile);
                if (m_ServerFileHashMap.ContainsKey(FileName))
                {
                    if (m_LocalFileHashMap.ContainsKey(FileName))
                    {
                        m_LocalFileHashMap[FileName] = m_ServerFileHashMap[FileName];
                    }
                    else
                    {
                        m_LocalFileHashMap.Add(FileName, m_ServerFileHashMap[FileName]);
                    }

                }
                else
                {
                    Debug.LogError("Server File hash not exist:" + FileName);
                }

                SaveLocalHashFile();

                if (m_OnUpdateComplete != null)
                {
                    m_OnUpdateComplete(FileName);
                }
            }
        }
    }

    /// <summary>
    /// Rewrites the whole file from the map by deleting it and creating it again, with one
    /// name=hash line per entry in dictionary enumeration order.
    /// </summary>
    void SaveLocalHashFile()
    {
        Global.DeleteFile(Application.persistentDataPath, CONFIG_KEY_LOCAL_HASH_FILE_NAME);
        System.Collections.ArrayList list = new System.Collections.ArrayList();
        foreach (System.Collections.Generic.KeyValuePair<string, string> Kv in m_LocalFileHashMap)
        {
            System.Text.StringBuilder sb = Global.GetStringBuilder();
            sb.Append(Kv.Key);
            sb.Append("=");
            sb.Append(Kv.Value);
            list.Add(sb.ToString());
        }

        Global.CreateFile(Application.persistentDataPath, CONFIG_KEY_LOCAL_HASH_FILE_NAME, list);
    }

}
