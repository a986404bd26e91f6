using System;
using System.Xml.Serialization;

namespace MoreGames
{
	/// <summary>
	/// The game list that MoreGameController downloads and caches as XML.
	/// </summary>
	[Serializable]
	[XmlRoot("LatestGameCollection")]
	public class LatestGameCollection
	{
		[XmlArray("GameInfoCollection")]
		[XmlArrayItem("GameInfo", typeof (GameInfo))]
		public GameInfo[] GameInfoCollection { get; set; }
	}

	[Serializable]
	public class GameInfo
	{
		/// <summary>
		/// Names the game's cached screenshots.
		/// </summary>
		[XmlElement("Identifier")]
		public string Identifier { get; set; }

		[XmlArray("ImageURLs")]
		[XmlArrayItem("ImageURL", typeof (string))]
		public string[] ImageURLs { get; set; }

		[XmlArray("StoreInfoCollection")]
		[XmlArrayItem("StoreInfo", typeof (StoreInfo))]
		public StoreInfo[] StoreInfoCollection { get; set; }
	}

	[Serializable]
	public class StoreInfo
	{
		/// <summary>
		/// The store, such as "Android".
		/// </summary>
		[XmlElement("Name")]
		public string Name { get; set; }

		[XmlElement("URL")]
		public string URL { get; set; }
	}
}
