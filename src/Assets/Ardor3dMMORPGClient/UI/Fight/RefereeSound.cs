/*
 * Plays referee voice announcements for a werewolf match in a male or female voice, chosen by
 * CustomConfig.MaleSound. Each public announcement clears m_PlayList, fills it with seat-number
 * and phrase clips, and calls Play. Play starts the first clip and uses Invoke to call itself
 * again after that clip's length until the list is empty. Volume follows
 * CustomConfig.m_onSoundVolumeChange while the component is enabled, and GetInstance returns the
 * instance set in Awake.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class RefereeSound : MonoBehaviour {
	/// <summary>
	/// Seat-number clips indexed directly by the Pos arguments; a position outside the array throws
	/// when the list is built.
	/// </summary>
	public AudioClip[] m_MaleNumber;
	public AudioClip[] m_femaleNumber;
	
	public AudioClip m_aoFemalePlayerDie;
	public AudioClip m_aoMalePlayerDie;
	
	public AudioClip m_aoFemaleLastWord;
	public AudioClip m_aoMaleLastWord;
	
	public AudioClip m_aoFemaleSuicide;
	public AudioClip m_aoMaleSuicide;
	
	public AudioClip m_aoFemaleBeSheriff;
	public AudioClip m_aoMaleBeSheriff;

	public AudioClip m_aoFemaleCloseEyes;
	public AudioClip m_aoMaleCloseEyes;

	public AudioClip m_aoFemaleRunForSheriff;
	public AudioClip m_aoMaleRunForSheriff;

	public AudioClip m_aoFemaleNobodyDie;
	public AudioClip m_aoMaleNobodyDie;
	
	public AudioClip m_aoFemaleGoodWin;
	public AudioClip m_aoMaleGoodWin;

	public AudioClip m_aoFemaleWerewolfWin;
	public AudioClip m_aoMaleWerewolfWin;

	public AudioClip m_aoFemaleVote;
	public AudioClip m_aoMaleVote;

	public AudioClip m_aoFemaleSpeakOrder;
	public AudioClip m_aoMaleSpeakOrder;

	public AudioClip m_aoMaleBeginSpeak;
	public AudioClip m_aoFemaleBeginSpeak;
	
	public AudioSource m_AudioSouce;
	/// <summary>
	/// Clips still to play, consumed from the front by Play; each announcement replaces the
	/// contents.
	/// </summary>
	public ArrayList m_PlayList = new ArrayList();

	private static RefereeSound m_Instance;

	// Use this for initialization
	void Awake () {
		m_Instance = this;
	}
	
	public static RefereeSound GetInstance()
	{
		return m_Instance;
	}

	// Use this for initialization
	void Start () {
	}
	
	void Test()
	{
		PlayerDie(0, 1);
	}
	// Update is called once per frame
	void Update () {
	
	}

	public void PlayerBeginSpeak(int Pos)
	{
		// Clearing first drops any clips left over from an earlier announcement.
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			// Here the seat number comes before the phrase, while PlayerDie puts the phrase first.
			m_PlayList.Add(m_MaleNumber[Pos]);
			m_PlayList.Add(m_aoMaleBeginSpeak);
		}
		else
		{
			m_PlayList.Add(m_femaleNumber[Pos]);
			m_PlayList.Add(m_aoFemaleBeginSpeak);
		}
		Play();
	}

	public void PlayerDie(int Pos)
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMalePlayerDie);
			m_PlayList.Add(m_MaleNumber[Pos]);
		}
		else
		{
			m_PlayList.Add(m_aoFemalePlayerDie);
			m_PlayList.Add(m_femaleNumber[Pos]);
		}

		Play();
	}

	public void SpeakOrder()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleSpeakOrder);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleSpeakOrder);
		}
		
		Play();
	}

	private void Play()
	{
		if (m_PlayList.Count > 0)
		{
			// Example: with [die, seat 2, seat 5], Play starts die, removes it and schedules
			// itself after die's length, then plays seat 2 the same way, then seat 5, which
			// schedules nothing more.
			m_AudioSouce.clip = (AudioClip)m_PlayList[0];
			m_AudioSouce.Play();
			m_PlayList.RemoveAt(0);
			if (m_PlayList.Count > 0)
			{
				// Invoke finds Play by name, so renaming the method breaks the chain without a
				// compile error.
				Invoke("Play", m_AudioSouce.clip.length);
			}
		}
	}

	/// <summary>
	/// Two deaths share one die phrase, followed by both seat numbers.
	/// </summary>
	public void PlayerDie(int Pos1, int Pos2)
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMalePlayerDie);
			m_PlayList.Add(m_MaleNumber[Pos1]);
			m_PlayList.Add(m_MaleNumber[Pos2]);
		}
		else
		{
			m_PlayList.Add(m_aoFemalePlayerDie);
			m_PlayList.Add(m_femaleNumber[Pos1]);
			m_PlayList.Add(m_femaleNumber[Pos2]);
		}

		Play();
	}

	
	public void CloseEyes()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleCloseEyes);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleCloseEyes);
		}
		
		Play();
	}

	public void RunForSheriff()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleRunForSheriff);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleRunForSheriff);
		}
		
		Play();
	}

	public void NobodyDie()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleNobodyDie);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleNobodyDie);
		}
		
		Play();
	}

	public void GoodWin()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleGoodWin);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleGoodWin);
		}
		
		Play();
	}

	public void WerewolfWin()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleWerewolfWin);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleWerewolfWin);
		}
		
		Play();
	}

	/// <summary>
	/// Announces the new sheriff: seat number, then the sheriff phrase.
	/// </summary>
	public void BeSheriff(int Pos)
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_MaleNumber[Pos]);
			m_PlayList.Add(m_aoMaleBeSheriff);
		}
		else
		{
			m_PlayList.Add(m_femaleNumber[Pos]);
			m_PlayList.Add(m_aoFemaleBeSheriff);
		}
		
		Play();
	}

	public void Vote()
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_aoMaleVote);
		}
		else
		{
			m_PlayList.Add(m_aoFemaleVote);
		}
		
		Play();		
	}

	/// <summary>
	/// The seat number is spoken before the suicide phrase.
	/// </summary>
	public void Suicide(int Pos)
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_MaleNumber[Pos]);
			m_PlayList.Add(m_aoMaleSuicide);
		}
		else
		{
			m_PlayList.Add(m_femaleNumber[Pos]);
			m_PlayList.Add(m_aoFemaleSuicide);
		}
		
		Play();
	}

	public void LastWord(int Pos)
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_MaleNumber[Pos]);
			m_PlayList.Add(m_aoMaleLastWord);
		}
		else
		{
			m_PlayList.Add(m_femaleNumber[Pos]);
			m_PlayList.Add(m_aoFemaleLastWord);
		}
		
		Play();
	}

	/// <summary>
	/// Both seat numbers come before a single last-word phrase.
	/// </summary>
	public void LastWord(int Pos1, int Pos2)
	{
		m_PlayList.Clear();
		if (CustomConfig.MaleSound)
		{
			m_PlayList.Add(m_MaleNumber[Pos1]);
			m_PlayList.Add(m_MaleNumber[Pos2]);
			m_PlayList.Add(m_aoMaleLastWord);
		}
		else
		{
			m_PlayList.Add(m_femaleNumber[Pos1]);
			m_PlayList.Add(m_femaleNumber[Pos2]);
			m_PlayList.Add(m_aoFemaleLastWord);
		}
		
		Play();
	}
	
	public void onSoundVolumeChange(float Value)
	{
		// Unity clamps AudioSource.volume to the range 0 to 1.
		m_AudioSouce.volume = Value;
	}
	
	void OnDisable()
	{
		// Removing a handler that is not attached does nothing in C#, so running this here and
		// again in OnDestroy is harmless.
		CustomConfig.m_onSoundVolumeChange -= onSoundVolumeChange;
	}
	
	void OnDestroy()
	{
		CustomConfig.m_onSoundVolumeChange -= onSoundVolumeChange;
	}
	
	void OnEnable()
	{
		// Paired with the removal in OnDisable, so the handler is attached at most once while the
		// component is enabled.
		CustomConfig.m_onSoundVolumeChange += onSoundVolumeChange;
	}
}
