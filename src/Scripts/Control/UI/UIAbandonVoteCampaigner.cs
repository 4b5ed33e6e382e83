/*
 * Vote campaigner with an empty DoRefresh, so only the base voter icons are drawn.
 */
using System.Collections;

using UnityEngine;
using JalvoLia;

public class UIAbandonVoteCampaigner : UIBaseVoteCampaigner
{
	protected override void DoRefresh( CWereWolfPlayer campaigner, ArrayList tickets )
	{
	}
}
