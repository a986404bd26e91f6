// The example's scenes, built in code the way Unity loads them from scene files: the game's own
// scripts on blank objects, with the fields a scene would fill in. Art is left blank.
using System.Reflection;
using MoreGames;
using UnityEngine;
using UnityEngine.UI;
using XMLUtils;

namespace Example
{
	/// <summary>
	/// Each builder runs inside Engine's scene load, which defers Awake, so every script wakes only
	/// after the whole scene and its fields are set.
	/// </summary>
	public static class Scenes
	{
		/// <summary>In build order: main_menu, level_select, TheCity.</summary>
		public static void Register(string moreGamesListUrl)
		{
			// Registration order gives the indexes 0, 1 and 2 that level loads by number use, so
			// reordering changes which scene each number loads.
			Engine.RegisterScene("main_menu", () => MainMenu(moreGamesListUrl));
			Engine.RegisterScene("level_select", LevelSelect);
			Engine.RegisterScene("TheCity", TheCity);
		}

		static void MainMenu(string moreGamesListUrl)
		{
			GameObject studio = new GameObject("facebook");
			// The box spans x 1120–1240, y 20–140, z 9.5–10.5; Camera.ScreenPointToRay here casts
			// from (x, y, 0) along z, so a click inside that square hits it.
			BoxCollider link = studio.AddComponent<BoxCollider>();
			link.center = new Vector3(1180, 80, 10);
			link.size = new Vector3(120, 120, 1);
			studio.AddComponent<facebook>();
			new GameObject("Main Camera").AddComponent<Camera>();

			GameObject panel = new GameObject("MoreGames");
			MoreGameController moreGames = panel.AddComponent<MoreGameController>();
			// Program passes the MOREGAMES_LIST_URL variable unchecked, so this can be null.
			moreGames.DownloadXMLURL = moreGamesListUrl;
			moreGames.SecondKey = "main_menu";
			moreGames.DestinationImage = panel.AddComponent<RawImage>();
			moreGames.OpenLinkListeners = new UnityEventOpenLink();
			moreGames.OpenLinkListeners.AddListener(Application.OpenURL);
			new GameObject("MoreGamesButton").AddComponent<SimpleWiggleAnimation>();

			new GameObject("TestXmlUtils").AddComponent<TestXmlUtils>().textAsset = new TextAsset(
				"<CarCollection><Cars><Car><StockNumber>1</StockNumber><Make>Blank</Make><Model>Coupe</Model></Car></Cars></CarCollection>");
			new GameObject("backPress").AddComponent<backPress>();
		}

		static void LevelSelect()
		{
			GameObject screen = new GameObject("level_select");
			// Named styles let Show print which style each control was drawn with.
			level_select select = Styled(screen.AddComponent<level_select>());
			// Inactive, so its scripts neither wake nor update and Find skips it until something
			// calls SetActive(true).
			select.loadingBos = Inactive("loadingBos");
			select.loading = new GameObject("loading").AddComponent<GUIText>();
			screen.AddComponent<backPress>();
		}

		static void TheCity()
		{
			GameObject car = new GameObject("car");
			car.AddComponent<Rigidbody>();
			car.AddComponent<AudioSource>();
			car.AddComponent<BoxCollider>();
			car.AddComponent<CarControl>();
			CarExternalInput input = car.AddComponent<CarExternalInput>();
			input.wheelTexture = new Texture2D(256, 256) { name = "wheel" };
			// pixelInset is in screen pixels with y up, the space of mouse and touch positions;
			// gas, for example, covers x 1130–1260 and y 20–240.
			input.gazPedali = ScreenButton("gas", new Rect(1130, 20, 130, 220));
			input.frenPedali = ScreenButton("brake", new Rect(980, 20, 130, 160));
			input.vitesD = ScreenButton("D", new Rect(840, 20, 110, 110));
			// D and R share one rectangle; Show tells them apart by vitesD.enabled.
			input.vitesR = ScreenButton("R", new Rect(840, 20, 110, 110));
			input.restart = ScreenButton("restart", new Rect(1180, 620, 80, 80));
			input.kamera_on = new GameObject("kamera_on").AddComponent<Camera>();
			input.kamera_arka = new GameObject("kamera_arka").AddComponent<Camera>();
			// Brake lights start at intensity 0 rather than Light's default of 1.
			input.stopLambasi = BrakeLight("stopLambasi");
			input.stopLambasi2 = BrakeLight("stopLambasi2");
			input.stopLambasi3 = BrakeLight("stopLambasi3");
			input.stopLambasi4 = BrakeLight("stopLambasi4");
			CarMain carMain = car.AddComponent<CarMain>();
			carMain.FrontLeftWheel = new GameObject("FrontLeftWheel").AddComponent<WheelCollider>();
			carMain.FrontRightWheel = new GameObject("FrontRightWheel").AddComponent<WheelCollider>();
			carMain.GearRatio = new float[] { 4.31F, 2.71F, 1.88F, 1.41F, 1.13F, 0.93F };
			car.AddComponent<collision_detect>();

			level_secimi layout = new GameObject("level_secimi").AddComponent<level_secimi>();
			// Sets public fields lvl1 to lvl30 by name; a missing one makes GetField return null
			// and SetValue throw. The assets stay outside the scene, so Host.Placed lists only
			// copies placed in it, such as "lvl3(Clone)".
			for (int level = 1; level <= 30; level++)
				typeof(level_secimi).GetField("lvl" + level).SetValue(layout, Engine.Asset("lvl" + level));

			GameObject finish = new GameObject("finish");
			finish.AddComponent<BoxCollider>();
			finish.AddComponent<EndStateControl>();
			new GameObject("timer").AddComponent<timer>();
			// One inactive startapp object is shared by both finish panels.
			GameObject startapp = Inactive("startapp");
			GameObject panels = new GameObject("panels");
			Styled(panels.AddComponent<levelFinished>()).startapp = startapp;
			Styled(panels.AddComponent<gameOver>()).startapp = startapp;
			new GameObject("backPress").AddComponent<backPress>();
		}

		/// <summary>Gives every GUIStyle field a blank style named after the field.</summary>
		static T Styled<T>(T script)
		{
			// Only public fields declared on or inherited by T, the static type, are filled;
			// others stay null.
			foreach (FieldInfo field in typeof(T).GetFields())
				if (field.FieldType == typeof(GUIStyle))
					field.SetValue(script, new GUIStyle { name = field.Name });
			return script;
		}

		static GameObject Inactive(string name)
		{
			GameObject gameObject = new GameObject(name);
			gameObject.SetActive(false);
			return gameObject;
		}

		static Light BrakeLight(string name)
		{
			Light light = new GameObject(name).AddComponent<Light>();
			light.intensity = 0;
			return light;
		}

		static GUITexture ScreenButton(string name, Rect pixelInset)
		{
			GUITexture texture = new GameObject(name).AddComponent<GUITexture>();
			texture.pixelInset = pixelInset;
			return texture;
		}
	}
}
