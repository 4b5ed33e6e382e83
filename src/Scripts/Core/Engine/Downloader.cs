/*
 * Wraps one native download handle for a URL, writing to a temporary file named from the local
 * path plus ".d" and moving it into place when done, with optional LZMA unpacking on a worker
 * thread. The owner calls Download once to start it, then Update each frame. Update copies size,
 * progress and error count from the native handle, and when the transfer succeeds it either
 * finishes at once or starts the unpack thread. The unpack callbacks only set flags, which Update
 * turns into FinishDownload on a later call. Clear stops the thread and releases the handle, after
 * which the transfer side of Update and Download does nothing.
 */
using System;
using System.IO;
using System.Threading;
using JalvoLia;

public class Downloader
{
    public event Action<Downloader> OnComplete = null;
    public event Action<Downloader> OnDownloadError = null;
    public event Action OnPriorityLeveChanged = null;

    /// <summary>
    /// Added to Length when unpacking starts and to Received when it ends, so Rate stays below 1
    /// until unpacking is done. Example: a 10000-byte file reads 10000/11024 ≈ 0.91 while
    /// unpacking, then 11024/11024 = 1.
    /// </summary>
    const double m_DecompressDelta = 1024;

    IDownloader m_Downloader;

    string m_LocalFile;
    /// <summary>
    /// 文件名
    /// </summary>
    string m_FileName;
    /// <summary>
    /// 文件目标目录
    /// </summary>
    string m_LocalDir;
    /// <summary>
    /// 保存下载文件的临时文件，下载完成后再移动到Local文件位置
    /// </summary>
    string m_MiddleFile;
    bool m_NotifyError = false;
    /// <summary>
    /// The last error count seen from the native handle, compared in setErrorCount.
    /// </summary>
    int m_ErrorCount = 0;
    bool m_Finish = false;
    double m_Length = 0;
    double m_Received = 0;
    string m_Url;
    bool m_IsDownloading = false;
    bool m_IsDownloadCompleted = false;
    bool m_NeedDecompress;
    bool m_Decompressing = false;
    double m_DecompressBaseLength = 0;
    /// <summary>
    /// Set by Clear; it makes DecompressProgress return false and keeps FinishDownload from raising
    /// OnComplete.
    /// </summary>
    bool m_DecompressThradStopped = false;
    Thread m_DecompressThrad = null;
    bool m_NotifyDecompressCompleted = false;
    int m_PriorityLeve;
    float m_CreateTime;
    public float CreateTime
    {
        get{
            return m_CreateTime;
        }
    }

    public int PriorityLeve
    {
        get{
            return m_PriorityLeve;
        }
        // Setting a different value raises OnPriorityLeveChanged, which DownloadManager uses to
        // re-sort its queue; setting the same value does nothing.
        set{
            if(m_PriorityLeve != value){
                m_PriorityLeve = value;

                if(null != OnPriorityLeveChanged)
                    OnPriorityLeveChanged();
            }
        }
    }
	
    public double Length
    {
        get
        {
            return m_Length;
        }
    }

    public bool IsDownloadCompleted
    {
        get
        {
            return m_IsDownloadCompleted;
        }
    }

    public double Received { get { return m_Received; } }
    public string Url { get { return m_Url; } }
    public string LocalFile { get { return m_LocalFile; } }
    public string FileName { get { return m_FileName; } }
    public bool IsDownloading { get { return m_IsDownloading; } }

    public double Rate
    {
        get
        {
            // Returns 0 until a positive size has been reported, so there is no division by zero.
            if (Length > 0)
            {
                return Received / Length;
            }
            return 0.0;
        }
    }

    public static void Init()
    {
        JalvoLiaCore.getDownloaderManager().init();
    }
    public static void Uninit()
    {
        JalvoLiaCore.getDownloaderManager().uninit();
    }
    public bool IsFinish { get { return m_Finish; } }
    public Downloader(string url, string localFile, bool needDecompress, int priorityLeve)
    {
        m_CreateTime = UnityEngine.Time.time;
        m_PriorityLeve = priorityLeve;
        m_Received = 0;
        m_Url = url;
        m_LocalFile = localFile;
        m_NeedDecompress = needDecompress;
        // Registers a new handle with the native downloader manager, so Init must have been called
        // first.
        m_Downloader = JalvoLiaCore.getDownloaderManager().add(10, -1, 5);
        m_FileName = Global.ExtractFileName(m_LocalFile);
        m_LocalDir = Global.ExtractFilePath(m_LocalFile);
        m_MiddleFile = m_LocalFile + ".d";
        //先删除，避免遗留文件
        Global.DeleteFile(m_LocalFile);
        Global.DeleteFile(m_MiddleFile);
        
        if(!Directory.Exists(m_LocalDir))
        {
            Directory.CreateDirectory(m_LocalDir);
        }
        m_NotifyError = false;
        m_NotifyDecompressCompleted = false;
        m_ErrorCount = 0;
        m_Finish = false;
        m_Length = 0;
        m_IsDownloading = false;
        m_IsDownloadCompleted = false;

        m_Decompressing = false;
        m_DecompressBaseLength = 0;
        m_DecompressThradStopped = false;
        m_DecompressThrad = null;
    }

