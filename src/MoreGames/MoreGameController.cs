/*
 * Shows a rotating picture of other games from a remotely hosted XML list, caching the list and
 * its images on disk. Awake restores the saved list, rotation position and last-check time from
 * PlayerPrefs, then either starts a download or shows the next picture. RoutineDownload fetches
 * the XML, stores it, downloads each image into a shared folder, waits for all of them and then
 * calls NextImage. NextImage steps through one game's pictures, then on to the next game, wrapping
 * at the end, and loads the cached PNG into DestinationImage. PlayerPrefs keys and image file
 * names carry SecondKey, so several controllers can share the folder without mixing data.
 */
using System.Collections;
using System.IO;
using System;
using System.Linq;
using System.Collections.Generic;

using XMLUtils;

using UnityEngine;
using UnityEngine.UI;

namespace MoreGames
{

	public class MoreGameController : MonoBehaviour
	{
		/// <summary>
		/// Base key names; GetKey appends SecondKey before every PlayerPrefs access.
		/// </summary>
		private const string KEY_LATEST_GAMES_XML = "KEY_LGS_XML";
		private const string KEY_LAST_CHECK = "KEY_LGS_LastCheck";
		private const string KEY_LAST_GAME_INDEX = "KEY_LGS_GameIndex";
		private const string KEY_LAST_GAME_PICTURE_INDEX = "KEY_LGS_GamePictureIndex";

		public string DownloadXMLURL;
		public string SecondKey;
		/// <summary>
		/// 1 × 24 × 60 × 60 × 1000 = 86,400,000 ms; NeedToRecheck compares the time since
		/// lastDownload against this.
		/// </summary>
		[Tooltip("Milisecond")]
		public int CheckPeriod = 1 * 24 * 60 * 60 * 1000;	// 1 day
		/// <summary>
		/// Non-null while RoutineDownload runs; Download uses it to refuse a second concurrent run,
		/// and each exit path of RoutineDownload sets it back to null.
		/// </summary>
		private Coroutine routineDownloader;
		public LatestGameCollection LatestGameCollection;
		private DateTime lastDownload;

		public RawImage DestinationImage;

		public UnityEventOpenLink OpenLinkListeners;

		// for Next show image
		private int LastShowedGameIndex;
		private int LastShowedGamePictureIndex;
		// The texture NextImage loaded last, freed when the next one replaces it.
		private Texture2D loadedTexture;
		/// <summary>
		/// Null when the collection is missing or empty, or when the persisted index is out of
		/// range, e.g. a saved index of 5 against a newly loaded list of 3 games.
		/// </summary>
		private GameInfo CurrentGameInfo
		{
			get
			{
				if (null == LatestGameCollection ||
				    null == LatestGameCollection.GameInfoCollection ||
				    0 == LatestGameCollection.GameInfoCollection.Length)
				{
					return null;
				}

				GameInfo currentGameInfo = null;
				if(LatestGameCollection.GameInfoCollection.Length > LastShowedGameIndex
				   && 0 <= LastShowedGameIndex)
				{
					currentGameInfo = LatestGameCollection.GameInfoCollection[LastShowedGameIndex];
				}

				return currentGameInfo;
			}
		}

		private StoreInfo CurrentStoreInfo
		{
			get
			{
				StoreInfo info = null;

				// android only now
				GameInfo gameInfo = CurrentGameInfo;
				if(null == gameInfo)
				{
					return null;
				}

				if(null == gameInfo.StoreInfoCollection)
				{
					return null;
				}

				// First store entry named exactly "Android"; null when none matches.
				info = gameInfo.StoreInfoCollection.Where(s => s.Name == "Android").FirstOrDefault();
				return info;
			}
		}

