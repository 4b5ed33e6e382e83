// Stand-in for LitJson's JsonMapper (global namespace): only ToObject(string), handing on to System.Text.Json.
using System.Text.Json.Nodes;

public static class JsonMapper
{
    /// <summary>Parses strict JSON text (no BOM: TextAsset.text has dropped it; no comments, no trailing
    /// commas); a top-level null gives null. Malformed text throws JsonException.</summary>
    public static JsonData ToObject(string json)
    {
        return JsonData.Wrap(JsonNode.Parse(json));
    }
}
