/*
 * Drives the game end to end through Play, one test per feature a player meets: the level select
 * screen, the wheel and pedals, the car's engine and wheel values, crashes, the finish, the back
 * key, the studio link, the more-games screenshots, the wiggle animation and the XML log. Each
 * test builds a fresh Play, which resets the game's statics and points saved data at a new folder.
 * It then starts a scene and feeds touches, clicks, keys and timed waits as command strings.
 * Assertions read the game's static fields, the controls Engine drew in the last frame, the placed
 * level layouts and the host's output text.
 */
using System.IO;
using System.Linq;
using MoreGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	/// <summary>One test a job, played through the example host as a player plays it.</summary>
	public class JobTests
	{
		[Fact]
		public void LevelSelectShowsOpenLevelsWithStarsAndLoadsTheTappedOne()
		{
			Play play = new Play();
			// level2 at 5 opens level 2, and levelStar_1 at 2 gives level 1 the twoStar style;
			// both are set before Start, so they are in place for the first screen.
			PlayerPrefs.SetInt("level2", 5);
			PlayerPrefs.SetInt("levelStar_1", 2);
			play.Start();
			Assert.Equal(new[] { "twoStar" }, Play.Styles("1"));
			Assert.Equal(new[] { "bos" }, Play.Styles("2"));
			// Thirty buttons in Play's three rows of ten, less the two open levels, leave 28 drawn
			// with the kilitli style and empty text.
			Assert.Equal(28, Play.Styles("").Count(style => style == "kilitli"));
			GameObject loading = Play.Find<level_select>().loadingBos;

			// TapLevel(2) taps x 159.56 + 45 = 204.56, y 486, which is level 2's button in the top
			// row.
			play.TapLevel(2);

			Assert.True(level_select.level2);
			Assert.False(level_select.level1);
			// The loadingBos object, taken before the tap, is now active, and the next scene is
			// TheCity.
			Assert.True(loading.activeSelf);
			Assert.Equal("TheCity", Play.Scene);
		}

		[Fact]
		public void TheChosenLevelsLayoutIsPlaced()
		{
			Play play = new Play();
			PlayerPrefs.SetInt("level3", 5);
			// level3 at 5 opens level 3 so the tap reaches it, and only its layout is placed.
			play.Start().TapLevel(3);
			Assert.Equal(new[] { "lvl3(Clone)" }, Play.Placed);
		}

		[Fact]
		public void DraggingTheWheelTurnsItAndLettingGoSpringsItBack()
		{
			// Finger 0 goes down at the wheel's top (222, 318) and drags to (322, 250): the wheel
			// ends between -72 and -73 degrees with direksiyon 0.21, and the one drawn texture
			// turns by the opposite of that angle.
			Play play = new Play().Start().TapLevel(1).Do("down 0 " + Play.WheelTop, "move 0 " + Play.WheelRight);
			Assert.InRange(CarExternalInput.wheelAngle, -73f, -72f);
			Assert.Equal(0.21f, CarMain.direksiyon);
			Assert.Equal(-CarExternalInput.wheelAngle, Engine.Drawn.Single(control => control.kind == "Texture").rotation);

			// After release, half a second of frames brings the angle, direksiyon and the drawn
			// rotation back to exactly zero.
			play.Do("up 0", "wait 0.5");

			Assert.Equal(0f, CarExternalInput.wheelAngle);
			Assert.Equal(0f, CarMain.direksiyon);
			Assert.Equal(0f, Engine.Drawn.Single(control => control.kind == "Texture").rotation);
		}

		[Fact]
		public void PedalsGearButtonsAndRestartWork()
		{
			Play play = new Play().Start().TapLevel(1);
			CarExternalInput input = Play.Find<CarExternalInput>();
			play.Do("down 1 " + Play.Gas);
			Assert.Equal(1f, CarMain.gaz);
			play.Do("up 1", "down 2 " + Play.Brake);
			Assert.Equal(0f, CarMain.gaz);
			// Brake held by finger 2 sets fren and elFreni both to 3 and lights the first two stop
			// lamps at 4 and the other two at 1.
			Assert.Equal((3f, 3f), (CarMain.fren, CarMain.elFreni));
			Assert.Equal(new[] { 4f, 4f, 1f, 1f }, new[] { input.stopLambasi.intensity, input.stopLambasi2.intensity, input.stopLambasi3.intensity, input.stopLambasi4.intensity });
			play.Do("up 2");
			Assert.Equal((0f, 0f, 0f), (CarMain.fren, CarMain.elFreni, input.stopLambasi.intensity));
			// The brake lifts on the frame the released wheel springs back to zero.
			play.Do("down 2 " + Play.Brake, "down 0 " + Play.WheelTop, "move 0 " + Play.WheelRight, "up 0", "wait 0.125", "up 2");
			Assert.Equal((0f, 0f, 0f), (CarMain.fren, CarMain.elFreni, input.stopLambasi.intensity));

			// Each gear tap flips between D and R; the first tap from the start shows R.
			play.Tap(Play.Gear);
			Assert.Equal((false, true), (input.vitesD.enabled, input.vitesR.enabled));
			play.Tap(Play.Gear);
			Assert.Equal((true, false), (input.vitesD.enabled, input.vitesR.enabled));

			// Restart replaces the CarExternalInput with a new instance and places the lvl1 layout
			// again.
			play.Tap(Play.Restart);
			Assert.NotSame(input, Play.Find<CarExternalInput>());
			Assert.Equal(new[] { "lvl1(Clone)" }, Play.Placed);
		}

		[Fact]
		public void TheCarTurnsItsInputsIntoEngineAndWheelValues()
		{
			Play play = new Play().Start().TapLevel(1);
			CarMain car = Play.Find<CarMain>();
			play.Do("rpm 300", "down 1 " + Play.Gas, "down 2 " + Play.Brake, "down 0 " + Play.WheelTop, "move 0 " + Play.WheelRight);

			// At rpm 300 in gear 0 the expected values trace as: engine RPM 300 × 4.31 = 1293,
			// pitch 1 + 1293 / 3000 ≈ 1.431, front left motor torque 230 / 4.31 ≈ 53.36, brake
			// torque 3 from the held brake, and steer angle 28 × 0.21 = 5.88.
			Assert.Equal(300 * 4.31, CarMain.EngineRPM, 2);
			Assert.Equal(0, car.CurrentGear);
			Assert.Equal(1 + 300 * 4.31 / 3000, car.audio.pitch, 3);
			Assert.Equal(230 / 4.31, car.FrontLeftWheel.motorTorque, 3);
			Assert.Equal(3f, car.FrontRightWheel.brakeTorque);
			Assert.Equal(28 * 0.21, car.FrontRightWheel.steerAngle, 3);

			play.Do("rpm 800");
			Assert.Equal(1, car.CurrentGear);
		}

		[Fact]
		public void ACrashShowsTheGameOverPanelHalfASecondLaterAndItsButtonsWork()
		{
			Play play = new Play().Start().TapLevel(1).Do("hit Terrain");
			// The crash flag is set at once, but the Game Over text is drawn only after half a
			// second.
			Assert.True(collision_detect.gameOverKontrol);
			Assert.Empty(Play.Styles("Game Over"));
			play.Do("wait 0.5");
			Assert.Equal(new[] { "yazi" }, Play.Styles("Game Over"));

			play.Tap(Play.PanelRestart);
			Assert.Empty(Play.Styles("Game Over"));
			Assert.Equal(new[] { "lvl1(Clone)" }, Play.Placed);

			// OffroadTrack and Terrain88 end a run as Terrain does, and each crash leads to the
			// panel whose other buttons are checked.
			play.Do("hit OffroadTrack", "wait 0.5").Tap(Play.PanelLevelSelect);
			Assert.Equal("level_select", Play.Scene);

			play.TapLevel(1).Do("hit Terrain88", "wait 0.5").Tap(Play.PanelMainMenu);
			Assert.Equal("main_menu", Play.Scene);
		}

		[Fact]
		public void TheFinishStopsTheTimerUnlocksTheNextLevelAndRatesTheRun()
		{
			Play play = new Play().Start().TapLevel(1).Do("wait 1");
			// One second after the level starts the timer reads just under 59, down from a start
			// near 60.
			Assert.InRange(timer.timerStatic, 58.9f, 59f);

			play.Do("finish");
			float left = timer.timerStatic;
			play.Do("wait 1");

			// finish freezes timerStatic, so a further second leaves it unchanged; with about 59
			// seconds left the run earns three stars, level2 is opened with 5 and yildiz3 is
			// drawn.
			Assert.Equal(left, timer.timerStatic);
			Assert.Equal(5, PlayerPrefs.GetInt("level2"));
			Assert.Equal(3, PlayerPrefs.GetInt("levelStar_1"));
			Assert.True(Play.Shows("yildiz3"));

			play.Tap(Play.PanelNextLevel);
			Assert.Equal(new[] { "lvl2(Clone)" }, Play.Placed);
			Assert.False(Play.Shows("yildiz3"));
			// The next level clears the stars and the timer starts near 60 again.
			Assert.InRange(timer.timerStatic, 59.9f, 60f);

			play.Do("key Escape");
			// Escape goes back to level select, where level 2 now shows as open.
			Assert.Equal(new[] { "bos" }, Play.Styles("2"));
		}

		[Fact]
		public void TheBackKeyStepsBackToTheMainMenuAndQuitsFromThere()
		{
			Play play = new Play().Start().TapLevel(1).Do("key Escape");
			Assert.Equal("level_select", Play.Scene);
			play.Do("key Escape");
			Assert.Equal("main_menu", Play.Scene);
			Assert.False(Engine.QuitRequested);
			play.Do("key Escape");
			Assert.True(Engine.QuitRequested);
		}

		[Fact]
		public void AClickOnTheStudioLinkOpensItsPageAndAClickElsewhereDoesNot()
		{
			// A click away from the link, at (600, 400), writes no url line; one at (1180, 80)
			// writes the studio page's url to the output.
			Play play = new Play().Start("main_menu").Do("click 600 400");
			Assert.DoesNotContain("url:", play.Output.ToString());
			play.Do("click 1180 80");
			Assert.Contains("url: https://www.facebook.com/ExampleGameStudio", play.Output.ToString());
		}

		[Fact]
		public void MoreGamesDownloadsTheListStepsThroughScreenshotsAndOpensTheStoreLink()
		{
			// The copied game list is passed as a file URL, so the download stays local; five
			// screenshot files land in the image directory and the first shown is 160 by 90.
			Play play = new Play(Play.MoreGamesList()).Start("main_menu");
			RawImage image = Play.Find<MoreGameController>().DestinationImage;
			Assert.Equal(5, Directory.GetFiles(play.ImageDirectory).Length);
			Assert.Equal((160, 90), (image.texture.width, image.texture.height));

			// Two nexts reach a 160 by 110 screenshot whose open goes to game-a's store page, one
			// more a 90 by 160 one for game-b, and after five nexts in all the first size is back.
			play.Do("more next", "more next");
			Assert.Equal((160, 110), (image.texture.width, image.texture.height));
			play.Do("more open");
			Assert.Contains("url: https://store.example/android/game-a", play.Output.ToString());

			play.Do("more next", "more open");
			Assert.Equal((90, 160), (image.texture.width, image.texture.height));
			Assert.Contains("url: https://store.example/android/game-b", play.Output.ToString());

			play.Do("more next", "more next");
			Assert.Equal((160, 90), (image.texture.width, image.texture.height));
		}

		[Fact]
		public void TheWiggleJumpsWithinItsAmountEveryWait()
		{
			Play play = new Play().Start("main_menu");
			SimpleWiggleAnimation wiggle = Play.Find<SimpleWiggleAnimation>();
			Vector3 first = wiggle.transform.localPosition;
			// Nothing moves in the first half second; by 0.75 seconds the position has jumped, and
			// it stays within 0.7 of the origin.
			play.Do("wait 0.5");
			Assert.Equal(first, wiggle.transform.localPosition);
			play.Do("wait 0.25");
			Assert.NotEqual(first, wiggle.transform.localPosition);
			Assert.InRange(wiggle.transform.localPosition.magnitude, 0f, 0.7f);
		}

		[Fact]
		public void TestXmlUtilsLogsTheCarCollectionFromItsTextAsset()
		{
			Play play = new Play().Start("main_menu");
			// Starting main_menu is enough for the log line naming the collection and its car
			// array.
			Assert.Contains("log: XMLUtils.CarCollection: XMLUtils.Car[]: 1", play.Output.ToString());
		}
	}
}
