/*
 * Declares the JalvoLia enums as plain integer-backed types with no behaviour. Members without an
 * explicit value count up from 0, so in those enums the first member is the default value, and
 * inserting a member renumbers every later one. Several end in a Count member whose value equals
 * the number of members before it. EFightType instead jumps to 5 and 6. RefereeState, SceneType,
 * ePriorityType and eReliableType have no members, so any value of them is a bare integer such as
 * the default 0.
 */
namespace JalvoLia
{
    public enum ActorAttackHint
    {
        aahNone,
        aahInAlertRange,
        aahInAttackRange,
        aahLockAttack,
    }

    /// <summary>
    /// There is no undefined member, so the default is aamHeroDamage.
    /// </summary>
    public enum ActorAttackMode
    {
        aamHeroDamage,
        aamSiegeDamage,
        aamAttackDamage,
        aamChaosDamage,
        aamPiercingDamage,
        aamMagicDamage,
    }

    /// <summary>
    /// acptUndefined is counted, so ActorCollectPointTypeCount is 11. Each Temporary member sits
    /// five above its base member: acptSoul is 1 and acptSoulTemporary is 6.
    /// </summary>
    public enum ActorCollectPointType
    {
        acptUndefined,
        acptSoul,
        acptStrength,
        acptBrains,
        acptAgility,
        acptMagicWand,
        acptSoulTemporary,
        acptStrengthTemporary,
        acptBrainsTemporary,
        acptAgilityTemporary,
        acptMagicWandTemporary,
        ActorCollectPointTypeCount,
    }

    public enum ActorDamageFactorType
    {
        adftUndefined,
        adftDistance,
        adftStrength,
        adftAgility,
        adftBrains,
        adftMaxHP,
        adftMaxMagic,
        adftSpellStrength,
        adftAttackForce,
        adftEnemyMaxHP,
        adftMainAttribute,
    }

    /// <summary>
    /// There is no undefined member, so admLightArmor (0) is the default.
    /// </summary>
    public enum ActorDefenseMode
    {
        admLightArmor,
        admMediumArmour,
        admHeavyArmor,
        admStrengthenArmor,
        admHeroArmor,
        admUnequippedArmor,
    }

    /// <summary>
    /// afUndefined is 0 and afWild is 12, so ActorFamilyCount is 13.
    /// </summary>
    public enum ActorFamily
    {
        afUndefined,
        afHero,
        afMonster,
        afMonsterTower,
        afTrap,
        afHome,
        afBarrack,
        afMonsterBoss,
        afEquip,
        afTeamEquipShop,
        afMark,
        afExtraMonster,
        afWild,
        ActorFamilyCount,
    }

    /// <summary>
    /// asNotReady is 0 and is therefore the default state.
    /// </summary>
    public enum ActorState
    {
        asNotReady,
        asStand,
        asEasy,
        asWalk,
        asDead,
        asFeignDead,
        asDeadCorpse,
    }

    /// <summary>
    /// cgtCount is 9 because cgtUndefined is counted along with the eight members after it.
    /// </summary>
    public enum CharmGiftType
    {
        cgtUndefined,
        cgtFlower,
        cgtEgg,
        cgtKiss,
        cgtBalloon,
        cgtCandy,
        cgtMeat,
        cgtWine,
        cgtCar,
        cgtCount,
    }

    /// <summary>
    /// The numbered channels are offset. cctGeneralN equals N + 7, so cctGeneral1 is 8 and
    /// cctGeneral10 is 17. cctLobbyN equals N + 17, so cctLobby1 is 18 and cctLobby5 is 22.
    /// </summary>
    public enum ChatChannelType
    {
        cctUndefined,
        cctDebug,
        cctSystem,
        cctWorld,
        cctNormal,
        cctPrivate,
        cctRoom,
        cctRoomTeam,
        cctGeneral1,
        cctGeneral2,
        cctGeneral3,
        cctGeneral4,
        cctGeneral5,
        cctGeneral6,
        cctGeneral7,
        cctGeneral8,
        cctGeneral9,
        cctGeneral10,
        cctLobby1,
        cctLobby2,
        cctLobby3,
        cctLobby4,
        cctLobby5,
    }

