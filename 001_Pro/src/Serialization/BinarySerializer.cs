/*
 * Converts objects of type T to and from the BinaryFormatter format. The byte-array and path
 * overloads only open a memory or file stream and hand it to the Stream overload. That overload
 * builds a fresh formatter on each call, so instances keep no state between calls.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pro.Serialization
{
    public class BinarySerializer<T>
    {
        public BinarySerializer()
        {
        }

        public T Deserialize(byte[] bytes)
        {
            T t;
            using (MemoryStream memoryStream = new MemoryStream(bytes))
            {
                t = this.Deserialize(memoryStream);
                memoryStream.Close();
            }
            return t;
        }

        public T Deserialize(string path)
        {
            T t;
            // FileMode.Open requires the file to exist, so a missing path throws before anything
            // is read.
            using (FileStream fileStream = new FileStream(path, FileMode.Open))
            {
                t = this.Deserialize(fileStream);
                fileStream.Close();
            }
            return t;
        }

        public T Deserialize(Stream stream)
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            // The cast throws if the root of the stored object graph is not a T.
            return (T)binaryFormatter.Deserialize(stream);
        }

        public byte[] Serialize(T obj)
        {
            byte[] array = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                this.Serialize(obj, memoryStream);
                // ToArray copies every byte written so far, whatever the current stream position.
                array = memoryStream.ToArray();
                memoryStream.Close();
            }
            return array;
        }

        public void Serialize(T obj, string path)
        {
            // FileMode.Create replaces any existing file at the path.
            using (FileStream fileStream = new FileStream(path, FileMode.Create))
            {
                this.Serialize(obj, fileStream);
                fileStream.Close();
            }
        }

        public void Serialize(T obj, Stream stream)
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(stream, obj);
        }
    }
}
