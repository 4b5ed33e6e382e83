/// <summary>
/// A read-only fight record with ids, a win flag and an EProfession, with Date and Other as
/// strings.
/// </summary>
public interface IFightHistoryModel
{
    int Index { get; }
    int RecordId { get; }
    string KeyID { get; }
    bool IsWin { get; }
    JalvoLia.EProfession Profession { get; }
    string Date { get; }
    string Other { get; }
}