    /// <summary>
    /// cmtStyleN equals N + 1, since cmtUndefined and cmtNormal take 0 and 1, so cmtStyle14 is 15.
    /// </summary>
    public enum ChatDecorateType
    {
        cmtUndefined,
        cmtNormal,
        cmtStyle1,
        cmtStyle2,
        cmtStyle3,
        cmtStyle4,
        cmtStyle5,
        cmtStyle6,
        cmtStyle7,
        cmtStyle8,
        cmtStyle9,
        cmtStyle10,
        cmtStyle11,
        cmtStyle12,
        cmtStyle13,
        cmtStyle14,
    }

    public enum ConfigDataManagerType
    {
        cdmtClient,
        cdmtServer,
    }

    public enum CurrencyType
    {
        ctUndefined,
        ctCoin,
        ctGold,
        ctSoul,
    }

    public enum CursorType
    {
        crtUndefined,
        crtHand,
        crtLockTarget0,
        crtLockTarget1,
        crtSword,
    }

    public enum CustomGroupGameMode
    {
        cggmFree,
        cggmShuffle,
    }

    public enum DropReason
    {
        drUndefined,
        drDead,
        drKilledAward,
    }

    /// <summary>
    /// There is a single real member, so EActorNotifyTimeTypeCount is 1.
    /// </summary>
    public enum EActorNotifyTimeType
    {
        anttAheadDead,
        EActorNotifyTimeTypeCount,
    }

    public enum EActorVisibleState
    {
        avsNormal,
        avsFade,
        avsInvisibilityVisible,
        avsInvisibilityNotVisible,
        avsSightNotVisible,
        avsEnemyNotVisible,
        avsNotReadyNotVisible,
        avsDeadCorpseNotVisible,
    }

    /// <summary>
    /// aerOk is 0, so a default EAddEntityResult reads as aerOk.
    /// </summary>
    public enum EAddEntityResult
    {
        aerOk,
        aerExist,
        aerElementMustUnique,
    }

    public enum EBroadcastType
    {
        btNone,
        btOnce,
        btChange,
        btUnreliable,
    }

    public enum EClientType
    {
        ctUdpClient,
        ctTcpClient,
    }

    public enum ECmdSyncType
    {
        cstNone,
        csOnce,
        cstChange,
    }

    public enum EDamageType
    {
        dtPhysical,
        dtMagic,
    }

    public enum EDeadWay
    {
        dwUnknow,
        dwWolf,
        dwShot,
        dwPoison,
        dwVote,
        dwSuicide,
    }

    public enum EElementUseStage
    {
        geusAll,
        geusEditor,
        geusGame,
    }

    /// <summary>
    /// ftFightTypeCount is 6, one past the highest value rather than the number of members before
    /// it. The values 1 to 4 have no names.
    /// </summary>
    public enum EFightType
    {
        ftUndefined = 0,
        ftTD5V5 = 5,
        ftFightTypeCount = 6,
    }

    /// <summary>
    /// The values are powers of two, so they can be OR-ed: lmopConsole | lmopFile is 3. Without
    /// Flags, ToString prints such a combination as 3.
    /// </summary>
    public enum ELogMsgOutputType
    {
        lmopConsole = 1,
        lmopFile = 2,
        lmopDB = 4,
    }

    /// <summary>
    /// These are numbered 0 to 2, unlike ELogMsgOutputType, so casting lotFile (1) to
    /// ELogMsgOutputType gives lmopConsole, not lmopFile.
    /// </summary>
    public enum ELogOutputType
    {
        lotConsole,
        lotFile,
        lotDB,
    }

    /// <summary>
    /// llErrors is 0 and llStandard is 2, so numeric comparisons follow the declaration order.
    /// </summary>
    public enum ELoggerLevel
    {
        llErrors,
        llWarnings,
        llStandard,
    }

    /// <summary>
    /// lrOk is 0, so an unassigned ELoginResult field reads as lrOk.
    /// </summary>
    public enum ELoginResult
    {
        lrOk,
        lrWaiting,
        lrUnknowError,
        lrInvalidPasswrod,
        lrAccountNotExist,
        lrTimeOut,
        lrNetworkError,
    }

