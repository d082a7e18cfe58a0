/*
 * Carries an XElement through System.Text.Json in Newtonsoft's XML-as-JSON form. Read rebuilds the
 * XML from the raw text of the current JSON value and returns its root. Write inserts Newtonsoft's
 * JSON unchanged.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace BrariTia.Models.Referentiel
{
    /// <summary>
    /// Relit le Sepa que les proxies écrivent avec Newtonsoft (XML converti en JSON)
    /// </summary>
    public class SepaJsonConverter : System.Text.Json.Serialization.JsonConverter<XElement>
    {
        public override XElement Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            using (var document = JsonDocument.ParseValue(ref reader))
            {
                // Newtonsoft needs a JSON object with a single root property; that property's name
                // becomes the element's name.
                return JsonConvert.DeserializeXNode(document.RootElement.GetRawText()).Root;
            }
        }

        public override void Write(Utf8JsonWriter writer, XElement value, JsonSerializerOptions options)
        {
            // Raw write, since the text is already JSON and must not be written as a quoted
            // string.
            writer.WriteRawValue(JsonConvert.SerializeXNode(value));
        }
    }
}
