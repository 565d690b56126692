using System.IO;
using System.Runtime.Serialization;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Data-contract round trip, as a service sends and receives a business type.
    /// </summary>
    internal static class Contracts
    {
        public static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
