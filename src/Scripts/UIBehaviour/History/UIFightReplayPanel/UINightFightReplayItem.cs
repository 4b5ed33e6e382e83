/*
 * Night variant of the replay item, adding no behaviour of its own.
 */
using UnityEngine;
using JalvoLia;

public class UINightFightReplayItem : UIBaseFightReplayItem
{

}
