/*
 * A pooled popup menu whose items each carry a tag and a text label. Show clears the old items,
 * takes new ones from the pool for each Data entry and stores the callback. A click runs
 * HandleOnMenuClick, then the stored callback once, then Hide, which returns every item to the
 * pool. The callback is a static event, so it is shared by all views of the same closed generic
 * type.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

using JalvoLia;

[System.Serializable]
public abstract class UIBaseMenuItem<T> : JalvoLiaBehaviour, IPoolItem
{
	[SerializeField] public T Tag;
	
	public string Value
	{
		get
		{
			return textUI.text;
		}
		set
		{
			textUI.text = value;
		}
	} 

	public Text textUI;

	public void OnInit()
	{}

	public void OnGet()
	{}

	public void OoReturn()
	{}

	public abstract void OnClick();
}

public abstract class UIBaseMenuView<T, TItem> : UIBasePoolItemBehaviour<TItem> where TItem : UIBaseMenuItem<T>, IPoolItem
{
	public delegate void Action(T data);

	public struct Data
	{
		public T Tag;
		public string value;
	}

    private RectTransform m_rectTransform;
    protected RectTransform rectTransform
    {
        get
        {
            if (m_rectTransform == null)
            {
                m_rectTransform = this.transform as RectTransform;
            }

            return m_rectTransform;
        }
    }

	[SerializeField] UnityEvent OnShow = new UnityEvent();
	[SerializeField] UnityEvent OnHide = new UnityEvent();

	/// <summary>
	/// Show assigns this with =, so a new Show replaces any pending callback instead of adding to
	/// it.
	/// </summary>
	public static event Action _onCallback;

	public void OnMenuClick(T menuTag)
	{
		HandleOnMenuClick(menuTag);

		if (_onCallback != null)
		{
			_onCallback(menuTag);
			// The callback is cleared after it is called, so one Show triggers it at most once.
			_onCallback = null;
		}
		Hide();
	}

    protected abstract void HandleOnMenuClick(T menuTag);

	// Menu
	protected void Clear()
	{
		// Each displayed item is returned to the pool before the list is emptied, so no item is
		// left both pooled and listed.
		if (null == DisplayItems || DisplayItems.Count == 0)
		{
			return;
		}

		for (int i = 0; i < this.DisplayItems.Count; i++)
		{
			ReturnPoolObj(DisplayItems[i]);
		}
		DisplayItems.Clear();
	}

	protected void AddItem(T itemTag, string value)
	{
		TItem item = GetPoolObj();
        item.Tag = itemTag;
		item.Value = value; 
	}

	public void Hide()
	{
		Clear();

		this.gameObject.SetActive(false);
		OnHide.Invoke();
	}

	public void Show(Action callback, params Data[] datas)
	{
		Clear();

		for (int i = 0; i < datas.Length; i++)
		{
			AddItem(datas[i].Tag, datas[i].value);
		}
		
		_onCallback = callback;
		
		this.gameObject.SetActive(true);
		OnShow.Invoke();
	}

	public void Show(Vector3 pos, Action callback, params Data[] datas)
	{
		this.transform.position = pos;
		Show(callback, datas);
	}

	/// <summary>
	/// This overload neither clears nor refills the items, and it keeps whatever callback is
	/// already stored.
	/// </summary>
	public void Show()
	{
		this.gameObject.SetActive(true);
		OnShow.Invoke();
	}

	public void Show(Vector3 pos)
	{
		this.transform.position = pos;
		Show();
	}

	/// <summary>
	/// Stores the callback but keeps the current items.
	/// </summary>
	public void Show(Vector3 pos, Action callback)
	{
		this.transform.position = pos;
		_onCallback = callback;
		Show();
	}
}
