/*
 * Exposes static read-only properties on JalvoLiaCore whose values all come from native getters in
 * JalvoLiaCorePINVOKE. The first group returns plain int codes. The second group receives an
 * IntPtr and wraps it in one of the key classes IntKeyInt, IntKeyDouble, IntKeyString, IntKeyBool
 * or IntKeyIntContainer. Nothing is stored in managed fields, so every read calls the native side
 * again, and each read of a pointer-based key builds a new wrapper object. The getters need no
 * call order among themselves.
 */
namespace JalvoLia
{
using System;

public partial struct JalvoLiaCore {
  /// <summary>
  /// Because this is a property and not a const, its value is known only at run time, so it can't
  /// be a switch case label or an attribute argument; callers must compare codes with if chains or
  /// with when guards. The same holds for all ten int properties down to WEREWOLF_RECORD_SUICIDE.
  /// </summary>
  public static int WEREWOLF_RECORD_ANTIDOTE {
    get {
      // There is no caching, so each access makes one call into JalvoLiaCorePINVOKE; copy the
      // value to a local if a loop reads it repeatedly.
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_ANTIDOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_POISON {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_POISON_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_GUARD {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_GUARD_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_SHOT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_SHOT_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_RUN_FOR_SHERIFF {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_RUN_FOR_SHERIFF_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_BE_SHERIFF {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_BE_SHERIFF_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_DEAD_IN_NIGHT {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_DEAD_IN_NIGHT_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_SHERIFF_MOVE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_SHERIFF_MOVE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_DEAD_VOTE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_DEAD_VOTE_get();
      return ret;
    } 
  }

  public static int WEREWOLF_RECORD_SUICIDE {
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_RECORD_SUICIDE_get();
      return ret;
    } 
  }

  /// <summary>
  /// The pointer-based group starts here: the native getter returns an IntPtr that the property
  /// wraps rather than a value, so what the key holds is read through IntKeyInt's own members.
  /// </summary>
  public static IntKeyInt WEREWOLF_REENTER_DATA_TIME_DAY {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_TIME_DAY_get();
      // The second constructor argument is false in every wrapper built in this file, so keep any
      // new key consistent with that.
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_TIME_CLOCK {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_TIME_CLOCK_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_SPEAK_ORDER {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_SPEAK_ORDER_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_VOTE_INDEX {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_VOTE_INDEX_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This key is declared as IntKeyDouble, the only one in this file, so code written against the
  /// IntKeyInt keys nearby needs a separate path for it.
  /// </summary>
  public static IntKeyDouble WEREWOLF_REENTER_DATA_COUNTDWON {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_COUNTDWON_get();
      IntKeyDouble ret = new IntKeyDouble(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_SPEAKING_USERID {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_SPEAKING_USERID_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_STATE {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_STATE_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This is one of three IntKeyIntContainer keys, along with WEREWOLF_REENTER_PLAYER_TICKETS and
  /// WEREWOLF_REENTER_WITCH_PLAYER_GUARD_PLAYERS, and it uses a different wrapper class from the
  /// single-value IntKeyInt keys.
  /// </summary>
  public static IntKeyIntContainer WEREWOLF_REENTER_DATA_PLAYERS {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYERS_get();
      IntKeyIntContainer ret = new IntKeyIntContainer(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_SHERIFF {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_SHERIFF_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The IntKeyString keys are this one, WEREWOLF_REENTER_DATA_WEREWOLF_CHATROOM and
  /// WEREWOLF_REENTER_DATA_PLAYER_HEAD_ICON; they use the same fetch-and-wrap steps with a
  /// different wrapper class.
  /// </summary>
  public static IntKeyString WEREWOLF_REENTER_DATA_NORMAL_CHATROOM {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_NORMAL_CHATROOM_get();
      IntKeyString ret = new IntKeyString(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyString WEREWOLF_REENTER_DATA_WEREWOLF_CHATROOM {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_WEREWOLF_CHATROOM_get();
      IntKeyString ret = new IntKeyString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This is the first of four IntKeyBool keys; the others are
  /// WEREWOLF_REENTER_DATA_PLAYER_RUN_FOR_SHERIFF, WEREWOLF_REENTER_DATA_PLAYER_ADVIP and
  /// WEREWOLF_REENTER_DATA_PLAYER_VIP.
  /// </summary>
  public static IntKeyBool WEREWOLF_REENTER_DATA_PLAYER_DEAD {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_DEAD_get();
      IntKeyBool ret = new IntKeyBool(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_PLAYER_DEAD_WAY {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_DEAD_WAY_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_PLAYER_DEAD_VOTE_INDEX {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_DEAD_VOTE_INDEX_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_PLAYER_PROFESSION {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_PROFESSION_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This name and the five WITCH keys after it have no DATA_ segment, although they are built the
  /// same way, so searching by the WEREWOLF_REENTER_DATA_ prefix misses them.
  /// </summary>
  public static IntKeyIntContainer WEREWOLF_REENTER_PLAYER_TICKETS {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_PLAYER_TICKETS_get();
      IntKeyIntContainer ret = new IntKeyIntContainer(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_WITCH_PLAYER_ANTIDOTE_INDEX {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_WITCH_PLAYER_ANTIDOTE_INDEX_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_WITCH_PLAYER_ANTIDOTE_USER {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_WITCH_PLAYER_ANTIDOTE_USER_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_WITCH_PLAYER_POISON_INDEX {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_WITCH_PLAYER_POISON_INDEX_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_WITCH_PLAYER_POISON_USER {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_WITCH_PLAYER_POISON_USER_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyIntContainer WEREWOLF_REENTER_WITCH_PLAYER_GUARD_PLAYERS {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_WITCH_PLAYER_GUARD_PLAYERS_get();
      IntKeyIntContainer ret = new IntKeyIntContainer(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyString WEREWOLF_REENTER_DATA_PLAYER_HEAD_ICON {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_HEAD_ICON_get();
      IntKeyString ret = new IntKeyString(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyInt WEREWOLF_REENTER_DATA_PLAYER_POS {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_POS_get();
      IntKeyInt ret = new IntKeyInt(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyBool WEREWOLF_REENTER_DATA_PLAYER_RUN_FOR_SHERIFF {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_RUN_FOR_SHERIFF_get();
      IntKeyBool ret = new IntKeyBool(cPtr, false);
      return ret;
    } 
  }

  public static IntKeyBool WEREWOLF_REENTER_DATA_PLAYER_ADVIP {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_ADVIP_get();
      IntKeyBool ret = new IntKeyBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Like every other pointer-based property here, this one wraps cPtr without comparing it to
  /// IntPtr.Zero, so handling of a zero pointer is left to IntKeyBool or to the caller.
  /// </summary>
  public static IntKeyBool WEREWOLF_REENTER_DATA_PLAYER_VIP {
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_WEREWOLF_REENTER_DATA_PLAYER_VIP_get();
      IntKeyBool ret = new IntKeyBool(cPtr, false);
      return ret;
    } 
  }

}

}
