/*
 * Extension helpers that turn any object into a Newtonsoft JObject, and a JObject back into a
 * typed object, using Json.NET's default serializer.
 */
namespace GalreRel {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public static class BrileVikJsonParser {
        public static JObject ToJObject<T>(this object obj) {
            return JObject.FromObject(obj);
        }

        public static T FromJObject<T>(this JObject jElement) {
            return jElement.ToObject<T>();
        }
    }
}
