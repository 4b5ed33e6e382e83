// Stand-in for LitJson's JsonData (global namespace, as the project's own part of LitJson), backed by System.Text.Json.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;

/// <summary>
/// A parsed JSON value: an object, an array or a scalar. Reading follows LitJson: a missing
/// property throws KeyNotFoundException, a JSON null comes back as a null JsonData, and the
/// explicit conversions throw InvalidCastException when the value is of another kind.
/// </summary>
public class JsonData : IJsonWrapper
{
    readonly JsonNode node;

    internal JsonData(JsonNode node)
    {
        this.node = node;
    }

    internal static JsonData Wrap(JsonNode node)
    {
        return node == null ? null : new JsonData(node);
    }

    /// <summary>Number of items of an array, or of properties of an object.</summary>
    public int Count
    {
        get
        {
            if (node is JsonArray array)
                return array.Count;
            if (node is JsonObject obj)
                return obj.Count;
            throw new InvalidOperationException("Instance of JsonData is not a list or a dictionary");
        }
    }

    /// <summary>The property of an object.</summary>
    public JsonData this[string prop]
    {
        get
        {
            if (!(node is JsonObject obj))
                throw new InvalidOperationException("Instance of JsonData is not a dictionary");
            if (!obj.TryGetPropertyValue(prop, out JsonNode value))
                throw new KeyNotFoundException("JsonData has no property \"" + prop + "\"");
            return Wrap(value);
        }
    }

    /// <summary>The item of an array, or the index-th property of an object (in file order).</summary>
    public JsonData this[int index]
    {
        get
        {
            if (node is JsonArray array)
                return Wrap(array[index]);
            if (node is JsonObject obj)
            {
                if (index < 0 || index >= obj.Count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                int i = 0;
                foreach (KeyValuePair<string, JsonNode> pair in obj)
                {
                    if (i++ == index)
                        return Wrap(pair.Value);
                }
            }
            throw new InvalidOperationException("Instance of JsonData is not a list or a dictionary");
        }
    }

    public static explicit operator string(JsonData data)
    {
        if (data == null)
            return null;
        if (data.node is JsonValue value && value.GetValueKind() == JsonValueKind.String)
            return value.GetValue<string>();
        throw new InvalidCastException("Instance of JsonData doesn't hold a string");
    }

    public static explicit operator int(JsonData data)
    {
        if (data != null && data.node is JsonValue value && value.GetValueKind() == JsonValueKind.Number
            && value.TryGetValue(out int result))
            return result;
        throw new InvalidCastException("Instance of JsonData doesn't hold an int");
    }

    /// <summary>A string's text, a number or bool as written, or the JSON text of an object or array.</summary>
    public override string ToString()
    {
        if (node is JsonValue value && value.GetValueKind() == JsonValueKind.String)
            return value.GetValue<string>();
        return node.ToJsonString();
    }
}
