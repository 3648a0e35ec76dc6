/*
 * Plays the game through UnityPlayer and checks the text it returns. The constructor redirects the
 * console and calls Begin, so every test opens on the start scene. Do sends a typed command and
 * fails on any refusal. Ball first queues the device's pick into Random.next, then taps a run
 * button and plays on for a chosen time. Asserts read the screen text, UnityPlayer.Scene and the
 * scripts' static fields.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Plays the real scripts through the player's scene list and frame loop, as the start does. The
/// scripts' state is static, so every test stands in this one class and they run one at a time.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Indexed by runs, so RunButtons[3] is the texture name of the three-run button. Load names
	/// each placeholder texture after its field.
	/// </summary>
	static readonly string[] RunButtons =
	{
		"RunButtonZeroTexture", "RunButtonOneTexture", "RunButtonTwoTexture", "RunButtonThreeTexture",
		"RunButtonFourTexture", "RunButtonFiveTexture", "RunButtonSixTexture",
	};

	/// <summary>
	/// Catches the lines that the ad wrapper and Application.OpenURL print, so tests can assert on
	/// them.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	public GameTests()
	{
		// Redirected before Begin, so the banner line printed while the start scene plays is
		// caught too.
		Console.SetOut(output);
		// Begin clears quit, the back key and any tap, loads startScene and plays 2 s, or 100
		// frames.
		UnityPlayer.Begin();
	}

	static string Do(string command)
	{
		// On a refused line, Command returns that one line in place of the screen, and no time
		// passes.
		string screen = UnityPlayer.Command(command);
		// Catches each of Apply's two refusal texts. "the game has ended" contains neither of
		// them, so Do also passes after a quit.
		Assert.DoesNotContain("unknown command", screen);
		Assert.DoesNotContain("is drawn", screen);
		return screen;
	}

	/// <summary>Taps run button <paramref name="tap"/> with the device's pick fixed and plays on
	/// for <paramref name="seconds"/>.</summary>
	static string Ball(int tap, int pick, double seconds = 2)
	{
		// Range hands out queued numbers before any random one, so the next Range call returns
		// pick.
		UnityEngine.Random.next.Enqueue(pick);
		// Uses Apply, not Command, so the caller picks the play time; 0.3 s rounds to 15 frames of
		// 0.02 s.
		Assert.Null(UnityPlayer.Apply("tap " + RunButtons[tap]));
		UnityPlayer.Play(seconds);
		return UnityPlayer.ScreenText();
	}

	static void Wickets(int count)
	{
		for (int i = 0; i < count; i++)
		{
			// Tap 3 against pick 3 gives equal picks, which costs the batting side one wicket.
			Ball(3, 3);
		}
	}

	/// <summary>The device bats first and is all out for 0; the player's first run ends the match.</summary>
	static void ReachScoreScene()
	{
		// Resets again, so a test can reach the score screen more than once.
		UnityPlayer.Begin();
		Do("tap bowling");
		Wickets(5);
		// The device is 0/5, so the player's single run passes its total.
		Ball(1, 2);
		Assert.Equal("ScoreScene", UnityPlayer.Scene);
	}

	[Fact]
	public void StartScreenChoosesWhoBats()
	{
		Assert.Contains("ad: AUTOMATIC banner at the BOTTOM", output.ToString());
		Assert.Contains("batting: playerBat", Do("tap batting"));
		Assert.True(GameManager.playerbatting);
		Do("back");
		Assert.Contains("batting: compBat", Do("tap bowling"));
		Assert.True(GameManager.compbatting);
		Assert.False(GameManager.playerbatting);
	}

	[Fact]
	public void PlayerBattingScoresHisPickAndLosesAWicketOnEqualPicks()
	{
		Do("tap batting");
		string screen = Ball(3, 5);
		Assert.Contains("Score: 3", screen);
		Assert.Contains("scoreplayer: 3/0", screen);
		Assert.Contains("player: p03", screen);
		Assert.Contains("computer: c05", screen);
		Assert.Contains("PressFiveIndicator: hidden", screen);
		Assert.False(GameManager.PressedRun3);

		Assert.Contains("scoreplayer: 13/0", Ball(0, 4));

		screen = Ball(5, 5);
		Assert.Contains("Score: Wicket", screen);
		Assert.Contains("scoreplayer: 13/1", screen);
		Assert.Contains("scoreDevice: 0/0", screen);
		Assert.Contains("PressFiveIndicator: shown", screen);
		Assert.False(GameManager.PressedRun5);

		// Each ball is scored on its own picks, however soon the next tap comes.
		Ball(3, 3, 0.3);
		Assert.Contains("scoreplayer: 14/2", Ball(1, 5));
		Ball(3, 5, 0.6);
		Assert.Contains("scoreplayer: 18/2", Ball(1, 2));
	}

	[Fact]
	public void DeviceBattingScoresItsPickAndLosesAWicketOnEqualPicks()
	{
		Do("tap bowling");
		string screen = Ball(2, 6);
		Assert.Contains("Score: 6", screen);
		Assert.Contains("scoreDevice: 6/0", screen);
		Assert.Contains("scoreplayer: 0/0", screen);
		Assert.Contains("scoreDevice: 6/1", Ball(4, 4));
	}

	[Fact]
	public void FiveWicketsSwapSidesAndPassingTheTotalEndsTheMatch()
	{
		Do("tap batting");
		Ball(1, 2);
		Wickets(4);
		Assert.Contains("batting: playerBat", UnityPlayer.ScreenText());
		Wickets(1);
		Assert.True(scoreplayer.playerallout);
		Assert.Contains("batting: compBat", UnityPlayer.ScreenText());
		Assert.Equal("sceneplay", UnityPlayer.Scene);

		// With the device batting, it scores its own pick, so 2 beats the player's 1.
		string screen = Ball(1, 2);
		Assert.Equal("ScoreScene", UnityPlayer.Scene);
		Assert.Contains("winner: YOU LOST", screen);
		Assert.Contains("PLAYER SCORE -  1/5", screen);
		Assert.Contains("DEVICE SCORE -  2/0", screen);
	}

	[Fact]
	public void PlayerPassingTheDevicesTotalWins()
	{
		ReachScoreScene();
		string screen = UnityPlayer.ScreenText();
		Assert.Contains("winner: YOU WON", screen);
		Assert.Contains("PLAYER SCORE -  1/0", screen);
		Assert.Contains("DEVICE SCORE -  0/5", screen);
	}

	[Fact]
	public void BothSidesAllOutOnEqualRunsIsADraw()
	{
		Do("tap bowling");
		Wickets(5);
		Assert.Equal("sceneplay", UnityPlayer.Scene);
		// Both sides are all out for 0, which gives equal runs.
		Wickets(5);
		Assert.Equal("ScoreScene", UnityPlayer.Scene);
		Assert.Contains("winner: MATCH DRAWN", UnityPlayer.ScreenText());
	}

	[Fact]
	public void ScoreScreenRatesReplaysAndGoesBack()
	{
		ReachScoreScene();
		Assert.Contains("[ScoreScene]", Do("tap rate"));
		// Rating leaves the score scene loaded and only prints the opened link.
		Assert.Contains("open https://play.google.com/store/apps/details?id=", output.ToString());
		Do("tap mainMenu");
		Assert.Equal("startScene", UnityPlayer.Scene);

		ReachScoreScene();
		Do("back");
		Assert.Equal("startScene", UnityPlayer.Scene);

		ReachScoreScene();
		Do("tap playAgain");
		Assert.Equal("selectbattingorbowling", UnityPlayer.Scene);
		Do("back");
		Assert.Equal("startScene", UnityPlayer.Scene);

		ReachScoreScene();
		Do("tap playAgain");
		string screen = Do("tap batting");
		Assert.Equal("sceneplay", UnityPlayer.Scene);
		Assert.Contains("batting: playerBat", screen);
		Assert.Contains("scoreplayer: 0/0", screen);
		Assert.Contains("scoreDevice: 0/0", screen);
	}

	[Fact]
	public void HowtoShowsTheRulesAndGoesBack()
	{
		Assert.Contains("Each side has 5 wickets", Do("tap howto"));
		Do("tap mainMenu");
		Assert.Equal("startScene", UnityPlayer.Scene);
		Do("tap howto");
		Do("back");
		Assert.Equal("startScene", UnityPlayer.Scene);
	}

	[Fact]
	public void ExitAndBackLeaveThePlay()
	{
		Do("tap batting");
		Do("tap btnExit");
		Assert.Equal("startScene", UnityPlayer.Scene);
		Do("tap batting");
		Do("back");
		Assert.Equal("startScene", UnityPlayer.Scene);
	}

	[Fact]
	public void ExitSceneStaysQuitsOrShowsTheAd()
	{
		Do("back");
		Assert.Equal("sceneExit", UnityPlayer.Scene);
		Do("tap btnNo");
		Assert.Equal("startScene", UnityPlayer.Scene);
		Do("back");
		// Command checks Ended after playing and returns this line in place of the screen.
		Assert.Equal("the game has ended", Do("tap btnYes"));
		Assert.DoesNotContain("ad: shown", output.ToString());

		// Begin clears Application.quit, so the loop runs again after the earlier quit.
		UnityPlayer.Begin();
		Do("back");
		// Back on the exit scene prints "ad: shown" and then quits, through showAdAndExit.
		Assert.Equal("the game has ended", Do("back"));
		Assert.Contains("ad: shown", output.ToString());
	}
}
