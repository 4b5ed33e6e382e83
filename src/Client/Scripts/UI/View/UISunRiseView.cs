/*
 * Daybreak announcement view. OnSunrise shows who died in the night, or that nobody died, using
 * head icons, text and referee sounds, and notes when the hunter may shoot. OnShotResult then
 * replaces this with the player the hunter shot. On game day 0 the sounds are last-word prompts;
 * on later days they are death announcements, and on sunrise a cockcrow plays first.
 */
using System;
using System.Collections;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public class UISunRiseView : UIBaseView
{
    public Text m_labText;

    public Image m_imgShot;
    public UIHeadIcon[] m_HeadIcons;


    public Image m_imgDead;

    protected override void DoInit()
    {
        base.DoInit();
    }

    public void OnSunrise(CCtrlerReferee pRefereeCtrler,ArrayList DeadUserIds,bool bCanShot)
    {
        // Every call starts from a clean state: the dead image is shown, all head icons are
        // hidden, and the shot image follows bCanShot.
        this.m_imgDead.gameObject.SetActive(true);

        for (int i = 0; i < this.m_HeadIcons.Length; i++)
        {
            this.m_HeadIcons[i].gameObject.SetActive(false);
        }

        this.m_imgShot.gameObject.SetActive(bCanShot);
        if (DeadUserIds.Count == 0)
        {
            this.m_labText.text = Core.getLanguageText("NobodyDie");
            RefereeSound.GetInstance().NobodyDie();
            this.m_imgDead.gameObject.SetActive(false);
        }
        else
        {
            String strText = Core.getLanguageText("DieInNight");

            // Collects zero-based seat positions for the sound calls; the text and the icons use
            // the one-based seat.
            ArrayList pos = new ArrayList();
            for (int i = 0; i < this.m_HeadIcons.Length; i++)
            {
                // Dead players beyond the number of head icons are left out of the text, the icons
                // and the sounds.
                if (i < DeadUserIds.Count)
                {
                    CWereWolfPlayer pPlayer = pRefereeCtrler.getWerewolfPlayerByUserId(((int)DeadUserIds[i]));
                    // Each seat is added at the front, so the last dead player appears first:
                    // zero-based seats 2 and 5 give "[6] [3] " before the night death text.
                    strText = "[" + (pPlayer.getPos() + 1) + "] " + strText;
                    pos.Add(pPlayer.getPos());
                    this.m_HeadIcons[i].Refresh(pPlayer.getHeadIcon(), pPlayer.getPos() + 1, false, pPlayer.isAdVip(), pPlayer.isVip(), pPlayer.getUserId() == Global.MyUserId);
                    
                }
            }

            if (pRefereeCtrler.getTime().Day == 0)
            {
                // Only the first two collected seats are passed to the sound calls.
                if (pos.Count > 1)
                {
                    RefereeSound.GetInstance().LastWord((int)pos[0],(int)pos[1]);
                }
                else
                {
                    RefereeSound.GetInstance().LastWord((int)pos[0]);
                }
            }
            else
            {
                EffectSound.GetInstance().Cockcrow();
                if (pos.Count > 1)
                {
                    RefereeSound.GetInstance().PlayerDie((int)pos[0], (int)pos[1]);
                }
                else
                {
                    RefereeSound.GetInstance().PlayerDie((int)pos[0]);
                }
            }


            if (bCanShot)
            {
                // The hunter text is appended after the list of the dead.
                strText += Core.getLanguageText("HunterWantFire");
            }

            this.m_labText.text = strText;
        }

    }
    public void OnShotResult(CCtrlerReferee pRefereeCtrler, int UserId)
    {
        for (int i = 0; i < this.m_HeadIcons.Length; i++)
        {
            this.m_HeadIcons[i].gameObject.SetActive(false);
        }
        this.m_imgShot.gameObject.SetActive(false);

        CWereWolfPlayer pPlayer = pRefereeCtrler.getWerewolfPlayerByUserId(UserId);

        // The language text is a format string whose first placeholder receives the one-based
        // seat.
        String strText = string.Format(Core.getLanguageText("ShotDeadUser"), pPlayer.getPos() + 1);
        // Only the first head icon is used, to show the player who was shot.
        this.m_HeadIcons[0].Refresh(pPlayer.getHeadIcon(), pPlayer.getPos() + 1, false, pPlayer.isAdVip(), pPlayer.isVip(), pPlayer.getUserId() == Global.MyUserId);
        this.m_labText.text = strText;

        if (pRefereeCtrler.getTime().Day == 0)
        {
            RefereeSound.GetInstance().LastWord(pPlayer.getPos());
        }
        else
        {
            RefereeSound.GetInstance().PlayerDie(pPlayer.getPos());
        }

    }
    private void OnDestroy()
    {
    }
} 
