/*
 * Checks the single rules that the JobTests flows rely on, grouped by steering, pedals and gear,
 * the car, crashes, stars and the level complete panel, level select, more games and XML. Most
 * tests start from City, level 1 reached through the level select screen, then set static fields
 * such as wheelAngle or timerStatic directly, or call Input.SetTouch and Engine.Frame themselves,
 * to reach one branch at a time. More-games tests work on a copied game list and use Play.Again to
 * start once more on the same data folder, which shows how the cache behaves across launches.
 */
using System;
using System.IO;
using System.Linq;
using MoreGames;
using UnityEngine;
using UnityEngine.UI;
using XMLUtils;
using Xunit;

namespace Tests
{
	/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
	public class RuleTests
	{
		static Play City() => new Play().Start().TapLevel(1);

		// Steering

		[Theory]
		[InlineData(20f, -0.03f)]
		[InlineData(45f, -0.12f)]
		[InlineData(331f, -1f)]
		[InlineData(-331f, 1f)]
		public void AHeldWheelSetsDireksiyonInStrictTenDegreeSteps(float angle, float direksiyon)
		{
			Play play = City().Do("down 0 " + Play.WheelTop);
			// With finger 0 holding the wheel, the angle is set directly and one 0.03 second frame
			// runs; the held wheel keeps its angle, and direksiyon takes the opposite sign, with
			// values that are not proportional to the angle (20 gives 0.03, 45 gives 0.12) and
			// ±331 reaching the full ±1.
			CarExternalInput.wheelAngle = angle;
			play.Do("wait 0.03");
			Assert.Equal(direksiyon, CarMain.direksiyon);
			Assert.Equal(angle, CarExternalInput.wheelAngle);
		}

		[Fact]
		public void TheWheelStopsAtItsMaximumAngle()
		{
			Play play = City().Do("down 0 " + Play.WheelTop);
			// An angle of 600 on a held wheel is cut back to 500 within one frame.
			CarExternalInput.wheelAngle = 600;
			play.Do("wait 0.03");
			Assert.Equal(500f, CarExternalInput.wheelAngle);
		}

		// Pedals and gear

		[Fact]
		public void InReverseTheGasPedalSetsFrenInstead()
		{
			// One gear tap puts the car in R, where the gas pedal gives fren 1 and leaves gaz at
			// 0.
			City().Tap(Play.Gear).Do("down 1 " + Play.Gas);
			Assert.Equal((0f, 1f), (CarMain.gaz, CarMain.fren));
		}

		[Fact]
		public void TheGearChangesOnTheFrameAfterTheTouchBegins()
		{
			City();
			CarExternalInput input = Play.Find<CarExternalInput>();
			// A touch that begins on the gear button is fed straight to Input, and frames are
			// stepped by hand: the first frame still shows D, the second shows R.
			Input.SetTouch(3, new Vector2(895, 75), TouchPhase.Began);
			Engine.Frame();
			Assert.True(input.vitesD.enabled);
			Engine.Frame();
			Assert.True(input.vitesR.enabled);
		}

		[Fact]
		public void OnlyTheFingerOnThePedalLetsItGo()
		{
			// Lifting finger 0 does not release the gas held by finger 1.
			City().Do("down 1 " + Play.Gas, "down 0 " + Play.WheelTop, "up 0");
			Assert.Equal(1f, CarMain.gaz);
		}

		[Fact]
		public void AfterTheFinishTheGasPedalDoesNothing()
		{
			// After the finish, holding gas for 0.1 seconds leaves gaz at 0.
			City().Do("finish", "down 1 " + Play.Gas, "wait 0.1");
			Assert.Equal(0f, CarMain.gaz);
		}

		// Car

		[Fact]
		public void GearsShiftUpAndDownStayWhenNoneFitsAndThePitchStopsAtTwo()
		{
			Play play = City();
			CarMain car = Play.Find<CarMain>();
			play.Do("rpm 800");
			Assert.Equal(1, car.CurrentGear);
			play.Do("rpm 300");
			Assert.Equal(0, car.CurrentGear);
			// At rpm 4000 no gear fits, so gear 0 stays, and the pitch 1 + 4000 × 4.31 / 3000 ≈
			// 6.75 is held at 2.
			play.Do("rpm 4000");
			Assert.Equal((0, 2f), (car.CurrentGear, car.audio.pitch));
		}

		// Crash

		[Theory]
		[InlineData("New Prefab 1", true)]
		[InlineData("Tree", false)]
		public void OnlyTheNamedGroundObjectsEndTheRun(string name, bool ends)
		{
			// A hit on New Prefab 1 ends the run as the ground does, while a hit on Tree sets no
			// flag and draws no Game Over text.
			City().Do("hit " + name, "wait 0.5");
			Assert.Equal(ends, collision_detect.gameOverKontrol2);
			Assert.Equal(ends, Play.Styles("Game Over").Any());
		}

