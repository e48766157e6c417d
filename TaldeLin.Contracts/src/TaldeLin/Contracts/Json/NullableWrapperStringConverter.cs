using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Json
{
    /// <summary>
    /// Reads a JSON string into a wrapper's "__raw_string_value" entry and writes that entry back as
    /// a string, or null when it is absent.
    /// </summary>
    public sealed class NullableWrapperStringConverter<T> : JsonConverter<T>
        where T : class, IRawStringWrapper, new()
    {
        private const string RawKey = "__raw_string_value";

        public override T? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var wrapper = new T();
            wrapper.AdditionalProperties[RawKey] = reader.GetString()!;
            return wrapper;
        }

        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
        {
            if (value.AdditionalProperties.TryGetValue(RawKey, out var raw) && raw is string s)
                writer.WriteStringValue(s);
            else
                writer.WriteNullValue();
        }
    }
}
