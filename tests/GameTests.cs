// Each part of the game played through the example's own levels and input.
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All tests share static state of the stubs and scripts, and the assembly attribute above runs
/// them one at a time.
/// </summary>
public class GameTests
{
    static Game New()
    {
        // Static values outlive a Game, so each test puts back the time scale, the pause and
        // colour statics, the quit flag and every saved best time before building its game.
        Time.timeScale = 1;
        Pause1.pau = 0;
        changecolor.col = 1;
        Application.quit = false;
        for (int n = 1; n <= 5; n++)
        {
            PlayerPrefs.SetFloat("Best" + n + "s", 0);
            PlayerPrefs.SetString("Best" + n, "");
        }
        return new Game();
    }

    static void Do(Game g, params string[] lines)
    {
        // A line passes only when it is a valid command on something in view that does not end the
        // game, since only then is the reply null.
        foreach (var line in lines) Assert.Null(g.Command(line));
    }

    /// <summary>
    /// From the menu to track n, with the countdown over.
    /// </summary>
    static Game Race(int n)
    {
        var g = New();
        Do(g, "click Level");
        // The chooser starts on map 1 and each RightLeft click moves one track on, so n - 1 clicks
        // reach track n.
        for (int i = 1; i < n; i++) Do(g, "click RightLeft");
        // Play loads the track in its own frame, and 5 s, 50 frames, lets the countdown finish.
        Do(g, "click Play", "wait 5");
        Assert.Equal(n, g.level);
        return g;
    }

    static void Drive(Game g, int times)
    {
        for (int i = 0; i < times; i++) Do(g, "drive");
    }

    /// <summary>
    /// Drives up to the checkpoint that shows the gate, checking that it shows there and not before,
    /// and stays when the car enters another trigger.
    /// </summary>
    static void Gate(Game g, int drives, string gate)
    {
        // One drive short of the gate's checkpoint.
        Drive(g, drives - 1);
        Assert.False(Seen(g, gate));
        Drive(g, 1);
        Assert.True(Seen(g, gate));
        Bump(g);
        Assert.True(Seen(g, gate));
    }

    /// <summary>
    /// The car enters a trigger that is no checkpoint.
    /// </summary>
    static void Bump(Game g) { Game.Send(g.Find("car"), "OnTriggerEnter", new GameObject("wall").AddComponent(typeof(Collider))); }

    static bool Seen(Game g, string name) { return Game.InView(g.Find(name)); }

    static string Text(Game g, string name) { return g.Find(name).GetComponent<TextMesh>().text; }

    /// <summary>
    /// Drives through the last checkpoint and checks the finish: the panel with the time that the
    /// clock showed, the finish camera alone, the interface gone, the best time saved and the
    /// panel staying when the car enters another trigger.
    /// </summary>
    static string Finish(Game g, string label, string key)
    {
        // Read before the last drive, since the finish takes rtime out of play.
        var shown = Text(g, "rtime");
        Assert.False(Seen(g, "f"));
        Drive(g, 1);
        Assert.True(Seen(g, "f"));
        Assert.Equal(shown, Text(g, label));
        Assert.StartsWith("level " + g.level + ", camera camend\n", g.Screen());
        Assert.False(g.Find("intf").activeInHierarchy);
        Assert.False(g.Find("rtime").activeInHierarchy);
        // The saved best is the clock text without its "Time: " prefix.
        Assert.Equal(shown, "Time: " + PlayerPrefs.GetString(key));
        Bump(g);
        Assert.True(Seen(g, "f"));
        return shown;
    }

    [Fact]
    public void MenuPanelsMove()
    {
        var g = New();
        // Before any click only the main screen is in view, and okbutt brings it back.
        Assert.True(Seen(g, "Level"));
        Assert.False(Seen(g, "Play"));
        Do(g, "click Level");
        Assert.True(Seen(g, "Play") && Seen(g, "okbutt") && Seen(g, "Best1Time"));
        Assert.False(Seen(g, "Level") || Seen(g, "Exit") || Seen(g, "ColorR"));
        Do(g, "click okbutt");
        Assert.True(Seen(g, "Level") && Seen(g, "Exit"));
        Assert.False(Seen(g, "Play"));
    }

    [Fact]
    public void CarColourStepsThroughSixColours()
    {
        var g = New();
        var paint = g.Find("car").GetComponent<changecolor>().mat;
        // White is the start, ColorR steps forward and ColorL back, and each arrow is hidden at
        // its own end of the six.
        var colours = new[] { Color.white, Color.yellow, Color.green, Color.red, Color.gray, Color.black };
        Assert.Equal(Color.white, paint.color);
        Assert.False(Seen(g, "ColorL"));
        for (int i = 1; i < 6; i++)
        {
            Do(g, "click ColorR");
            Assert.Equal(colours[i], paint.color);
            Assert.True(Seen(g, "ColorL"));
        }
        Assert.False(Seen(g, "ColorR"));
        for (int i = 4; i >= 0; i--)
        {
            Do(g, "click ColorL");
            Assert.Equal(colours[i], paint.color);
            Assert.True(Seen(g, "ColorR"));
        }
        Assert.False(Seen(g, "ColorL"));
    }

