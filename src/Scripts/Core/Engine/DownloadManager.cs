/*
 * Queues file downloads by URL and runs them one at a time from Unity's per-frame Update, with a
 * Downloader doing each transfer. AddDownload puts a new item in a reserve list sorted by
 * priority. StartNextDownload moves the head of that list into the single current slot and starts
 * it, and UpdateDownloadings polls it. An item that is still unpacking after its transfer moves to
 * a completed list, which UpdateCompleteDownloads polls until the item finishes. Each Downloader
 * reports back through events that re-sort the queue, report a finished file or queue a retry.
 * Awake must run first so that the shared instance and the native downloader service exist.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using JalvoLia;

public class DownloadManager : MonoBehaviour
{
    /// <summary>
    /// Raised with the URL and local path when a Downloader raises OnComplete.
    /// </summary>
    public event UnityAction<string,string> OnDownloadFinish;
	/// <summary>
	/// Raised when an item finishes and nothing is left waiting, running or unpacking.
	/// </summary>
	public event UnityAction OnDownloadAllFinish;
	/// <summary>
	/// Downloads waiting to start, kept sorted so that index 0 is the next to run.
	/// </summary>
	readonly List<Downloader> m_ReserveDownloads = new List<Downloader>();
	/// <summary>
	/// The one download in progress, or null when nothing is running.
	/// </summary>
	Downloader m_CurDownloading = null;
	/// <summary>
	/// Downloads whose transfer is done but which are still unpacking and not yet finished.
	/// </summary>
	readonly List<Downloader> m_CompleteDownloads = new List<Downloader>();
    public static DownloadManager Instance = null;
	/// <summary>
	/// When true, a download error replaces the current item with a fresh copy queued for retry;
	/// when false, errors are ignored here.
	/// </summary>
	private bool m_AdjustPriority = false;

	public bool AdjustPriority
    {
		set{
			m_AdjustPriority = value;
		}
    }

    public int Count
    {
        get
        {
            // Includes the current item, so zero means nothing is waiting, running or unpacking;
            // CheckAllFinish relies on this.
            return m_ReserveDownloads.Count + m_CompleteDownloads.Count + ((m_CurDownloading == null)? 0 : 1);
        }
    }

    public Downloader AddDownload(string Url, string LocalFile, bool NeedDecompress, int priorityLeve)
    {
        // An existing Downloader for the URL, even one in the completed list, is returned with
        // only its priority updated; a changed priority raises its event and re-sorts the queue.
        Downloader dloader = FindDownloader(Url);  
        if (dloader == null)
        {
			dloader = CreateDownload(Url, LocalFile, NeedDecompress, priorityLeve);
			m_ReserveDownloads.Add(dloader);
			// Re-sorts so the new item takes its place by priority before StartNextDownload picks
			// index 0.
			OnPriorityLeveChanged();
        }
		else
		{
			dloader.PriorityLeve = priorityLeve;
		}
        return dloader;
    }

    void OnPriorityLeveChanged()
    {
        // Lower PriorityLeve runs first, and on a tie the later-created item comes first because
        // the time comparison is negated. Example: priorities 2 and 1 put 1 first; equal
        // priorities created at 3.0 and 5.0 put the 5.0 item first.
        m_ReserveDownloads.Sort(delegate(Downloader x, Downloader y) {
            int cmpValue = x.PriorityLeve.CompareTo(y.PriorityLeve);
            return (0 == cmpValue)? -x.CreateTime.CompareTo(y.CreateTime) : cmpValue;
        });
    }

    /// <summary>
    /// Stops and releases every tracked download and empties all three lists.
    /// </summary>
    public void Clear()
    {
        ClearReserveDownloader();
        ClearDownloadings();
        ClearCompleteDownloader();
    }

	/// <summary>
	/// Acts on m_CurDownloading rather than on the argument. The copy gets a new native handle and
	/// creation time, is wired to the same handlers, and is appended to the reserve list to run
	/// again once it reaches the head.
	/// </summary>
	public void OnDownloadError(Downloader dloader)
	{
		if(m_AdjustPriority){
			Downloader failed = m_CurDownloading;
			// Stops the native transfer before the copy is built; the copy's constructor deletes
			// the partial local and temporary files.
			m_CurDownloading.Clear();
			m_CurDownloading = null;
			Downloader retry = new Downloader(failed);
			retry.OnComplete += OnFinish;
			retry.OnDownloadError += OnDownloadError;
			retry.OnPriorityLeveChanged += OnPriorityLeveChanged;
			m_ReserveDownloads.Add(retry);
		}
	}
    			
    void OnFinish(Downloader Dloader)
    {
        if (null != OnDownloadFinish)
		{
			OnDownloadFinish(Dloader.Url, Dloader.LocalFile);
		}
	}

	Downloader CreateDownload(string Url, string LocalFile, bool NeedDecompress, int priorityLeve)
    {
        Downloader dloader = new Downloader(Url, LocalFile, NeedDecompress, priorityLeve);
        dloader.OnComplete += OnFinish;
        dloader.OnDownloadError += OnDownloadError;
        dloader.OnPriorityLeveChanged += OnPriorityLeveChanged;
        return dloader;
    }

    /// <summary>
    /// Searches the current item, then the reserve list, then the completed list, and returns null
    /// if the URL is in none of them.
    /// </summary>
    Downloader FindDownloader(string Url)
    {
		if(m_CurDownloading != null && m_CurDownloading.Url == Url)
			return m_CurDownloading;
		
        for (int i = 0; i < m_ReserveDownloads.Count; i++)
        {
            Downloader Dloader = m_ReserveDownloads[i];
            if (Dloader.Url == Url)
            {
                return Dloader;
            }
        }

        for (int i = 0; i < m_CompleteDownloads.Count; i++)
        {
            Downloader Dloader = m_CompleteDownloads[i];
            if (Dloader.Url == Url)
            {
                return Dloader;
            }
        }

        return null;
    }

    void ClearReserveDownloader()
    {
        for (int i = 0; i < m_ReserveDownloads.Count; i++)
        {
            m_ReserveDownloads[i].Clear();
        }
        m_ReserveDownloads.Clear();
    }

    void ClearDownloadings()
    {
        if (null != m_CurDownloading)
        {
            m_CurDownloading.Clear();
            m_CurDownloading = null;
        }
    }

    void ClearCompleteDownloader()
    {
        for (int i = 0; i < m_CompleteDownloads.Count; i++)
        {
            m_CompleteDownloads[i].Clear();
        }
        m_CompleteDownloads.Clear();
    }

    Downloader GetCompleteDownload(string Url)
    {
        for (int i = 0; i < m_CompleteDownloads.Count; i++)
        {
            if (m_CompleteDownloads[i].Url == Url)
            {
                return m_CompleteDownloads[i];
            }
        }
        return null;
    }

    Downloader GetReserveDownload(string Url)
    {
        for (int i = 0; i < m_ReserveDownloads.Count; i++)
        {
            if (m_ReserveDownloads[i].Url == Url)
            {
                return m_ReserveDownloads[i];
            }
        }
        return null;
    }

	void StartNextDownload()
	{
		// Fills an empty current slot from the head of the sorted reserve list. The item is
		// started only if it is neither transferring nor finished, so calling this every frame
		// starts each item once.
		if(Count > 0)
		{
			if(m_CurDownloading == null && m_ReserveDownloads.Count > 0){
				m_CurDownloading = m_ReserveDownloads[0];
				m_ReserveDownloads.Remove(m_CurDownloading);
			}

			if(m_CurDownloading != null && !m_CurDownloading.IsDownloading && !m_CurDownloading.IsFinish)
			{
				m_CurDownloading.Download();
			}
		}
	}

	void UpdateDownloadings()
    {
		if (null != m_CurDownloading)
        {
			m_CurDownloading.Update();

			// An item that finished at once is released and dropped, while one still unpacking
			// moves to the completed list; only the first case checks for all-finished here.
			if(m_CurDownloading != null && m_CurDownloading.IsDownloadCompleted){
				if(m_CurDownloading.IsFinish){
					m_CurDownloading.Clear();
					m_CurDownloading = null;

					CheckAllFinish();
				}
				else{
					m_CompleteDownloads.Add(m_CurDownloading);
					m_CurDownloading = null;
				}
			}
        }
    }
	
	void CheckAllFinish()
    {
        if (Count < 1)
		{
            if(null != OnDownloadAllFinish)
				OnDownloadAllFinish();
		}
	}

	void UpdateCompleteDownloads()
	{
        // Uses a manual index because finished items are removed in place; the index advances only
        // when nothing was removed.
        if(m_CompleteDownloads.Count> 0){
            int index = 0;
            while(index < m_CompleteDownloads.Count)
            {
                Downloader Dloader = m_CompleteDownloads[index];
                Dloader.Update();
                if (Dloader.IsFinish) {
                    // Unsubscribing keeps later events from this released item away from the
                    // manager.
                    Dloader.OnComplete -= OnFinish;
                    Dloader.OnDownloadError -= OnDownloadError;
                    m_CompleteDownloads.Remove(Dloader);
                    Dloader.Clear();

                    CheckAllFinish();
                }
                else{
                    index++;
                }
            }   
        }
	}

    void Awake()
    {
        // Keeps only the first instance; any later copy destroys its own object.
        if(Instance != null){
            DestroyImmediate(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        Instance = this;
        // Starts the shared native downloader service that every Downloader's constructor
        // registers with.
        Downloader.Init();
    }

    void Update()
    {
		// The order matters: a newly started item is polled in the same frame, and an item just
		// moved to the completed list is polled again in that frame.
		StartNextDownload();
		UpdateDownloadings();
		UpdateCompleteDownloads();
    }
	
	void OnDisable()
    {
        // Releases every download before the native service is shut down.
        Clear();
        Downloader.Uninit();
	}
}
