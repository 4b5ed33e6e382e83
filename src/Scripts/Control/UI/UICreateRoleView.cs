/*
 * Role creation screen. Start subscribes the success and failure handlers, loads the name lists
 * and suggests a nickname: the platform nickname if there is one, otherwise a random name.
 * OnClickCreate cleans and checks the name, then sends the create request while the waiting
 * indicator shows. Both handlers hide that indicator, and failure also shows a hint. OnDestroy
 * removes the subscriptions.
 */
using JalvoLia;

using UnityEngine;
using UnityEngine.UI;

public class UICreateRoleView : UIBaseView
{
    public TextAsset FirstNames;
    public TextAsset LastNames;
    public InputField m_edtNickName;
    private string[] m_FirstNames;
    private string[] m_LastNames;
    public int m_MaxLength = 11;

    public UICreateRoleView()
    {
    }

    protected override void OnDestroy()
    {
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleFail -= new PlayerManagerCtrler.OnCreateRoleFail(this.OnCreateRoleFail);
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleSuccess -= new PlayerManagerCtrler.OnCreateRoleSuccess(this.OnCreateRoleSuccess);
    }

    private void OnCreateRoleSuccess(string NickName, string InitCard)
    {

        Waiting.Hide();

    }

    public void OnCreateRoleFail()
    {
        Waiting.Hide();
        HintUtility.ShowHintAtLanguage("HINT_CREATE_ROLE_FAIL");
        Debug.Log("OnCreateRoleFail");
    }

    protected override void Start()
    {
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleFail += new PlayerManagerCtrler.OnCreateRoleFail(this.OnCreateRoleFail);
        PlayerManagerCtrler.GetInstance().m_OnCreateRoleSuccess += new PlayerManagerCtrler.OnCreateRoleSuccess(this.OnCreateRoleSuccess);

        // There is one name per line. Splitting on '\n' leaves any '\r' on each entry, which is
        // why random names strip '\r' as well.
        m_FirstNames = FirstNames.text.Split('\n');
        m_LastNames = LastNames.text.Split('\n');

        IPlatform platform = PlatformManager.GetPlatform();
        platform.GetNickName((string nickName) =>
        {
            if (string.IsNullOrEmpty(nickName))
            {
                this.OnClickRandom();
            }
            else
            {
                m_edtNickName.text = nickName;
            }
        });
    }

    public void OnClickCreate()
    {
        // Line breaks are removed first, so a name made only of line breaks counts as empty.
        m_edtNickName.text = m_edtNickName.text.Replace("\n", string.Empty);
        m_edtNickName.text = m_edtNickName.text.Replace("\r", string.Empty);

        if (string.IsNullOrEmpty(m_edtNickName.text))
        {
            HintUtility.ShowHintAtLanguage("HINT_NICKNAME_CAN_NOT_BE_EMPTY");
            return;
        }
        if (Global.ExistErrorCharacter(m_edtNickName.text))
        {
            HintUtility.ShowHintAtLanguage("HINT_NICKNAME_CAN_NOT_BE_BLOCKING_CHAR");
            return;
        }

        // The length must be strictly below m_MaxLength. With 11, names of up to 10 characters are
        // sent.
        if (m_edtNickName.text.Length < m_MaxLength)
        {
            Waiting.Show();
            JalvoLiaCore.getCore().getPlayerManager().createRole(m_edtNickName.text, "Tiger", PlayerType.ptNormal);
        }
        else
        {
            HintUtility.ShowHintAtLanguage("HINT_NICKNAME_TOO_LONG", m_MaxLength);
        }
    }

    public void OnClickRandom()
    {
        // OnClickRandom needs the arrays filled in Start. The integer Random.Range excludes its
        // maximum, so every index stays in range.
        int vlFirstNamesIndex = Random.Range(0, m_FirstNames.Length);
        int vlLastNamesIndex = Random.Range(0, m_LastNames.Length);
        string NickName = m_FirstNames[vlFirstNamesIndex] + m_LastNames[vlLastNamesIndex];
        NickName = NickName.Replace("\n", string.Empty).Replace("\r", string.Empty);

        SetRandomNickName(NickName);
    }

    public void SetRandomNickName(string NickName)
    {
        // The generator is reseeded from the seconds since midnight. Range(100, 900) yields 100 to
        // 899, so the suffix always has three digits.
        Random.seed = (int)System.DateTime.Now.TimeOfDay.TotalSeconds;
        int RandomValue = Random.Range(100, 900);
        m_edtNickName.text = NickName + RandomValue;
    }
}
