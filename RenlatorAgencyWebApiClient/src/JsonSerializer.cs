/*
 * Adapts a Newtonsoft.Json serializer to RestSharp's ISerializer, so request bodies are written as
 * indented JSON. It uses either the built-in settings profile below or a serializer the caller
 * supplies.
 */
using System.IO;
using Newtonsoft.Json;
using RestSharp.Serializers;

namespace Renlator.Agency.WebApiClient
{
    public class JsonSerializer : ISerializer
    {
        private readonly Newtonsoft.Json.JsonSerializer _serializer;

        public JsonSerializer()
        {
            ContentType = "application/json";
            // With these settings, null members and members at their default value are left out,
            // so an int property that is 0 or a bool that is false never reaches the server.
            // Objects also gain an $id for reference tracking, and circular references are
            // skipped.
            _serializer = new Newtonsoft.Json.JsonSerializer()
            {
                ConstructorHandling = ConstructorHandling.Default,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateTimeZoneHandling = DateTimeZoneHandling.Unspecified
            };
        }

        public JsonSerializer(Newtonsoft.Json.JsonSerializer serializer)
        {
            ContentType = "application/json";
            // The given serializer is used as is and must not be null, because Serialize calls it
            // without a check.
            _serializer = serializer;
        }

        /// <summary>
        /// Serialize the object as JSON
        /// </summary>
        /// <param name="obj">Object to serialize</param>
        /// <returns>JSON as String</returns>
        public string Serialize(object obj)
        {

            using (var stringWriter = new StringWriter())

            using (var jsonTextWriter = new JsonTextWriter(stringWriter))

            {

                jsonTextWriter.Formatting = Formatting.Indented;

                jsonTextWriter.QuoteChar = '"';



                _serializer.Serialize(jsonTextWriter, obj);



                var result = stringWriter.ToString();

                return result;

            }
        }

        public string DateFormat { get; set; }
        public string RootElement { get; set; }
        public string Namespace { get; set; }
        public string ContentType { get; set; }
    }
}
