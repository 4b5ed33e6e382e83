// Stand-in for LitJson's JsonMapper (global namespace): only ToObject(string), handing on to System.Text.Json.
using System.Text.Json;
using System.Text.Json.Nodes;

public static class JsonMapper
{
    static readonly JsonDocumentOptions Options = new JsonDocumentOptions
    {
        CommentHandling = JsonCommentHandling.Skip,
        AllowTrailingCommas = true,
    };

    /// <summary>Parses JSON text; a top-level null gives null. Malformed text throws JsonException.</summary>
    public static JsonData ToObject(string json)
    {
        if (json != null && json.Length > 0 && json[0] == '\uFEFF')
            json = json.Substring(1);
        return JsonData.Wrap(JsonNode.Parse(json, null, Options));
    }
}
