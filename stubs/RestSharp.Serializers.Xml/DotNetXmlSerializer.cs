// Stand-in for the RestSharp.Serializers.Xml package (not served for RestSharp 112+): only the
// members this program calls, reading and writing XML with System.Xml.Serialization.XmlSerializer.
using System.Xml.Serialization;

namespace RestSharp.Serializers.Xml;

public class DotNetXmlSerializer : IRestSerializer, ISerializer, IDeserializer
{
    public ContentType ContentType { get; set; } = ContentType.Xml;

    public string? Serialize(object? obj)
    {
        if (obj == null) return null;
        using var writer = new StringWriter();
        new XmlSerializer(obj.GetType()).Serialize(writer, obj);
        return writer.ToString();
    }

    public T? Deserialize<T>(RestResponse response)
    {
        if (string.IsNullOrEmpty(response.Content)) return default;
        using var reader = new StringReader(response.Content);
        return (T?)new XmlSerializer(typeof(T)).Deserialize(reader);
    }

    public string? Serialize(Parameter parameter) => Serialize(parameter.Value);

    public ISerializer Serializer => this;
    public IDeserializer Deserializer => this;
    public string[] AcceptedContentTypes => ContentType.XmlAccept;
    public SupportsContentType SupportsContentType => contentType => contentType.Value.Contains("xml", StringComparison.OrdinalIgnoreCase);
    public DataFormat DataFormat => DataFormat.Xml;
}

public static class RestClientExtensions
{
    public static SerializerConfig UseDotNetXmlSerializer(this SerializerConfig config) =>
        config.UseSerializer(() => new DotNetXmlSerializer());
}