		void Awake()
		{
			if (PlayerPrefs.HasKey(GetKey(KEY_LAST_CHECK)))
			{
				lastDownload = DateTime.Parse(PlayerPrefs.GetString(GetKey(KEY_LAST_CHECK)));
			}
			else
			{
				// Backdating by CheckPeriod + 1 ms makes NeedToRecheck true on a first run.
				lastDownload = DateTime.Now.AddMilliseconds(-(CheckPeriod + 1));
			}

			if (PlayerPrefs.HasKey(GetKey(KEY_LAST_GAME_INDEX)))
			{
				LastShowedGameIndex = PlayerPrefs.GetInt(GetKey(KEY_LAST_GAME_INDEX));
			}
			else
			{
				LastShowedGameIndex = 0;
			}

			if (PlayerPrefs.HasKey(GetKey(KEY_LAST_GAME_PICTURE_INDEX)))
			{
				LastShowedGamePictureIndex = PlayerPrefs.GetInt(GetKey(KEY_LAST_GAME_PICTURE_INDEX));
			}
			else
			{
				LastShowedGamePictureIndex = 0;
			}

			// Runs before needToRecheck is read: if it wipes the folder, Cleared backdates
			// lastDownload and deletes the saved XML, which forces the download below.
			ClearIfTooMuchFile();

			bool needToRecheck = NeedToRecheck;
			if (PlayerPrefs.HasKey(GetKey(KEY_LATEST_GAMES_XML)))
			{
				try
				{
					LatestGameCollection = Converter.Deserialize<LatestGameCollection>(PlayerPrefs.GetString(GetKey(KEY_LATEST_GAMES_XML)));
				}
				catch (Exception e)
				{
					Debug.LogError(e);
					// A saved list that fails to parse is handled like a stale one.
					needToRecheck = true;
				}
			}

			// Even a fresh list is downloaded again when any of its image files is missing from
			// the cache.
			if (needToRecheck || !CheckDownloadedFilesIntegrity())
			{
				Download();
			}
			else
			{
				NextImage();
			}
		}

		private string GetKey(string key)
		{
			// E.g. "KEY_LGS_XML" with SecondKey "A" gives "KEY_LGS_XML_A".
			return key + "_" + SecondKey;
		}

		[ContextMenu("Download")]
		public void Download()
		{
			if (null != routineDownloader)
				return;

			routineDownloader = StartCoroutine(RoutineDownload());
		}

		[ContextMenu("Next Image")]
		public void NextImage()
		{
			if (null == LatestGameCollection ||
			    null == LatestGameCollection.GameInfoCollection ||
			    0 == LatestGameCollection.GameInfoCollection.Length)
			{
				return;
			}

			GameInfo currentGameInfo = CurrentGameInfo;

			Texture2D texture = null;
			if(null == currentGameInfo)
			{
				return;
			}

			// The picture index advances first; when the game has no image list or runs past its
			// last picture, the cursor moves to picture 0 of the next game, wrapping to game 0.
			// E.g. at game 1, picture 2 of 3, it moves to game 2 picture 0, or to game 0 when
			// there are only 2 games.
			bool repick = false;
			LastShowedGamePictureIndex++;
			if(null == currentGameInfo.ImageURLs)
			{
				repick = true;
			}
			else if(LastShowedGamePictureIndex >= currentGameInfo.ImageURLs.Length)
			{
				repick = true;
			}

			if(repick)
			{
				LastShowedGamePictureIndex = 0;
				LastShowedGameIndex++;
				if(LastShowedGameIndex >= LatestGameCollection.GameInfoCollection.Length)
				{
					LastShowedGameIndex = 0;
				}
			}


			// Persisted before loading, so the next session resumes from here even when the file
			// cannot be read.
			PlayerPrefs.SetInt(GetKey(KEY_LAST_GAME_INDEX), LastShowedGameIndex);
			PlayerPrefs.SetInt(GetKey(KEY_LAST_GAME_PICTURE_INDEX), LastShowedGamePictureIndex);

			currentGameInfo = CurrentGameInfo;
			if(null == currentGameInfo)
			{
				return;
			}

			if (null != DestinationImage)
			{
				string path = GetImagePath(currentGameInfo, LastShowedGamePictureIndex, SecondKey);
				// Only an existing file whose resolved path stays inside the image folder is read;
				// otherwise the previous texture stays on screen.
				if (IsInsideImageDirectory(path) && File.Exists(path))
				{
					try
					{
						texture = LoadImageFromFile(path);
						// The new texture is shown before the old one is destroyed, so the image
						// never points at a destroyed texture.
						DestinationImage.texture = texture;
						if (null != loadedTexture)
						{
							Destroy(loadedTexture);
						}
						loadedTexture = texture;
					}
					catch (Exception e)
					{
						Debug.LogException(e);
					}
				}
			}
		}

		public void UI_EVENT_NextImage()
		{
			NextImage();
		}

		public void UI_EVENT_Reset()
		{
			LatestGameCollection = null;
			PlayerPrefs.SetString(GetKey(KEY_LATEST_GAMES_XML), null);
		}

