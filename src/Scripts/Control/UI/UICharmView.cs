/*
 * Animates gifts sent between players during a fight. While enabled, the view listens to the charm
 * controller's present event. For each gift, when a fight is running and both players have head
 * icons, it shows a hint and flies a pooled CharmItem from the giver's icon to the receiver's. On
 * arrival it returns the item and spawns a pooled effect that frees itself.
 */
using UnityEngine;

using DG.Tweening;

using JalvoLia;

public class UICharmView : UIBasePoolView<CharmItem>
{
    [SerializeField] private Ease _ease;
    [SerializeField] private float _duration;

    [SerializeField] private Vector3 _startSize;
    [SerializeField] private Vector3 _endSize;

    public UICharmView()
    {
    }

    private void OnEnable()
    {
        // Removing a new delegate with the same target and method still unsubscribes, because
        // delegate equality compares the target and the method.
        CharmingCtrler.GetInstance().m_OnPresent += new CharmingCtrler.OnPresent(OnPresent);
    }

    private void OnDisable()
    {
        CharmingCtrler.GetInstance().m_OnPresent -= new CharmingCtrler.OnPresent(OnPresent);
    }

    private void OnDestroy()
    {
        CharmingCtrler.GetInstance().m_OnPresent -= new CharmingCtrler.OnPresent(OnPresent);
    }

    public void OnPresent( ICharmManager pCharmManager, IPlayerBrief pPresentPlayer, IPlayerBrief pDestPlayer, CharmGiftType Type )
	{
        if (!FightCtrler.GetInstance().IsFighting())
        {
            return;
        }

        CCtrlerReferee ctrlReferee = RefereeCtrler.GetInstance().GetCtrlerReferee();
        if (ctrlReferee.IsNull)
        {
            return;
        }

        CWereWolfPlayer myPlayer = ctrlReferee.getWerewolfPlayerByUserId(Global.MyUserId);
        CWereWolfPlayer presentPlayer = ctrlReferee.getWerewolfPlayerByUserId(pPresentPlayer.getUserId());

        if (myPlayer.IsNull || presentPlayer.IsNull)
        {
            return;
        }

        bool isMyPlayerAlive = !myPlayer.isDead() && !myPlayer.isLeft();
        bool isPresentPlayerAlive = !presentPlayer.isDead() && !presentPlayer.isLeft();
        // Gifts from a giver who is dead or has left are hidden only while the local player is
        // alive. If the local player is also out, they are shown.
        if (!isPresentPlayerAlive && isMyPlayerAlive)
        {
            return;
        }

        UIFightPlayerHeadIcon destPlayerHeadIcon;
        // TryGetValue leaves null when a player has no icon, and the animation needs both icons.
        UIFightHeadIconView.Instance.m_DictHeadIcons.TryGetValue(pDestPlayer.getUserId(), out destPlayerHeadIcon);

        UIFightPlayerHeadIcon presentPlayerHeadIcon;
        UIFightHeadIconView.Instance.m_DictHeadIcons.TryGetValue(pPresentPlayer.getUserId(), out presentPlayerHeadIcon);
        if (destPlayerHeadIcon != null && presentPlayerHeadIcon != null)
        {
            string hintContent = Core.getLanguageText("PresentGift");
            // The language text takes the giver's nickname, the receiver's nickname and the gift
            // description as format arguments 0, 1 and 2.
            hintContent = string.Format(hintContent, pPresentPlayer.getNickName(), pDestPlayer.getNickName(), CharmingCtrler.GetInstance().GetGiftDescription(Type));
            HintUtility.ShowHint(hintContent);

            CharmItem item = GetPoolObj();
            item.Init(Type);
            item.transform.position = presentPlayerHeadIcon.transform.position;
            item.transform.localScale = _startSize;

            // Scale and move share the duration and ease, so the item grows while it travels. Only
            // the move's completion returns it to the pool.
            item.transform.DOScale(_endSize, _duration).SetEase(_ease);

            item.transform.DOMove(destPlayerHeadIcon.transform.position, _duration).SetEase(_ease).OnComplete(() =>
            {
                ReturnPoolObj(item);

                string resName = CharmingCtrler.GetInstance().GetGiftEffectRes(Type);
                GameObject effect = GameObjectPool.Allocate(resName);
                if (effect != null)
                {
                    effect.transform.position = destPlayerHeadIcon.transform.position;
                    effect.name = resName;
                    AutoFreeResouce lvAFR = effect.GetComponent<AutoFreeResouce>();
                    // An effect prefab without AutoFreeResouce gets one added at runtime, and a
                    // debug message is logged.
                    if (null == lvAFR)
                    {
                        lvAFR = effect.AddComponent<AutoFreeResouce>();
                        Global.GlobalDebug("Mis AutoFreeResouce script: " + resName);
                    }
                    lvAFR.ResName = resName;
                    // A WaitSeconds below 0.1 is treated as unset and replaced with 3 seconds.
                    if (lvAFR.WaitSeconds < 0.1)
                    {
                        lvAFR.WaitSeconds = 3;
                    }
                    lvAFR.EnableAutoFree = true;
                    Global.SetActive(effect, true);
                }
            });
        }
    }
}
