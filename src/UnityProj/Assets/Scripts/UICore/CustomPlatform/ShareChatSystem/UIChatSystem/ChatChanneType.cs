/// <summary>
/// 聊天界面的频道类型：世界/私聊用文字面板，组队与战斗用带标题的面板。
/// </summary>
public enum ChatChanneType
{
    World,
    WithGroupAndBattle,
}