		[Fact]
		public void ACrashBlocksTheUnlockAndTheLevelCompletePanel()
		{
			// The crash comes before the finish, so level2 is never saved and no star is drawn.
			City().Do("hit Terrain", "finish", "wait 0.5");
			Assert.False(PlayerPrefs.HasKey("level2"));
			Assert.False(Play.Shows("yildiz1") || Play.Shows("yildiz2") || Play.Shows("yildiz3"));
		}

		[Fact]
		public void TheAdShowsOnTwoOfThreeGameOvers()
		{
			Play play = City();
			// Random is seeded so the 30 game overs give the same count each run; the range 15 to
			// 25 holds the expected 20 for two in three.
			UnityEngine.Random.InitState(1);
			int shown = 0;
			for (int run = 0; run < 30; run++)
			{
				play.Do("hit Terrain", "wait 0.5");
				// The ad counts as shown when a startapp object exists after the game over.
				shown += GameObject.Find("startapp") != null ? 1 : 0;
				play.Tap(Play.PanelRestart);
			}
			Assert.InRange(shown, 15, 25);
		}

		// Stars and the level complete panel

		[Theory]
		[InlineData(0, 21f, "yildiz3", 3)]
		[InlineData(0, 20f, "yildiz2", 2)]
		[InlineData(0, 6f, "yildiz1", 1)]
		[InlineData(3, 6f, "yildiz1", 3)]
		[InlineData(2, 21f, "yildiz3", 3)]
		[InlineData(2, 6f, "yildiz1", 2)]
		public void StarsComeFromTheTimeLeftAndTheBestIsKept(int stored, float timeLeft, string shown, int kept)
		{
			Play play = new Play();
			PlayerPrefs.SetInt("levelStar_1", stored);
			play.Start().TapLevel(1);
			// Each row sets the time left directly before the finish; 21 seconds earns three
			// stars, 20 two and 6 one.
			timer.zamanDevam = false;
			timer.timerStatic = timeLeft;
			play.Do("finish");
			Assert.True(Play.Shows(shown));
			// The shown stars are those of this run, but the saved count is the larger of the
			// stored and new ones: stored 3 with one star earned keeps 3.
			Assert.Equal(kept, PlayerPrefs.GetInt("levelStar_1"));
		}

		[Fact]
		public void TheLevelCompletePanelsButtonsLeadWhereTheySay()
		{
			Play play = City().Do("finish").Tap(Play.PanelRestart);
			Assert.Equal(new[] { "lvl1(Clone)" }, Play.Placed);
			// After Restart the level complete panel is gone, so its nextLevel style is no longer
			// drawn.
			Assert.False(Play.Shows("nextLevel"));
			play.Do("finish").Tap(Play.PanelLevelSelect);
			Assert.Equal("level_select", Play.Scene);
			play.TapLevel(1).Do("finish").Tap(Play.PanelMainMenu);
			Assert.Equal("main_menu", Play.Scene);
		}

		[Fact]
		public void TheLastLevelLeadsBackToLevelSelect()
		{
			Play play = new Play();
			// Level 30 is opened so its button, the last of the third row, can be tapped; the
			// next-level button then returns to level select, and the run's near 60 seconds saves
			// three stars.
			PlayerPrefs.SetInt("level30", 5);
			play.Start().TapLevel(30).Do("finish").Tap(Play.PanelNextLevel);
			Assert.Equal("level_select", Play.Scene);
			Assert.Equal(3, PlayerPrefs.GetInt("levelStar_30"));
		}

		// Level select

		[Fact]
		public void ALevelBelowFiveIsLockedAndAnOpenOneShowsItsStars()
		{
			Play play = new Play();
			// level2 at 4 counts as locked, so no button with text 2 is drawn; levels 1 and 3 are
			// open, leaving 28 kilitli buttons.
			PlayerPrefs.SetInt("level2", 4);
			PlayerPrefs.SetInt("level3", 5);
			PlayerPrefs.SetInt("levelStar_3", 1);
			play.Start();
			Assert.Empty(Play.Styles("2"));
			Assert.Equal(28, Play.Styles("").Count(style => style == "kilitli"));
			Assert.Equal(new[] { "bos", "oneStar" }, Play.Styles("3"));
		}

		[Fact]
		public void ANewVisitClearsTheChosenLevel()
		{
			// Escape from the level returns to level select, which clears level1.
			City().Do("key Escape");
			Assert.False(level_select.level1);
		}

		// More games