		[ContextMenu("Open URL")]
		public void UI_EVENT_OpenCurrentGameURL()
		{
			StoreInfo currentStoreInfo = CurrentStoreInfo;

			if(null != OpenLinkListeners)
			{
				if(null != currentStoreInfo)
				{
					if(!String.IsNullOrEmpty(currentStoreInfo.URL))
					{
						OpenLinkListeners.Invoke(currentStoreInfo.URL);
					}
				}
			}
		}

		public bool IsDownloading
		{
			get
			{
				return (null != routineDownloader);	
			}
		}

		public bool NeedToRecheck
		{
			get
			{
				// Also true whenever Cleared or Awake has backdated lastDownload.
				return (DateTime.Now - lastDownload).TotalMilliseconds > CheckPeriod;
			}
		}

		private IEnumerator RoutineDownload()
		{
			WWW www = new WWW(DownloadXMLURL);
			yield return www;

			if (!String.IsNullOrEmpty(www.error))
			{
				Debug.LogError(www.error);
				routineDownloader = null;
				yield break;
			}

			// Removes only this controller's images; Cleared also backdates lastDownload and drops
			// the saved XML, which the new copy replaces below.
			ClearPreviousImages(SecondKey);

			string xmlString = null;
			try
			{
				xmlString = System.Text.Encoding.UTF8.GetString(www.bytes);
				LatestGameCollection = Converter.Deserialize<LatestGameCollection>(xmlString);
			}
			catch (Exception e)
			{
				routineDownloader = null;
				Debug.LogError(e);
				yield break;
			}

			lastDownload = DateTime.Now;
			PlayerPrefs.SetString(GetKey(KEY_LAST_CHECK), lastDownload.ToString());
			PlayerPrefs.SetString(GetKey(KEY_LATEST_GAMES_XML), xmlString);

			// With -1, the NextImage call after the download increments to picture 0 of game 0
			// when that game has images.
			LastShowedGameIndex = 0;
			LastShowedGamePictureIndex = -1;
			PlayerPrefs.SetInt(GetKey(KEY_LAST_GAME_INDEX), LastShowedGameIndex);
			PlayerPrefs.SetInt(GetKey(KEY_LAST_GAME_PICTURE_INDEX), LastShowedGamePictureIndex);

			if (null != LatestGameCollection)
			{
				if (!Directory.Exists(ImageDirectoryPath))
				{
					Directory.CreateDirectory(ImageDirectoryPath);
				}

				Debug.Log("" + ImageDirectoryPath);
				List<Coroutine> CoroutineCollection = new List<Coroutine>();
				if (null != LatestGameCollection.GameInfoCollection)
				{
					foreach (GameInfo LatestGame in LatestGameCollection.GameInfoCollection)
					{
						if (null != LatestGame.ImageURLs)
						{
							// ci counts only non-empty URLs, so each game's saved files are
							// numbered consecutively from 0.
							int ci = 0;
							foreach (string imageURL in LatestGame.ImageURLs)
							{

								if (!String.IsNullOrEmpty(imageURL))
								{
									string ipath = GetImagePath(LatestGame, ci++, SecondKey);

									// Image downloads run concurrently; the loop below waits on
									// each in turn, so it ends only after all have finished.
									Coroutine c = StartCoroutine(RoutineDownloadAndSaveImage(ipath, imageURL));
									CoroutineCollection.Add(c);
								}
							}
						}
					}

					foreach (Coroutine c in CoroutineCollection)
					{
						yield return c;
					}

					// IsDownloading turns false before the first picture is shown.
					routineDownloader = null;

					NextImage();
				}
			}

			routineDownloader = null;
		}

		/// <summary>
		/// Returns false at the first non-empty URL whose cached file is missing; returns true when
		/// no list is loaded, leaving Awake to rely on NeedToRecheck.
		/// </summary>
		private bool CheckDownloadedFilesIntegrity()
		{
			if (null != LatestGameCollection)
			{
				if (!Directory.Exists(ImageDirectoryPath))
				{
					Directory.CreateDirectory(ImageDirectoryPath);
				}

				if (null != LatestGameCollection.GameInfoCollection)
				{
					foreach (GameInfo LatestGame in LatestGameCollection.GameInfoCollection)
					{
						if (null != LatestGame.ImageURLs)
						{
							int ci = 0;
							foreach (string imageURL in LatestGame.ImageURLs)
							{
								if (!String.IsNullOrEmpty(imageURL))
								{
									string path = GetImagePath(LatestGame, ci++, SecondKey);

									if (!File.Exists(path))
									{
										return false;
									}
								}
							}
						}
					}
				}
			}

			return true;
		}

