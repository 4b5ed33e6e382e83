// Stand-in for the Unity engine: the UI components (UnityEngine.UI); they keep their values and run their events' listeners, drawing nothing.
using System;
using System.Text;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public abstract class Graphic : UIBehaviour
    {
        Color m_Color = Color.white;

        public virtual Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    // Text keeps its string; its preferred size is estimated from the characters (half the font size wide for
    // ASCII, the full size for other characters), wrapped at the width of its rect.
    public class Text : MaskableGraphic, ILayoutElement
    {
        string m_Text = "";
        /// <summary>
        /// The font size is fixed at 14 with no property to change it, whereas Unity's Text exposes
        /// fontSize.
        /// </summary>
        const int FontSize = 14;
        const float LineHeight = FontSize * 1.15f;

        public Font font { get; set; }

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        public void FontTextureChanged()
        {
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        public virtual float minWidth
        {
            get { return 0f; }
        }

        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (string line in Visible().Split('\n')) widest = Math.Max(widest, Width(line));
                return widest;
            }
        }

        public virtual float flexibleWidth
        {
            get { return -1f; }
        }

        public virtual float minHeight
        {
            get { return 0f; }
        }

        public virtual float preferredHeight
        {
            get
            {
                RectTransform rt = rectTransform;
                float wrap = rt == null ? 0f : rt.rect.width;
                int lines = 0;
                foreach (string line in Visible().Split('\n'))
                {
                    float w = Width(line);
                    lines += wrap > 0f && w > wrap ? (int)Math.Ceiling(w / wrap) : 1;
                }
                return lines * LineHeight;
            }
        }

        public virtual float flexibleHeight
        {
            get { return -1f; }
        }

        public virtual int layoutPriority
        {
            get { return 0; }
        }

        // The text without rich-text tags.
        string Visible()
        {
            StringBuilder sb = new StringBuilder(m_Text.Length);
            bool inTag = false;
            foreach (char c in m_Text)
            {
                if (c == '<') inTag = true;
                else if (c == '>' && inTag) inTag = false;
                else if (!inTag) sb.Append(c);
            }
            return sb.ToString();
        }

        static float Width(string line)
        {
            float w = 0f;
            foreach (char c in line) w += c < 128 ? FontSize * 0.5f : FontSize;
            return w;
        }
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        /// <summary>
        /// This always returns true with no alpha test, while Unity's Image compares the sprite's
        /// alpha against alphaHitTestMinimumThreshold.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return true;
        }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        bool m_Interactable = true;

        public bool interactable
        {
            get { return m_Interactable; }
            set { m_Interactable = value; }
        }

        public virtual bool IsInteractable()
        {
            return m_Interactable;
        }
    }

    // No listeners to run: a click does nothing more than what a subclass adds.
    public class Button : Selectable, IPointerClickHandler
    {
        public virtual void OnPointerClick(PointerEventData eventData)
        {
        }
    }

    public class Toggle : Selectable
    {
        /// <summary>
        /// A plain value here; in Unity, setting isOn also invokes onValueChanged and notifies the
        /// toggle's group.
        /// </summary>
        public bool isOn { get; set; }
    }

    public class Slider : Selectable
    {
        float m_Value;
        float m_MaxValue = 1f;

        public float maxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; Set(m_Value); }
        }

        /// <summary>
        /// Setting the value raises no event here, while Unity's Slider invokes onValueChanged when
        /// the value changes.
        /// </summary>
        public virtual float value
        {
            get { return m_Value; }
            set { Set(value); }
        }

        // The value stays between the minimum (0) and maxValue.
        void Set(float input)
        {
            m_Value = Mathf.Clamp(input, Math.Min(0f, m_MaxValue), Math.Max(0f, m_MaxValue));
        }
    }

    public class Scrollbar : Selectable
    {
        float m_Size = 0.2f;

        public float size
        {
            get { return m_Size; }
            set { m_Size = Mathf.Clamp01(value); }
        }
    }

    public class InputField : Selectable
    {
        [Serializable]
        public class SubmitEvent : UnityEvent<string>
        {
        }

        string m_Text = "";
        SubmitEvent m_OnEndEdit = new SubmitEvent();

        public string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        // Focused while it is the event system's selected object.
        public bool isFocused
        {
            get
            {
                GameObject selected = EventSystem.current == null ? null : EventSystem.current.currentSelectedGameObject;
                return selected != null && selected == gameObject;
            }
        }

        /// <summary>
        /// Nothing in this class invokes the event, while Unity's InputField invokes onEndEdit when
        /// editing ends.
        /// </summary>
        public SubmitEvent onEndEdit
        {
            get { return m_OnEndEdit; }
            set { m_OnEndEdit = value; }
        }
    }

    public class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);

        public float matchWidthOrHeight { get; set; }
    }

    // Values only: the preferred size is that of the active children stacked (widest child, heights added).
    public abstract class LayoutGroup : UIBehaviour
    {
        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public abstract void CalculateLayoutInputVertical();

        public abstract void SetLayoutHorizontal();

        public abstract void SetLayoutVertical();

        public virtual float preferredWidth
        {
            get
            {
                float w = 0f;
                foreach (Transform child in transform)
                {
                    if (child.gameObject.activeSelf && child is RectTransform rt) w = Math.Max(w, rt.rect.width);
                }
                return w;
            }
        }

        public virtual float preferredHeight
        {
            get
            {
                float h = 0f;
                foreach (Transform child in transform)
                {
                    if (child.gameObject.activeSelf && child is RectTransform rt) h += rt.rect.height;
                }
                return h;
            }
        }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public override void CalculateLayoutInputVertical()
        {
        }

        /// <summary>
        /// This leaves the children where they are, whereas Unity's GridLayoutGroup places them
        /// into grid cells.
        /// </summary>
        public override void SetLayoutHorizontal()
        {
        }

        public override void SetLayoutVertical()
        {
        }
    }
}
