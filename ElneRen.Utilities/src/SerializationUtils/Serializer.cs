using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElneRen.Utilities.SerializationUtils
{
	public static class Serializer
	{
		/// <summary>
		/// Writes the object as XML, replacing any file of that name.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string fileName)
		{
			XmlSerializer serializer = new XmlSerializer(oSerializationObject.GetType());
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				serializer.Serialize(writer, oSerializationObject);
			}
		}

		/// <summary>
		/// With catchExceptions any error gives null; with useCanDeserializeToCheck a file whose root
		/// does not fit the type gives null instead of an exception.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(oSerializationClass);
				using (FileStream stream = File.OpenRead(fileName))
				using (XmlReader reader = XmlReader.Create(stream))
				{
					if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
						return null;
					return serializer.Deserialize(reader);
				}
			}
			catch (Exception) when (catchExceptions)
			{
				return null;
			}
		}
	}
}
