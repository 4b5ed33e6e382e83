/*
 * Day variant of the replay item, adding no behaviour of its own.
 */
using UnityEngine;
using JalvoLia;

public class UIDayFightReplayItem : UIBaseFightReplayItem {

}
