/*
 * Extension methods serialize any value to JSON and deserialize strings back through
 * System.Text.Json. When no options are passed, they use defaults that omit null properties. Blank
 * or whitespace input returns default or null without calling the serializer. The nested converter
 * writes DBNull as JSON null and refuses to read it. The defaults do not include it, so callers
 * must add it to their own options.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

public static class TextJsonSerializer
{
    public static string SerializeJson<T>(this T toSerialize, JsonSerializerOptions options = null) => JsonSerializer.Serialize(toSerialize, options ?? defaultOptions);

    public static T DeserializeJson<T>(this string json, JsonSerializerOptions options = null) => string.IsNullOrWhiteSpace(json) ? default(T) : JsonSerializer.Deserialize<T>(json, options ?? defaultOptions);
    public static object DeserializeJson(this string json, Type type, JsonSerializerOptions options = null) => string.IsNullOrWhiteSpace(json) ? null : JsonSerializer.Deserialize(json, type, options ?? defaultOptions);

    /// <summary>
    /// Builds a new options instance on every access, so changing one returned instance never
    /// affects later calls.
    /// </summary>
    private static JsonSerializerOptions defaultOptions => new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

    public class DBNullConverter : JsonConverter<DBNull>
    {
        /// <summary>
        /// Returns a new converter on each access rather than a shared one.
        /// </summary>
        public static DBNullConverter Instance => new DBNullConverter();
        /// <summary>
        /// Reading is rejected with NotSupportedException, so a DBNull value can only be written.
        /// </summary>
        public override DBNull Read(ref Utf8JsonReader reader,
            Type typeToConvert, JsonSerializerOptions options) => throw new NotSupportedException();

        public override void Write(Utf8JsonWriter writer,
            DBNull value, JsonSerializerOptions options) => writer.WriteNullValue();
    }
}