		#region cache file utils

		private static string ImageDirectoryPath
		{
			get
			{
				string path = Application.persistentDataPath + "/LatestGamesImages";
				return path;
			}
		}

		/// <summary>
		/// Wipes the whole shared folder, for every SecondKey, once it holds 50 or more files.
		/// </summary>
		private void ClearIfTooMuchFile()
		{
			DirectoryInfo di = new DirectoryInfo(ImageDirectoryPath);
			if (!di.Exists)
			{
				di.Create();
			}

			if (!di.Exists)
				return;

			FileInfo[] files = di.GetFiles();
			if(null == files)
				return;

			if(files.Length < 50)
				return;

			ClearPreviousImagesAll();
		}

		[ContextMenu("Clear Previous Images")]
		private void ClearPreviousImages(string secondKey)
		{
			DirectoryInfo di = new DirectoryInfo(ImageDirectoryPath);

			if (!di.Exists)
			{
				di.Create();
			}

			if (!di.Exists)
				return;

			FileInfo[] files = di.GetFiles();
			foreach (FileInfo file in files)
			{
				// Only files ending in "_" + this SecondKey + ".png", as GetImagePath names them, are
				// deleted, leaving other controllers' caches in place.
				if (!file.Name.EndsWith("_" + secondKey + ".png"))
					continue;

				file.Delete();
			}

			Cleared();
		}

		[ContextMenu("Clear All Previous Images")]
		private void ClearPreviousImagesAll()
		{
			DirectoryInfo di = new DirectoryInfo(ImageDirectoryPath);

			if (!di.Exists)
			{
				di.Create();
			}

			if (!di.Exists)
				return;

			FileInfo[] files = di.GetFiles();
			foreach (FileInfo file in files)
			{
				file.Delete();
			}

			// Every controller found gets its lastDownload backdated and its saved XML removed,
			// since its images were just deleted too.
			MoreGameController[] others = FindObjectsOfType<MoreGameController>();
			foreach (MoreGameController other in others)
			{
				other.Cleared();
			}
		}

		private void Cleared()
		{
			lastDownload = DateTime.Now.AddMilliseconds(-(CheckPeriod + 1));
			PlayerPrefs.SetString(GetKey(KEY_LAST_CHECK), lastDownload.ToString());

			if (PlayerPrefs.HasKey(GetKey(KEY_LATEST_GAMES_XML)))
			{
				PlayerPrefs.DeleteKey(GetKey(KEY_LATEST_GAMES_XML));
			}
		}

		private static string GetImagePath(GameInfo gameInfo, int index, string secondKey)
		{
			// E.g. Identifier "abc", index 2, SecondKey "A" gives
			// ".../LatestGamesImages/abc-2_A.png".
			return String.Format("{0}/{1}-{2}_{3}.png", ImageDirectoryPath, gameInfo.Identifier, index, secondKey);
		}

		private static bool IsInsideImageDirectory(string path)
		{
			try
			{
				// The appended separator keeps a sibling such as "LatestGamesImagesX" from passing
				// the prefix test.
				string baseDir = Path.GetFullPath(ImageDirectoryPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
				string fullPath = Path.GetFullPath(path);
				return fullPath.StartsWith(baseDir, StringComparison.Ordinal);
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static IEnumerator RoutineDownloadAndSaveImage(string path, string url)
		{
			// Identifier comes from the downloaded XML, so a value containing ".." or separators
			// could resolve outside the folder; such paths are refused.
			if (!IsInsideImageDirectory(path))
			{
				Debug.LogError("Image path is outside of the image directory: " + path);
				yield break;
			}

			WWW www = new WWW(url);
			yield return www;

			if (!String.IsNullOrEmpty(www.error))
			{
				Debug.LogError(www.error);
				yield break;
			}


			// Written only after a response without error, so a failed image leaves no file and
			// CheckDownloadedFilesIntegrity reports the cache incomplete on the next Awake.
			File.WriteAllBytes(path, www.bytes);

		}

		#endregion

		#region util

		private static Texture2D LoadImageFromFile(string path)
		{
			Texture2D texture = null;

			// LoadImage replaces the 2×2 placeholder size with the decoded image's size.
			texture = new Texture2D(2, 2);
			texture.LoadImage(File.ReadAllBytes(path));

			return texture;
		}

		#endregion
	}
}
