/*
 * XML helpers built on XmlSerializer: string input is written to a memory stream, wrapped in a
 * reader and parsed with DTDs ignored and no external resolver. TestXmlUtils parses a sample car
 * list from a TextAsset and logs it; Serialize turns any object back into an XML string.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using UnityEngine;

namespace XMLUtils
{
	public class TestXmlUtils : MonoBehaviour
	{
		public TextAsset textAsset;
		public void Start()
		{

			CarCollection c = Converter.Deserialize<CarCollection>(textAsset.text);

			Debug.Log(String.Format("{0}: {1}: {2}", c, c.Car, c.Car.Length));
		}
	}

	[Serializable]
	public class Car
	{
		[XmlElement("StockNumber")]
		public string StockNumber { get; set; }

		[XmlElement("Make")]
		public string Make { get; set; }

		[XmlElement("Model")]
		public string Model { get; set; }
	}

	[Serializable]
	[XmlRoot("CarCollection")]
	public class CarCollection
	{
		[XmlArray("Cars")]
		[XmlArrayItem("Car", typeof (Car))]
		public Car[] Car { get; set; }
	}

	public static class Converter
	{
		/// <summary>
		/// The writer is left undisposed because disposing it would close the stream; Position is
		/// reset so reading starts at the first byte.
		/// </summary>
		public static Stream GenerateStreamFromString(string s) 
		{
			MemoryStream stream = new MemoryStream();
			StreamWriter writer = new StreamWriter(stream);
			writer.Write(s);
			writer.Flush();
			stream.Position = 0;
			return stream;
		}

		/// <summary>
		/// The reader is closed even when deserialization throws; the exception still reaches the
		/// caller.
		/// </summary>
		public static T Deserialize<T>(string content)
		{
			TextReader target = null;
			try
			{
				target = new StreamReader(GenerateStreamFromString(content));
				return Deserialize<T>(target);
			}
			finally
			{
				if (null != target)
				{
					target.Close();
					target.Dispose();
				}
			}
		}

		/// <summary>
		/// Ignoring DTDs and clearing the resolver means doctype declarations are skipped and no
		/// external entities or documents are fetched.
		/// </summary>
		private static XmlReaderSettings CreateSafeSettings()
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			return settings;
		}

		public static T Deserialize<T>(Stream target)
		{
			T result = default(T);
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (XmlReader reader = XmlReader.Create(target, CreateSafeSettings()))
			{
				result = (T) serializer.Deserialize(reader);
			}

			return result;
		}

		public static T Deserialize<T>(TextReader target)
		{
			T result = default(T);
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (XmlReader reader = XmlReader.Create(target, CreateSafeSettings()))
			{
				result = (T) serializer.Deserialize(reader);
			}

			return result;
		}

		/// <summary>
		/// Parses with whatever settings the given reader was created with; CreateSafeSettings is
		/// not applied here.
		/// </summary>
		public static T Deserialize<T>(XmlReader target)
		{
			T result = default(T);
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			result = (T) serializer.Deserialize(target);

			return result;
		}

		public static string Serialize(object target)
		{
			using (StringWriter writer = new StringWriter())
			{
				Serialize(target, writer);
				return writer.ToString();
			}
		}

		public static void Serialize(object target, TextWriter writer)
		{
			// Uses the runtime type, so a subclass passed as object is written with its own
			// members.
			XmlSerializer serializer = new XmlSerializer(target.GetType());

			serializer.Serialize(writer, target);
		}
	}
}