    [Fact]
    public void TrackChoiceShowsOnlyTheChosenMap()
    {
        var g = New();
        Do(g, "click Level");
        // Walks to the last track and back, so each arrow is tried both ways; only the chosen map
        // is in view, LeftRight is hidden on track 1 and RightLeft on track 5.
        var order = new[] { 1, 2, 3, 4, 5, 4, 3, 2, 1 };
        for (int i = 0; i < order.Length; i++)
        {
            if (i > 0) Do(g, order[i] > order[i - 1] ? "click RightLeft" : "click LeftRight");
            Assert.Equal(order[i], Play.map);
            for (int n = 1; n <= 5; n++) Assert.Equal(n == order[i], Seen(g, "map" + n));
            Assert.Equal(order[i] > 1, Seen(g, "LeftRight"));
            Assert.Equal(order[i] < 5, Seen(g, "RightLeft"));
        }
    }

    [Fact]
    public void PlayLoadsTheChosenTrackInTheChosenColour()
    {
        var g = New();
        // One ColorR click gives yellow and two RightLeft clicks give track 3, whose car carries
        // cpnts3 from the third row of tracks.
        Do(g, "click ColorR", "click Level", "click RightLeft", "click RightLeft", "click Play");
        Assert.Equal(3, g.level);
        Assert.NotNull(g.Find("car").GetComponent<cpnts3>());
        Assert.Contains("car: " + Color.yellow, g.Screen());
    }

    [Fact]
    public void ExitEndsTheGame()
    {
        var g = New();
        // Called directly, since Do would fail on the non-null reply.
        Assert.Equal("the game ends", g.Command("click Exit"));
        Assert.True(Application.quit);
    }

    [Fact]
    public void CountdownShowsThreeTwoOneGoThenNothing()
    {
        var g = New();
        Do(g, "click Level", "click Play");
        // Each "wait 1" is 10 frames of 0.1 s.
        foreach (var text in new[] { "3", "2", "1", "Go!", "" })
        {
            Assert.Equal(text, Text(g, "Start3sec"));
            Do(g, "wait 1");
        }
    }

    [Fact]
    public void CountdownEndsAlsoWhenItLandsOnFour()
    {
        var label = new GameObject("label");
        label.AddComponent(typeof(TextMesh));
        label.AddComponent(typeof(Start3sec));
        Time.timeScale = 1;
        // Half-second frames, scaled by the timeScale of 1 set above, show each text for two
        // frames; the label lives outside any Game, so only these Sends run its Update.
        foreach (var text in new[] { "3", "2", "2", "1", "1", "Go!", "Go!", "", "" })
        {
            Time.Frame(0.5f);
            Game.Send(label, "Update");
            Assert.Equal(text, label.GetComponent<TextMesh>().text);
        }
    }

    [Fact]
    public void RaceClockCountsWholeSecondsThenMinutes()
    {
        var g = New();
        // "click Play" builds the track in its own frame, and 3.4 s later the clock still reads
        // 0,00.
        Do(g, "click Level", "click Play", "wait 3.4");
        Assert.Equal("Time: 0,00", Text(g, "rtime"));
        // The waits add up to 1, 12, 60 and 72 s; the expected texts use a comma under a minute
        // and a dot from 60 s on, as in 1.00 and 1.12.
        var shown = new[] { (1, "0,01"), (11, "0,12"), (48, "1.00"), (12, "1.12") };
        foreach (var (seconds, time) in shown)
        {
            Do(g, "wait " + seconds);
            Assert.Equal("Time: " + time, Text(g, "rtime"));
        }
    }

    [Fact]
    public void Track1HasGatesLapsAndFinish()
    {
        // On track 1 the cp2 gate shows at the 8th checkpoint, the lap label turns to 2/2 at the
        // 9th, cpend shows at the 16th and the 17th finishes, its checkpoint count.
        var g = Race(1);
        Assert.Equal("Lap: 1/2", Text(g, "krug"));
        Gate(g, 8, "cp2");
        Assert.Equal("Lap: 1/2", Text(g, "krug"));
        Drive(g, 1);
        Assert.Equal("Lap: 2/2", Text(g, "krug"));
        Gate(g, 7, "cpend");
        Finish(g, "EndMenuTime", "Best1");
        Assert.False(g.Find("krug").activeInHierarchy);
    }

    [Fact]
    public void Track2FinishesAtTwelve()
    {
        var g = Race(2);
        // 11 drives, then Finish drives the 12th and last.
        Drive(g, 11);
        Finish(g, "endmenutime2", "Best2");
    }

    [Fact]
    public void Track3ShowsItsLastGateAtSeventeen()
    {
        var g = Race(3);
        // 17 drives reach the last gate and Finish drives the 18th.
        Gate(g, 17, "last");
        Finish(g, "endmenutime3", "Best3");
    }

