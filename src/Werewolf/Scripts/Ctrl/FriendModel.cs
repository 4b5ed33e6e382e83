/*
 * Holds a snapshot of one friend built by FriendCtrler.ToFriendModel, with the source IFriend kept
 * in _base. Being a struct, each copy carries its own property values. Accept and Reject call the
 * core friend manager directly, and only while FriendState is fsExpectAdd. Reject always asks for
 * a quiet rejection.
 */
using JalvoLia;

/// <summary>
/// 好友数据
/// </summary>
public struct FriendModel : IFriendModel
{
    public string Name { get; set; }
    public string HeadIcon { get; set; }
    public int UserID { get; set; }
    public bool OnLine { get; set; }
    public PlayerSex Sex { get; set; }
    public PlayerState State { get; set; }
    public FriendState FriendState { get; set; }
    public bool DirtyMark { get; set; }

    /// <summary>
    /// 接受
    /// </summary>
    public void Accept()
    {
        if (FriendState == FriendState.fsExpectAdd)
        {
            JalvoLiaCore.getCore().getFriendManager().accept(UserID);
        }
    }

    /// <summary>
    /// 安静的拒绝
    /// </summary>
    public void Reject()
    {
        if (FriendState == FriendState.fsExpectAdd)
        {
            JalvoLiaCore.getCore().getFriendManager().reject(UserID, true);
        }
    }

    public IFriend _base { get; set; }
}
