/*
 * Each job is played by starting the example in its own folder, sending it commands, and checking
 * the text of the screens printed by each "show", indexed in the order they were shown. An empty
 * temporary folder means no saved PlayerPrefs, so every start begins as the first launch unless
 * the same folder is used twice.
 */
using System.IO;
using Xunit;

/// <summary>One test a job, played through the example.</summary>
public class JobTests
{
    [Fact]
    public void ChosenLanguageWritesTheTexts()
    {
        var screens = Play.Fresh("tap StoryDil Tr", "show");
        Assert.Contains("StoryDil.TextBA [Text] \"Hey walter nasılsın?\"", screens[0]);
    }

    [Fact]
    public void LanguageMenuShowsOnTheFirstLaunchOnly()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        // Both starts use the same folder, so the PlayerPrefs.txt saved by the first one is read
        // by the second.
        Assert.Contains("MenuStart.menuStart []", Play.In(folder, "show")[0]);
        Assert.DoesNotContain("MenuStart.menuStart", Play.In(folder, "show")[0]);
    }

    [Fact]
    public void PlayLoadsLevelTwoBehindTheLoadingScreen()
    {
        var screens = Play.Fresh("tap LevelAtlama Play", "wait 0.5", "show", "wait 2", "show");
        // Half a second in, the scene is loaded but not yet activated, so the progress stands at
        // 0.9, shown as 90; the component list matches the prefab built in Program.
        Assert.Contains("LoadingEkrani [LoadingEkrani, Image, Image, Text] \"Loading.. % 90\"", screens[0]);
        Assert.Contains("TwoDil [TwoDil]", screens[1]);
        Assert.DoesNotContain("LoadingEkrani", screens[1]);
    }

    [Fact]
    public void EnoughTapsFreeTheCaughtPlayer()
    {
        // Taps(10) is one string of ten newline-joined lines, so it sends ten separate commands.
        var screens = Play.Fresh(Play.ToLevelTwo, "enter GhostOne", "show", Play.Taps(10), "show");
        Assert.Contains("Player [BoxCollider, FP_Controller (off), FP_CameraLook (off), HayaletRaycast]", screens[0]);
        // The three names on consecutive lines mean all three objects are active and were made one
        // after another.
        Assert.Contains("GhostOne.DeadButton []\nGhostOne.DeadButtonTwo []\nGhostOne.hayalet []", screens[0]);
        Assert.Contains("Player [BoxCollider, FP_Controller, FP_CameraLook, HayaletRaycast]", screens[1]);
        Assert.DoesNotContain("GhostOne", screens[1]);
    }

    [Fact]
    public void EnteringTheCryZoneStartsTheChase()
    {
        var screen = Play.Fresh(Play.ToLevelThree, "enter GhostCry", "show")[0];
        Assert.Contains("GhostCry [GhostCry, Animator [walk], AI_System, GhostCryDes, BoxCollider]", screen);
        Assert.Contains("GhostCry.GhostSound []", screen);
        Assert.DoesNotContain("GhostCry.CrySound", screen);
        Assert.DoesNotContain("GhostCry.Collider", screen);
    }

    [Fact]
    public void ZonesRevealTheirObjects()
    {
        var screen = Play.Fresh(Play.ToLevelThree, "enter KutuAktive", "enter GhostAktive", "show")[0];
        Assert.Contains("KutuAktive.Kutular []", screen);
        Assert.Contains("GhostAktive [GhostAktive]\nGhostAktive.AktiveGhost []", screen);
        Assert.DoesNotContain("KutuAktive [", screen);
    }

    [Fact]
    public void GhostIsSeenWithinTenUnits()
    {
        // At z 6 the player is 9 units from the ghost's box at z 15.
        Assert.Contains("HayaletRaycast.Ghost []", Play.Fresh(Play.ToLevelTwo, "move Player 0 0 6", "show")[0]);
    }

    [Fact]
    public void NoteShowsAndClosesAndGhostSoundStarts()
    {
        var screens = Play.Fresh(Play.ToLevelTwo, "show", "tap NoteTwo NoteClose", "show", "tap LevelAtlama PlayTwo", "wait 2", "show");
        Assert.Contains("NoteTwo.NoteCanvas []", screens[0]);
        Assert.DoesNotContain("NoteTwo.NoteCanvas", screens[1]);
        Assert.Contains("HayaletSes.HayaletSoundEnable []", screens[2]);
    }

    [Fact]
    public void FrameTimeCounterShows()
    {
        // A frame of 1/60 s is 16.7 ms; the label comes last in its screen because Play splits
        // away the blank line that follows it.
        Assert.EndsWith("label: 16.7 ms (60 fps)", Play.Fresh(Play.ToLevelTwo, "show")[0]);
    }
}
