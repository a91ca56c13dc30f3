/*
 * Drives the PlayingArea scene through the same typed commands as the console host. It checks the
 * cell, mark, line and turn objects, the texts, the PlayerPrefs tallies and the console output.
 * xUnit builds a new instance for each test, so each gets a fresh captured console and a new
 * scene. PlayerPrefs keeps earlier tests' values, so tallies are checked against what was read
 * before acting.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs, the player loop and the console are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    private readonly StringWriter console = new StringWriter();
    private readonly PlayingAreaScene scene;

    public GameTests()
    {
        Console.SetOut(console);
        // Reset to 0 before the scene is built; the toggle test expects a scene built from this to
        // show 1 and the On sprite.
        PlayerPrefs.SetInt("music", 0);
        PlayerPrefs.SetInt("sound", 0);
        scene = new PlayingAreaScene();
    }

    private bool Shown(string part)
    {
        return scene.Part(part).activeSelf;
    }

    private bool AllShown(string prefix)
    {
        return Enumerable.Range(1, 25).All(cell => Shown(prefix + cell));
    }

    // The cells, marks or lines whose names start so; the turn indicators are left out.
    private bool NoneShown(params string[] prefixes)
    {
        // With prefix cross, the Turn filter keeps crossTurn from being counted.
        return typeof(PlayHardGame).GetFields().Where(field => prefixes.Any(field.Name.StartsWith) && !field.Name.EndsWith("Turn")).All(field => !Shown(field.Name));
    }

    private string Said()
    {
        // Returns what was printed since the last call and empties the buffer. A first call drops
        // the constructor's output, so later checks see only their own steps.
        string said = console.ToString();
        console.GetStringBuilder().Clear();
        return said;
    }

    // A new game with level 1's tallies loaded; returns "Tick" or "Cross" for the first mover.
    private string NewGame()
    {
        scene.Click("new");
        scene.Click("level 1");
        return Shown("circleTurn") ? "Tick" : "Cross";
    }

    // The first mover's cells and the second's, in turn.
    private void Play(int[] first, int[] second)
    {
        // If first has one more cell, its last move gets no reply. Once a game ends with every
        // button hidden, further clicks only print that the cell is not free.
        for (int move = 0; move < first.Length; move++)
        {
            scene.Click(first[move].ToString());
            if (move < second.Length)
                scene.Click(second[move].ToString());
        }
    }

    [Fact]
    public void NewGameFreesEveryCellAndDrawsTheFirstPlayer()
    {
        // The first mover takes all of row one, so new must clear a won game: its marks, its line
        // and its hidden buttons.
        NewGame();
        Play(new[] { 1, 2, 3, 4, 5 }, new[] { 6, 7, 8, 9 });

        scene.Click("new");

        Assert.True(AllShown("b"));
        Assert.True(NoneShown("tick", "cross", "match"));
        Assert.NotEqual(Shown("circleTurn"), Shown("crossTurn"));
    }

    [Fact]
    public void MovePlacesTheMoversMarkTakesTheCellAndPassesTheTurn()
    {
        scene.Click("new");
        bool ticks = Shown("circleTurn");

        // The second click on a taken cell is refused: no mark changes, the turn stays passed and
        // a message is printed.
        scene.Click("13");
        scene.Click("13");

        Assert.Equal((ticks, !ticks, false), (Shown("tick13"), Shown("cross13"), Shown("b13")));
        Assert.Equal((ticks, !ticks), (Shown("crossTurn"), Shown("circleTurn")));
        Assert.Contains("Cell 13 is not free.", Said());
        scene.Click("7");
        Assert.Equal((!ticks, ticks, false), (Shown("tick7"), Shown("cross7"), Shown("b7")));
        Assert.Equal((ticks, !ticks), (Shown("circleTurn"), Shown("crossTurn")));
    }

    // The winner's cells and the loser's, played in turn whoever is drawn to move first.
    [Theory]
    [InlineData("Tick", new[] { 1, 6, 11, 16, 21 }, new[] { 2, 3, 4, 5, 7 }, new[] { "matchVert1" })]
    [InlineData("Cross", new[] { 11, 12, 13, 14, 15 }, new[] { 1, 2, 3, 4, 6 }, new[] { "matchHori3" })]
    [InlineData("Tick", new[] { 5, 9, 13, 17, 21 }, new[] { 1, 2, 3, 4, 6 }, new[] { "matchDiag2" })]
    [InlineData("Cross", new[] { 11, 12, 14, 15, 1, 7, 19, 25, 13 }, new[] { 2, 3, 4, 5, 6, 8, 9, 10, 16 }, new[] { "matchHori3", "matchDiag1" })]
    public void FiveInALineWinsShowsItsLinesAndStartsANewGameAfterTwoSeconds(string winner, int[] cells, int[] loser, string[] lines)
    {
        // Who moves first is not fixed, so the lists are swapped to keep the winner on its own
        // cells. With the loser first in case one, moves run 2, 1, 3, 6, 4, 11, 5, 16, 7, 21.
        bool winnerFirst = NewGame() == winner;
        int saved = PlayerPrefs.GetInt(winner + "WinsSingle");

        if (winnerFirst)
            Play(cells, loser);
        else
            Play(loser, cells);

        Assert.Equal(saved + 1, PlayerPrefs.GetInt(winner + "WinsSingle"));
        Assert.Equal((saved + 1).ToString(), (winner == "Tick" ? scene.stats.tickText : scene.stats.crossText).text);
        // In the last case 13, the winner's ninth move, completes row three and the first diagonal
        // at once. Both lines show, yet the tally rose by only one.
        Assert.All(lines, line => Assert.True(Shown(line)));
        Assert.True(NoneShown("b"));
        // The restart is due only after two seconds of frames: 1.5 s is 12 frames and too few, and
        // 0.5 s more reaches exactly 2.0 with no rounding.
        scene.Click("wait 1.5");
        Assert.True(NoneShown("b"));
        scene.Click("wait 0.5");
        Assert.True(AllShown("b"));
        Assert.True(NoneShown("match"));
    }

    [Fact]
    public void FullBoardWithNoLineIsADrawButAWinOnTheLastMoveIsNot()
    {
        string first = NewGame();
        int draws = PlayerPrefs.GetInt("DrawSingle");
        int wins = PlayerPrefs.GetInt(first + "WinsSingle");

        Play(new[] { 1, 2, 5, 8, 9, 11, 12, 15, 18, 19, 21, 22, 25 }, new[] { 3, 4, 6, 7, 10, 13, 14, 16, 17, 20, 23, 24 });

        Assert.Equal(draws + 1, PlayerPrefs.GetInt("DrawSingle"));
        Assert.Equal((draws + 1).ToString(), scene.stats.drawText.text);
        Assert.Equal(wins, PlayerPrefs.GetInt(first + "WinsSingle"));
        Assert.True(NoneShown("b", "match"));

        scene.Click("wait 2");
        first = NewGame();
        wins = PlayerPrefs.GetInt(first + "WinsSingle");
        // The first mover's 13th move, 4, fills the board and completes column four (4, 9, 14, 19,
        // 24), so it counts as a win and the draw tally stays the same.
        Play(new[] { 7, 9, 10, 11, 14, 16, 17, 18, 19, 21, 22, 24, 4 }, new[] { 1, 2, 3, 5, 6, 8, 12, 13, 15, 20, 23, 25 });

        Assert.Equal(draws + 1, PlayerPrefs.GetInt("DrawSingle"));
        Assert.Equal(wins + 1, PlayerPrefs.GetInt(first + "WinsSingle"));
        Assert.True(Shown("matchVert4"));
    }

    [Theory]
    [InlineData(1, "Single", "")]
    [InlineData(2, "Medium", "Medium")]
    [InlineData(3, "Hard", "Hard")]
    public void EachLevelShowsAndRecordsItsOwnTallies(int level, string keys, string recorders)
    {
        string[] levels = { "Single", "Medium", "Hard" };
        foreach (string saved in levels)
        {
            // Seeds Single with 11, 12, 13, Medium with 21, 22, 23 and Hard with 31, 32, 33, so
            // the tens digit tells the levels apart.
            int tally = 10 * Array.IndexOf(levels, saved) + 10;
            PlayerPrefs.SetInt("TickWins" + saved, tally + 1);
            PlayerPrefs.SetInt("CrossWins" + saved, tally + 2);
            PlayerPrefs.SetInt("Draw" + saved, tally + 3);
        }
        int shown = 10 * level;

        scene.Click("level " + level);
        Assert.Equal(new[] { shown + 1, shown + 2, shown + 3 }.Select(tally => tally.ToString()), Texts());
        // Calls each recorder by name once, such as TickScore for level 1 and TickScoreMedium for
        // level 2.
        foreach (string recorder in new[] { "TickScore", "CrossScore", "DrawScore" })
            typeof(StatsSingle).GetMethod(recorder + recorders).Invoke(scene.stats, null);
        // Level 4 is not seeded; afterwards the texts must still show the recorded level's
        // tallies, each one higher, and only that level's keys change.
        scene.Click("level 4");

        Assert.Equal(new[] { shown + 2, shown + 3, shown + 4 }.Select(tally => tally.ToString()), Texts());
        Assert.Equal(new[] { shown + 2, shown + 3, shown + 4 }, new[] { "TickWins", "CrossWins", "Draw" }.Select(key => PlayerPrefs.GetInt(key + keys)));
        foreach (string other in levels.Where(other => other != keys))
            Assert.Equal(10 * Array.IndexOf(levels, other) + 11, PlayerPrefs.GetInt("TickWins" + other));
    }

    private string[] Texts()
    {
        return new[] { scene.stats.tickText.text, scene.stats.crossText.text, scene.stats.drawText.text };
    }

    [Fact]
    public void TwoPlayersAsksForThePlayingAreaScene()
    {
        scene.Click("two");

        Assert.Equal("PlayingArea", SceneManager.lastAskedFor);
    }

    [Theory]
    [InlineData("music")]
    [InlineData("sound")]
    public void ToggleIsOnByDefaultAndEachClickFlipsItOnce(string toggle)
    {
        Func<PlayingAreaScene, string> sprite = shown => (toggle == "music" ? shown.music.GetComponent<Image>() : shown.sound.GetComponent<Image>()).sprite.name;
        Assert.Equal((1, toggle + "On"), (PlayerPrefs.GetInt(toggle), sprite(scene)));

        scene.Click(toggle);
        Assert.Equal((2, toggle + "Off"), (PlayerPrefs.GetInt(toggle), sprite(scene)));
        scene.Click(toggle);
        Assert.Equal((1, toggle + "On"), (PlayerPrefs.GetInt(toggle), sprite(scene)));

        // A scene built after the pref is set to 2 starts with the Off sprite, so the saved value
        // is read at start.
        PlayerPrefs.SetInt(toggle, 2);
        Assert.Equal(toggle + "Off", sprite(new PlayingAreaScene()));
    }

    [Fact]
    public void StartRequestsAndShowsTheBanner()
    {
        // The constructor's first frame already requested and showed the banner.
        Assert.Contains("Banner YOUR_BANNER_AD_UNIT_ID shown: 320x50 at Bottom", Said());
    }

    [Fact]
    public void BannerHidesShowsAndStaysGoneOnceDestroyed()
    {
        Said();

        scene.Click("hidebanner");
        Assert.Contains("Banner YOUR_BANNER_AD_UNIT_ID hidden", Said());
        scene.Click("showbanner");
        Assert.Contains("Banner YOUR_BANNER_AD_UNIT_ID shown", Said());
        scene.Click("destroybanner");
        Assert.Contains("Banner YOUR_BANNER_AD_UNIT_ID destroyed", Said());
        scene.Click("showbanner");
        Assert.DoesNotContain("shown", Said());
    }

    [Fact]
    public void InterstitialShowsOnceAsItIsRequestedOnlyAtStart()
    {
        Said();

        scene.Click("interstitial");
        Assert.Contains("Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown", Said());
        // The stub's Show uses up the loaded interstitial and none is requested again, so the
        // second click prints nothing.
        scene.Click("interstitial");
        Assert.DoesNotContain("shown", Said());
    }

    [Fact]
    public void VideoAdShowsOnceUnityAdsIsReady()
    {
        scene.Click("video");

        Assert.Contains("Unity Ads: a video ad is shown for game PlayingArea", Said());
    }
}
