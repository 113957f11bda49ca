// Stand-in for the maker's general library (Dorlevel): DeepCopyUtils, a deep copy through binary serialization.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dorlevel
{
    public static class DeepCopyUtils
    {
        /// <summary>A deep copy of a [Serializable] object graph (null stays null).</summary>
        public static T DeepCopy<T>(this T source)
        {
            if (source == null) return source;
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
