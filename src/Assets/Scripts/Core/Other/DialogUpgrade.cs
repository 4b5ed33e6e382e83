/*
 * An upgrade dialog holding its dialog object, a sound clip and a fireworks object, reached
 * through a static Instance and ShowDialog.
 */
using UnityEngine;

public class DialogUpgrade : MonoBehaviour {
		
		public static DialogUpgrade Instance;
		public GameObject m_Dialog;

		public AudioClip m_Sound;
		private GameObject _fireworks;

		public void PlayFireWorks()
		{
		}

		void OnDisable ()
		{
		}

		void Awake ()
		{
		}

		void Start () 
		{
			
		}
		
		void OnClickClose()
		{
		}

		void Show(string Text)
		{
		}

		static public void ShowDialog(string Text)
		{
		}
}
