/// <summary>
/// 游戏初始化进度界面(PFBWaitingReadyView)
/// 对局开始时打开，身份公布或对局结束时关闭
/// </summary>
public class UIWaitingReadyView : UIBaseView
{
}