    public enum EProfession
    {
        pfUnknow,
        pfGood,
        pfWereWolf,
        pfCommonalty,
        pfIdiot,
        pfSeer,
        pfWitch,
        pfHunter,
        pfGuardian,
    }

    public enum ERedirectResult
    {
        rrUnknow,
        rrOK,
        rrFail,
        rrNeedUpgrade,
    }

    public enum ERoundTheClock
    {
        rtcUnknow,
        rtcDay,
        rtcNight,
    }

    public enum ERunForSheriffResult
    {
        rfsrUnknow,
        rfsrNobody,
        rfsrOnlyOne,
        rfsrPk,
    }

    /// <summary>
    /// srOk is 0 and is therefore the default value.
    /// </summary>
    public enum ESendResult
    {
        srOk,
        srFail,
    }

    public enum EServerType
    {
        stUdpServer,
        stTcpServer,
    }

    public enum ESignalType
    {
        stAttackHere,
        stDangerHere,
    }

    public enum ESpeakOrder
    {
        soClockwise,
        soAntiClock,
    }

    /// <summary>
    /// vtUnknow is 0 and vtStrContainer is 13, so vtCount is 14.
    /// </summary>
    public enum EValueType
    {
        vtUnknow,
        vtShort,
        vtUShort,
        vtInt,
        vtUInt,
        vtFloat,
        vtDouble,
        vtBool,
        vtString,
        vtVector2,
        vtVector3,
        vtVector4,
        vtIntContainer,
        vtStrContainer,
        vtCount,
    }

    public enum EVoteResult
    {
        vrUnknow,
        vrResult,
        vrEqual,
        vrGiveup,
    }

    public enum EWerewolfFightResult
    {
        wfrUnknow,
        wfrGoodPersonWin,
        wfrWereWolfWin,
        wfrTie,
    }

    public enum FightMatchMemberState
    {
        fmmsNotAccepted,
        fmmsAccepted,
    }

    public enum FightPlayerState
    {
        fpsNotReady,
        fpsReady,
        fpsLost,
        fpsStop,
        fpsQuit,
    }

    public enum FriendFindType
    {
        fftUserId,
        fftNickName,
        fftAny,
    }

    /// <summary>
    /// fsUndefined (0) is the default, distinct from fsNormal (1).
    /// </summary>
    public enum FriendState
    {
        fsUndefined,
        fsNormal,
        fsRequestAdd,
        fsExpectAdd,
    }

    public enum GeneralItemType
    {
        gitUndefined,
        gitCoin,
        gitGold,
        gitExp,
        gitPower,
        gitItem,
        gitSoul,
        gitBuff,
    }

    /// <summary>
    /// Matches MaterialType value for value through gtChatChannel (11). gtVipCard and gtAdVipCard
    /// add 12 and 13, so gtCount is 14 while mtCount is 12.
    /// </summary>
    public enum GoodsType
    {
        gtGoldCard,
        gtCoinCard,
        gtSkin,
        gtDoubleCoinCard,
        gtDoubleExpCard,
        gtChatDecorateCard,
        gtCharmGift,
        gtProp,
        gtCustomHeadIcon,
        gtModifyNickName,
        gtUnlockHero,
        gtChatChannel,
        gtVipCard,
        gtAdVipCard,
        gtCount,
    }

    /// <summary>
    /// The qualities rise from 1 to 4, iqWhite to iqGolden, so numeric comparison ranks them in
    /// this order.
    /// </summary>
    public enum ItemQuality
    {
        iqUndefined,
        iqWhite,
        iqBlue,
        iqPurple,
        iqGolden,
    }

    /// <summary>
    /// itUndefined is counted, so ItemTypeCount is 8.
    /// </summary>
    public enum ItemType
    {
        itUndefined,
        itEquip,
        itMaterial,
        itProp,
        itRune,
        itCard,
        itHero,
        itTrap,
        ItemTypeCount,
    }

    public enum MailState
    {
        msUnread,
        msRead,
        msReadAndTaken,
    }

