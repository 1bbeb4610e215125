/*
 * Writes an object of any type to a file as XML with a chosen encoding, and reads one back,
 * through the framework's XML serializer.
 */
using System.IO;
using System.Text;

namespace Peta {
	public static class XmlSerializer {
		public static void Serialize<T>(T obj, string path, Encoding encoding) {
			// Overwrites any existing file.
			using(StreamWriter writer = new StreamWriter(path, false, encoding)) {
				new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(writer, obj);
			}
		}

		public static T Deserialize<T>(string path) {
			using(StreamReader reader = new StreamReader(path)) {
				return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(reader);
			}
		}
	}
}
