using System;

using UnityEngine.Events;

namespace MoreGames
{
	/// <summary>
	/// Listeners get the current game's store URL to open.
	/// </summary>
	[Serializable]
	public class UnityEventOpenLink : UnityEvent<string>
	{
	}
}
