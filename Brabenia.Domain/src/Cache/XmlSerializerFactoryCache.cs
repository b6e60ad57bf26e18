/*
 * Reuses one XmlSerializer per type, keyed by the type's full name, in a single shared dictionary
 * reached through Instance or GetOrCreate.
 */
using System.Collections.Concurrent;
using System.Xml.Serialization;


namespace Brabenia.Domain.Cache
{
    internal sealed class XmlSerializerFactoryCache : ConcurrentDictionary<string, XmlSerializer>
    {
        public static readonly XmlSerializerFactoryCache Instance = new XmlSerializerFactoryCache();

        private XmlSerializerFactoryCache()
        {
        }

        public static string GetKey(Type type)
        {
            if (type is null)
            {
                // A null type throws before any lookup is done.
                throw new ArgumentNullException(nameof(type));
            }
            return type.FullName;
        }

        public static XmlSerializer? GetOrCreate(Type type)
        {
            return Instance.GetSerializer(type);
        }

        public XmlSerializer? GetSerializer(Type type)
        {
            XmlSerializer? xmlSerializer = null;

            var key = GetKey(type);

            var xmlSerializerFactoryCache = Instance;

            // The check and the add are separate steps. Concurrent first callers may each build a
            // serializer, TryAdd stores only the first, and the later ones are returned without
            // being stored.
            if (xmlSerializerFactoryCache.ContainsKey(key))
            {
                xmlSerializer = xmlSerializerFactoryCache[key];
            }
            else
            {
                xmlSerializer = new XmlSerializer(type);
                xmlSerializerFactoryCache.TryAdd(key, xmlSerializer);
            }
            return xmlSerializer;
        }
    }
}