		[Fact]
		public void ASecondStartWithinThePeriodUsesTheCacheAndKeepsThePlace()
		{
			string list = Play.MoreGamesList();
			// One next, then the list file is deleted before the second start, so a download would
			// fail and log an error.
			Play play = new Play(list).Start("main_menu").Do("more next");
			File.Delete(new Uri(list).LocalPath);
			play = play.Again().Start("main_menu");
			Assert.DoesNotContain("error", play.Output.ToString());
			RawImage image = Play.Find<MoreGameController>().DestinationImage;
			// The second start shows the 160 by 110 screenshot without reaching the deleted list.
			Assert.Equal((160, 110), (image.texture.width, image.texture.height));
		}

		[Theory]
		[InlineData("period run out")]
		[InlineData("corrupt list")]
		[InlineData("missing screenshot")]
		[InlineData("reset")]
		public void TheListIsDownloadedAgainWhenTheCacheCannotServe(string cause)
		{
			Play play = new Play(Play.MoreGamesList()).Start("main_menu");
			// Each cause breaks one thing the cache needs: a last check two days back, a cut-off
			// list, a missing screenshot, or a reset.
			if (cause == "period run out")
				PlayerPrefs.SetString("KEY_LGS_LastCheck_main_menu", DateTime.Now.AddDays(-2).ToString());
			if (cause == "corrupt list")
				PlayerPrefs.SetString("KEY_LGS_XML_main_menu", "<LatestGameCollection><GameInfo");
			if (cause == "missing screenshot")
				File.Delete(Path.Combine(play.ImageDirectory, "game-b-1_main_menu.png"));
			if (cause == "reset")
				play.Do("more reset");
			// Saved by hand because no frame has run since the changes, and the next start reads
			// the preferences file.
			PlayerPrefs.Save();
			play = play.Again().Start("main_menu");
			// The image directory in the log and five fresh files show the list was downloaded
			// again.
			Assert.Contains("log: " + play.ImageDirectory, play.Output.ToString());
			Assert.Equal(5, Directory.GetFiles(play.ImageDirectory).Length);
		}

		[Fact]
		public void FiftyCachedFilesArePurged()
		{
			Play play = new Play(Play.MoreGamesList());
			Directory.CreateDirectory(play.ImageDirectory);
			// Fifty stray files are made before the start, and only the five downloaded
			// screenshots remain after it.
			for (int file = 0; file < 50; file++)
				File.WriteAllText(Path.Combine(play.ImageDirectory, file + "_other.png"), "");
			play.Start("main_menu");
			Assert.Equal(5, Directory.GetFiles(play.ImageDirectory).Length);
		}

		[Fact]
		public void AScreenshotPathOutsideTheImageDirectoryIsRefused()
		{
			string list = Play.MoreGamesList();
			string path = new Uri(list).LocalPath;
			// An identifier starting with ../ points one folder up from LatestGamesImages, into
			// DataPath itself, which is where the test then looks for png files.
			File.WriteAllText(path, File.ReadAllText(path).Replace("<Identifier>game-a", "<Identifier>../game-a"));
			Play play = new Play(list).Start("main_menu");
			Assert.Contains("Image path is outside of the image directory", play.Output.ToString());
			Assert.Empty(Directory.GetFiles(play.DataPath, "*.png"));
		}

		[Fact]
		public void AFailedDownloadLogsTheErrorAndShowsNothing()
		{
			// The list URL names a file that does not exist, so the download fails, the error is
			// logged and no texture is set.
			Play play = new Play(new Uri(Path.Combine(Path.GetTempPath(), "no-such-list.xml")).AbsoluteUri).Start("main_menu");
			Assert.Contains("log: error:", play.Output.ToString());
			Assert.Null(Play.Find<MoreGameController>().DestinationImage.texture);
		}

		// XML

		[Fact]
		public void TheConverterReadsStreamsAndReadersWithTheDtdIgnored()
		{
			// The serializer's own declaration is cut off at ?> and replaced by one with a DOCTYPE
			// and internal subset, so both reading paths must get past the DTD.
			string xml = "<?xml version=\"1.0\"?><!DOCTYPE CarCollection [<!ELEMENT CarCollection ANY>]>"
				+ Converter.Serialize(new CarCollection { Car = new[] { new Car { StockNumber = "7", Make = "Blank", Model = "Van" } } }).Split("?>")[1];
			CarCollection fromStream = Converter.Deserialize<CarCollection>(Converter.GenerateStreamFromString(xml));
			CarCollection fromReader = Converter.Deserialize<CarCollection>(new StringReader(xml));
			Assert.Equal("Van", fromStream.Car.Single().Model);
			Assert.Equal("7", fromReader.Car.Single().StockNumber);
			Car roundTrip = Converter.Deserialize<CarCollection>(Converter.Serialize(fromStream)).Car.Single();
			Assert.Equal("Blank", roundTrip.Make);
			// A string starting with a byte order mark still reads.
			Assert.Equal("Van", Converter.Deserialize<CarCollection>("\uFEFF" + xml).Car.Single().Model);
		}
	}
}