    [Fact]
    public void Track4HasGatesLapsAndFinish()
    {
        var g = Race(4);
        // On track 4 cp2 shows at the 5th checkpoint, lap 2 starts at the 6th, last shows at the
        // 10th and the 11th finishes.
        Gate(g, 5, "cp2");
        Assert.Equal("Lap: 1/2", Text(g, "krug4"));
        Drive(g, 1);
        Assert.Equal("Lap: 2/2", Text(g, "krug4"));
        Gate(g, 4, "last");
        Finish(g, "endmenutime4", "Best4");
        Assert.False(g.Find("krug4").activeInHierarchy);
    }

    [Fact]
    public void Track4StartsEveryRaceOnTheFirstLap()
    {
        var g = Race(4);
        // 11 drives finish the race, which puts again4 in view.
        Drive(g, 11);
        Do(g, "click again4");
        Assert.Equal("Lap: 1/2", Text(g, "krug4"));
    }

    [Fact]
    public void Track5FinishesAtEight()
    {
        var g = Race(5);
        // 7 drives, then Finish drives the 8th.
        Drive(g, 7);
        Finish(g, "endmenutime5", "Best5");
    }

    [Fact]
    public void BestTimeKeepsTheFastest()
    {
        var g = Race(5);
        // The first run sits 5 s more after the countdown, so it is slower than the third, which
        // drives as soon as its countdown ends.
        Do(g, "wait 5");
        Drive(g, 7);
        var first = Finish(g, "endmenutime5", "Best5");
        // The second run waits 15 s and drives all 8 checkpoints itself, finishing slower, so the
        // saved best must stay the first time.
        Do(g, "click again5", "wait 15");
        Drive(g, 8);
        Assert.Equal(first, "Time: " + PlayerPrefs.GetString("Best5"));
        Do(g, "click again5", "wait 5");
        Drive(g, 7);
        var fastest = Finish(g, "endmenutime5", "Best5");
        Assert.NotEqual(first, fastest);
        // Four RightLeft clicks bring map5 into view, whose best5 label shows the saved time with
        // "Best" in place of "Time".
        Do(g, "click mainmenu", "click Level", "click RightLeft", "click RightLeft", "click RightLeft", "click RightLeft");
        Assert.Equal(fastest.Replace("Time", "Best"), Text(g, "best5"));
    }

    [Fact]
    public void PauseStopsTheClockAndContinueGoesOn()
    {
        var g = Race(2);
        var menu = new[] { "Continue", "GoToMainMenu", "Restart2", "pausepanel" };
        // After two Pause1 clicks the pause menu is in view; 3 s of waiting leave the clock
        // unchanged, and Continue hides the menu and lets the clock run.
        Do(g, "click Pause1", "click Pause1");
        Assert.All(menu, name => Assert.True(Seen(g, name)));
        var clock = Text(g, "rtime");
        Do(g, "wait 3");
        Assert.Equal(clock, Text(g, "rtime"));
        Do(g, "click Continue");
        Assert.All(menu, name => Assert.False(Seen(g, name)));
        Do(g, "wait 3");
        Assert.NotEqual(clock, Text(g, "rtime"));
    }

    [Fact]
    public void PauseMenuRestartsOrGoesToTheMenuWithTimeRunning()
    {
        var g = Race(2);
        Drive(g, 3);
        // Restart2 reloads track 2 with checkpoint1 back in view and the clock at zero; 5 s later
        // it reads 0,02, as on a fresh start, and the same holds after leaving through
        // GoToMainMenu, so neither way out leaves time stopped.
        Do(g, "click Pause1", "click Restart2");
        Assert.Equal(2, g.level);
        Assert.True(Seen(g, "checkpoint1"));
        Assert.Equal("Time: 0,00", Text(g, "rtime"));
        Do(g, "wait 5");
        Assert.Equal("Time: 0,02", Text(g, "rtime"));
        Do(g, "click Pause1", "click GoToMainMenu");
        Assert.Equal(0, g.level);
        Do(g, "click Level", "click Play", "wait 5");
        Assert.Equal("Time: 0,02", Text(g, "rtime"));
    }

    [Fact]
    public void CameraButtonSwapsTheCameras()
    {
        var g = Race(1);
        // Screen's first line names the enabled cameras, and each Camerou click swaps cam1 and
        // cam2.
        Assert.StartsWith("level 1, camera cam1\n", g.Screen());
        Do(g, "click Camerou");
        Assert.StartsWith("level 1, camera cam2\n", g.Screen());
        Do(g, "click Camerou");
        Assert.StartsWith("level 1, camera cam1\n", g.Screen());
    }

    [Fact]
    public void FinishPanelButtons()
    {
        var g = Race(1);
        // 17 drives finish track 1 and put loadlevel2 in view; on track 2, 12 drives finish again
        // before each panel click.
        Drive(g, 17);
        Do(g, "click loadlevel2");
        Assert.Equal(2, g.level);
        Do(g, "wait 5");
        Drive(g, 12);
        Do(g, "click again2");
        Assert.Equal(2, g.level);
        // again2 reloads the track with the interface back and the finish panel hidden.
        Assert.True(g.Find("intf").activeInHierarchy);
        Assert.False(Seen(g, "f"));
        Drive(g, 12);
        Do(g, "click mainmenu");
        Assert.Equal(0, g.level);
    }
}
