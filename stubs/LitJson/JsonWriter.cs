// Stand-in for LitJson's JsonWriter (global namespace): the project only names it in its exporter delegates.
public class JsonWriter
{
}
