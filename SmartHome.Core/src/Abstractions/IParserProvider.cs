namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Кодировщик/декодировщик json
    /// </summary>
    public interface IParserProvider
    {
        /// <summary>
        /// Serialization format is JSON; FromXml is the only XML path.
        /// </summary>
        string ToJson<T>(T data);
        T FromJson<T>(string jsonData);

        /// <summary>
        /// The type argument serves only as a shape template for T, so anonymous types can be
        /// deserialized.
        /// </summary>
        T FromJsonToAnonymousType<T>(string jsonData, T type);

        /// <summary>
        /// Десериализация XML объекта
        /// </summary>
        T FromXml<T>(string xmlData);
    }
}
