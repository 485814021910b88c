/*
 * Makes a deep copy by serializing the object to an in-memory stream with DataContractSerializer
 * and reading it straight back, so the result is a new object graph.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using LORLEZA.ControleDeAcesso.EntidadesDTO;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class ObjectCopier
    {
        public static T Clone<T>(T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            // The arguments allow an unlimited object count, keep extension data, and preserve
            // object references, so shared and cyclic references survive the round trip.
            var serializer = new DataContractSerializer(typeof(T), null, int.MaxValue, false, true, null);
            Stream stream = new MemoryStream();
            using (stream)
            {
                serializer.WriteObject(stream, source);
                // Rewinds to the start so ReadObject reads what was just written.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
