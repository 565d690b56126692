using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Reflection;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    /// <summary>
    /// Enum attribute lookup, state flag tests and DataContract XML round trips.
    /// </summary>
    public static class PolyObjectExtentions
    {
        /// <summary>
        /// Returns object type attribute value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            T attribute = default(T);

            if (value != null)
            {
                Type type = value.GetType();
                // For a value with no named member, such as a combined flags value, name is null
                // and there is no attribute.
                string name = Enum.GetName(type, value);

                attribute = (name == null ? null : type.GetField(name))?
                                .GetCustomAttributes(false)?
                                .OfType<T>()?
                                .FirstOrDefault();
            }

            return attribute;
        }

        /// <summary>
        /// Проверяет, состояние объекта в переданном состоянии
        /// </summary>
        /// <param name="obj">Объект</param>
        /// <param name="state">состояние объекта</param>
        /// <returns></returns>
        public static bool StateEquals(this Base.PolyObject obj, Base.PolyObject.ObjectState state)
        {
            // State is a flag set; the check needs every bit of state to be set, so a null object
            // gives false.
            return obj != null && ((obj.State & state) == state);
        }


        // Serializes an object to XML element

        /// <summary>
        /// Сериализует объект
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">объект</param>
        /// <returns></returns>
        public static XElement ToXElement<T>(this object obj)
        {
            XElement xmlElement;
            if (obj != null)
            {
                using (var memoryStream = new MemoryStream())
                {
                    // The serializer is built for T, not for the object's runtime type, so a
                    // derived object needs a known-type entry or serialization fails.
                    new DataContractSerializer(typeof(T)).WriteObject(memoryStream, obj);
                    // The serializer's bytes are decoded as UTF-8 and then parsed into an element.
                    xmlElement = XElement.Parse(Encoding.UTF8.GetString(memoryStream.ToArray()));
                }
            }
            else
            {
                return null;
            }

            return xmlElement;
        }

        /// <summary>
        /// Десериализует объект
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xElement">XML узел</param>
        /// <returns></returns>
        public static T FromXElement<T>(this XNode xElement)
        {
            if(xElement != null)
            {
                using (MemoryStream packetMemoryStream = new MemoryStream())
                {
                    using (StreamWriter packetStreamWriter = new StreamWriter(packetMemoryStream))
                    {
                        DataContractSerializer dcSerialiser = new DataContractSerializer(typeof(T));

                        // The node's text is written back as bytes and the stream is rewound so
                        // ReadObject starts reading at the beginning.
                        packetStreamWriter.Write(xElement.ToString());
                        packetStreamWriter.Flush();
                        packetMemoryStream.Position = 0;
                        return (T)dcSerialiser.ReadObject(packetMemoryStream);
                    }
                }               
            }

            // A null node gives default(T).
            return default(T);
        }

    }
}