    /// <summary>
    /// mtUnknown is -1, so default(MailType), which is 0, is mtSystemMail rather than mtUnknown.
    /// </summary>
    public enum MailType
    {
        mtUnknown = -1,
        mtSystemMail = 0,
        mtOffLineMail = 1,
    }

    public enum MaterialState
    {
        msPerpetual,
        msNotUse,
        msInUse,
        msExpired,
        msCurrentInUse,
    }

    public enum MaterialType
    {
        mtGoldCard,
        mtCoinCard,
        mtSkin,
        mtDoubleCoinCard,
        mtDoubleExpCard,
        mtChatDecorateCard,
        mtCharmGift,
        mtProp,
        mtCustomHeadIcon,
        mtModifyNickName,
        mtUnlockHero,
        mtChatChannel,
        mtCount,
    }

    public enum MissionState
    {
        misUnfinished,
        misFinished,
        misTook,
    }

    public enum MissionType
    {
        mitUndefined,
        mitDailyLogin,
        mitPassSingleFight,
        mitFirstWinSingleFight,
        mitDoubleWinSingleFight,
        mitWinSingleFight,
        mitDailyReset,
        mitFightWithFriend,
        mitLevelUp,
        mitReachAppointLevel,
        mitContinuousSign,
        mitAccumulatedSign,
        mitVIPCard,
        mitAdVIPCard,
    }

    public enum NumericEffectStyle
    {
        nesInt,
        nesFloat,
        nesFactor,
    }

    /// <summary>
    /// There is no Count member here, and the last value, netCDReductionFactor, is 33.
    /// </summary>
    public enum NumericEffectType
    {
        netUndefined,
        netWalkRate,
        netHP,
        netHPRestore,
        netMagic,
        netMagicRestore,
        netStrength,
        netBrains,
        netAgility,
        netAttackSpeed,
        netAttackForce,
        netPhysicalDefense,
        netMagicDefense,
        netMissRate,
        netHPStealRate,
        netMaxBreakOut,
        netMinBreakOut,
        netBreakOutRate,
        netSpellStrength,
        netMagicHPStealRate,
        netSpecialHPStealRate,
        netThrowDamageRate,
        netMultiAttackRate,
        netInitialAttackForce,
        netInitialPhysicalDefense,
        netInitialMagicRestore,
        netMaxMagicWand,
        netExpFactor,
        netBreakOutDefenseFactor,
        netHPStealDefenseFactor,
        netMagicDamageFactor,
        netOneHitKillRate,
        netCDReductionBase,
        netCDReductionFactor,
    }

    /// <summary>
    /// Strength, brains and agility are 1, 2 and 3 here but 2, 4 and 3 in ActorDamageFactorType, so
    /// a cast does not map one attribute onto the same attribute in the other enum.
    /// </summary>
    public enum NumericMainAttribute
    {
        nmaNone,
        nmaStrength,
        nmaBrains,
        nmaAgility,
    }

    public enum PlayerSex
    {
        psUndefined,
        psMale,
        psFemale,
    }

    /// <summary>
    /// pstIdle (0) is the default, and PlayerStateCount is 7.
    /// </summary>
    public enum PlayerState
    {
        pstIdle,
        pstGroup,
        pstNPC,
        pstMatch,
        pstCustomGroup,
        pstSelectHero,
        pstFight,
        PlayerStateCount,
    }

    public enum PlayerType
    {
        ptNormal,
        ptZombie,
        ptSystem,
        ptJuveniles,
    }

    public enum PropType
    {
        ptUndefined,
        ptOvertimeCard,
        ptTicketCard,
    }

    public enum RefereeState
    {
    }

    /// <summary>
    /// rmsNone (0) is the default and differs from rmsEmpty (1).
    /// </summary>
    public enum RoomMemberState
    {
        rmsNone,
        rmsEmpty,
        rmsNotReady,
        rmsReady,
    }

    public enum RoomType
    {
        rtGroup,
        rtCustomGroup,
    }

    public enum SceneType
    {
    }

    /// <summary>
    /// szsMaintainace is 0, so it is the default state.
    /// </summary>
    public enum ServerZoneState
    {
        szsMaintainace,
        szsUnhindered,
        szsBusy,
    }

    public enum ePriorityType
    {
    }

    public enum eReliableType
    {
    }
}
