// Stand-in for the RestSharp.Serializers.NewtonsoftJson package (not served for RestSharp 112+):
// only the members this program calls, reading and writing JSON with Newtonsoft.Json.
using Newtonsoft.Json;

namespace RestSharp.Serializers.NewtonsoftJson;

public class JsonNetSerializer(JsonSerializerSettings settings) : IRestSerializer, ISerializer, IDeserializer
{
    public ContentType ContentType { get; set; } = ContentType.Json;

    public string? Serialize(object? obj) => obj == null ? null : JsonConvert.SerializeObject(obj, settings);

    public T? Deserialize<T>(RestResponse response) =>
        response.Content == null ? default : JsonConvert.DeserializeObject<T>(response.Content, settings);

    public string? Serialize(Parameter parameter) => Serialize(parameter.Value);

    public ISerializer Serializer => this;
    public IDeserializer Deserializer => this;
    public string[] AcceptedContentTypes => ContentType.JsonAccept;
    public SupportsContentType SupportsContentType => contentType => contentType.Value.Contains("json", StringComparison.OrdinalIgnoreCase);
    public DataFormat DataFormat => DataFormat.Json;
}

public static class RestClientExtensions
{
    public static SerializerConfig UseNewtonsoftJson(this SerializerConfig config) =>
        config.UseNewtonsoftJson(new JsonSerializerSettings());

    public static SerializerConfig UseNewtonsoftJson(this SerializerConfig config, JsonSerializerSettings settings) =>
        config.UseSerializer(() => new JsonNetSerializer(settings));
}
