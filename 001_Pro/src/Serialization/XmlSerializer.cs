/*
 * Reads and writes objects of type T as XML through System.Xml.Serialization.XmlSerializer. Every
 * public overload ends in one of two private methods, one taking an XmlReader and one taking an
 * XmlWriter. Overloads without settings pass freshly built default XmlReaderSettings or
 * XmlWriterSettings. The byte-array overloads wrap the data in a MemoryStream, and no state is
 * kept between calls.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Pro.Serialization
{
    public class XmlSerializer<T>
    {
        public XmlSerializer()
        {
        }

        public T Deserialize(byte[] bytes)
        {
            return this.Deserialize(bytes, new XmlReaderSettings());
        }

        public T Deserialize(byte[] bytes, XmlReaderSettings readerSettings)
        {
            T t;
            using (MemoryStream memoryStream = new MemoryStream(bytes))
            {
                using (XmlReader xmlReader = XmlReader.Create(memoryStream, readerSettings))
                {
                    t = this.Deserialize(xmlReader);
                    xmlReader.Close();
                    memoryStream.Close();
                }
            }
            return t;
        }

        public T Deserialize(string path)
        {
            return this.Deserialize(path, new XmlReaderSettings());
        }

        public T Deserialize(string path, XmlReaderSettings readerSettings)
        {
            T t;
            // The string is passed to XmlReader.Create as an input URI, so a file path is read
            // from disk.
            using (XmlReader xmlReader = XmlReader.Create(path, readerSettings))
            {
                t = this.Deserialize(xmlReader);
                xmlReader.Close();
            }
            return t;
        }

        public T Deserialize(Stream stream)
        {
            return this.Deserialize(stream, new XmlReaderSettings());
        }

        public T Deserialize(Stream stream, XmlReaderSettings readerSettings)
        {
            T t;
            // With default settings CloseInput is false, so disposing the reader leaves the
            // caller's stream open for further use.
            using (XmlReader xmlReader = XmlReader.Create(stream, readerSettings))
            {
                t = this.Deserialize(xmlReader);
                xmlReader.Close();
            }
            return t;
        }

        public byte[] Serialize(T obj)
        {
            return this.Serialize(obj, new XmlWriterSettings());
        }

        public byte[] Serialize(T obj, XmlWriterSettings writerSettings)
        {
            byte[] array = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, writerSettings))
                {
                    this.Serialize(obj, xmlWriter);
                    array = memoryStream.ToArray();
                    xmlWriter.Close();
                    memoryStream.Close();
                }
            }
            return array;
        }

        public void Serialize(T obj, string path)
        {
            this.Serialize(obj, path, new XmlWriterSettings());
        }

        public void Serialize(T obj, string path, XmlWriterSettings writerSettings)
        {
            // XmlWriter.Create with a path creates the file, or overwrites it if it already
            // exists.
            using (XmlWriter xmlWriter = XmlWriter.Create(path, writerSettings))
            {
                this.Serialize(obj, xmlWriter);
                xmlWriter.Close();
            }
        }

        public void Serialize(T obj, Stream stream)
        {
            this.Serialize(obj, stream, new XmlWriterSettings());
        }

        public void Serialize(T obj, Stream stream, XmlWriterSettings writerSettings)
        {
            // CloseOutput defaults to false, so the caller's stream stays open after the writer is
            // disposed and the caller still owns it.
            using (XmlWriter xmlWriter = XmlWriter.Create(stream, writerSettings))
            {
                this.Serialize(obj, xmlWriter);
                xmlWriter.Close();
            }
        }

        private T Deserialize(XmlReader reader)
        {
            // A new serializer is built on each call. T must be a public type with a public
            // parameterless constructor, or this constructor throws InvalidOperationException.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            // Malformed XML, or a root element that does not match T, surfaces as
            // InvalidOperationException from Deserialize.
            return (T)xmlSerializer.Deserialize(reader);
        }

        private void Serialize(T obj, XmlWriter writer)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            xmlSerializer.Serialize(writer, obj);
        }
    }
}