    /// <summary>
    /// Copies only the URL, path, unpack flag and priority; the copy gets a new creation time and
    /// handle and has no event subscribers.
    /// </summary>
    public Downloader(Downloader dloader) : this(dloader.m_Url, dloader.m_LocalFile, dloader.m_NeedDecompress, dloader.m_PriorityLeve)
    {
    }

    public void Update()
    {
        // Skipped while unpacking, so the thread is started once and the unpack progress values
        // aren't overwritten from the native handle.
        if(!m_Downloader.IsNull && !m_Decompressing)
        {
            int totalSize = (int)m_Downloader.getTotalSize();
            // Keeps the last positive size, so a report of zero doesn't wipe Length.
            if (totalSize > 0)
            {
                m_Length = totalSize;
            }
            
            m_Received = m_Downloader.getCurrentSize();
            m_IsDownloading = m_Downloader.isDownloading();
            setErrorCount(m_Downloader.getErrorCount());
            // A completed but unsuccessful transfer isn't treated as done and keeps being polled.
            if (m_Downloader.isCompleted() && m_Downloader.isSuccess())
            {
                if(m_NeedDecompress)
                {
                    m_Decompressing = true;
                    m_Length += m_DecompressDelta;
                    m_DecompressThrad = Lzma.AsyncDecompressFileLZMA(m_MiddleFile, m_LocalDir, DecompressProgress, DecompressCompleted);
                }
                else
                {
                    FinishDownload();
                }

                // Set on the same call on both paths. The manager sees IsDownloadCompleted with
                // IsFinish true when no unpacking is needed, and with IsFinish false while
                // unpacking.
                if(!m_IsDownloadCompleted)
                {
                    m_IsDownloadCompleted = true;
                }
            }
        }

        if(m_NotifyError)
        {
            m_NotifyError = false;
            if(null != OnDownloadError)
            {
                OnDownloadError(this);
            }
        }

        // FinishDownload runs here from Update rather than from the unpack callback, which only
        // raises the flag.
        if(m_NotifyDecompressCompleted)
        {
            m_NotifyDecompressCompleted = false;
            m_DecompressThrad = null;
            FinishDownload();
        }
    }

    /// <summary>
    /// Runs once: it moves the temporary file to the local path and raises OnComplete unless Clear
    /// stopped the unpack thread.
    /// </summary>
    void FinishDownload()
    {
        if(!m_Finish)
        {
            m_Finish = true;
            File.Move(m_MiddleFile, m_LocalFile);
            if(null != OnComplete && !m_DecompressThradStopped)
            {
                OnComplete(this);
            }
        }
    }
	
	/// <summary>
	/// Sets the stop flag before Join so the thread's progress callback returns false, then stops
	/// and removes the native handle and marks it null so later calls skip it. A second call does
	/// nothing because both parts check their state first.
	/// </summary>
	public void Clear()
	{
        if(null != m_DecompressThrad)
        {
            m_DecompressThradStopped = true;
            m_DecompressThrad.Join();
            m_DecompressThrad = null;
        }
        
		if(!m_Downloader.IsNull)
		{
			m_Downloader.stop();
			JalvoLiaCore.getDownloaderManager().remove(m_Downloader);
			m_Downloader.SetNull();
		}
	}

	public void Download()
	{
		if(!m_Downloader.IsNull)
		{
			m_Downloader.start(m_Url, m_MiddleFile);
            m_IsDownloading = m_Downloader.isDownloading();
        }
	}

    void setErrorCount(int ErrorCount)
    {
        if(m_ErrorCount != ErrorCount)
        {
            // Only an increase raises OnDownloadError, and a drop updates the stored count
            // silently. Example: going from 0 to 2 raises once; going from 2 to 1 does not.
            bool NotifyError = (ErrorCount > m_ErrorCount);
            m_ErrorCount = ErrorCount;
            if(NotifyError && null != OnDownloadError)
            {
                OnDownloadError(this);
            }
        }
    }

    bool DecompressProgress(long nowSize, long totalSize)
    {
        // Returning false tells the unpacker to stop.
        return !m_DecompressThradStopped;
    }

    void DecompressCompleted(string inFile, string outPath)
    {
        // Brings Received level with the amount added to Length when unpacking began.
        m_Received += m_DecompressDelta;
        m_NotifyDecompressCompleted = true;
    }
}
