using Newtonsoft.Json;

namespace ValraLin.Data.Json
{
    /// <summary>
    /// Reads the JSON details that a hub session carries (HubCattleSession… classes).
    /// </summary>
    public static class Serialization
    {
        /// <summary>
        /// False, with the default value, when the text is empty or is not JSON of that type.
        /// </summary>
        public static bool TryParseJson<T>(this string json, out T value)
        {
            value = default(T);
            if (string.IsNullOrWhiteSpace(json))
                return false;
            try
            {
                value = JsonConvert.DeserializeObject<T>(json);
                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }
    }
}
