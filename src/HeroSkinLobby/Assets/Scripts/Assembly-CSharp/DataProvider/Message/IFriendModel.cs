/*
 * Exposes a friend entry's profile and state as getters, plus Accept, Reject and a settable _base.
 */
using JalvoLia;

public interface IFriendModel
{
	IFriend _base { get; set; }

	string Name { get; }
	string HeadIcon { get; }
	int UserID { get; }
	bool OnLine { get; }
	PlayerSex Sex { get; }
	PlayerState State { get; }


	FriendState FriendState { get; }
	void Accept();
	void Reject();
}
