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

    /// <summary>Number of items of an array.</summary>
    public int Count
    {
        get
        {
            if (node is JsonArray array)
                return array.Count;
            throw new InvalidOperationException("Instance of JsonData is not a list");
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

    /// <summary>The item of an array.</summary>
    public JsonData this[int index]
    {
        get
        {
            if (node is JsonArray array)
                return Wrap(array[index]);
            throw new InvalidOperationException("Instance of JsonData is not a list");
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
}
