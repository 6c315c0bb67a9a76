/*
 * Checks the edge cases the jobs depend on: text before a language is chosen, the timing of scene
 * activation, each level button's target, ignored or too few inputs, timers and objects that
 * remove themselves. Every case runs in a fresh folder through Play and reads the screens printed
 * by "show".
 */
using Xunit;

/// <summary>The rules and branches that the jobs rest on, played through the example.</summary>
public class RuleTests
{
    [Fact]
    public void TextsStayAsAuthoredUntilChosenAndTheChoiceHoldsInTheNextScene()
    {
        var screens = Play.Fresh("show", "tap StoryDil En", Play.ToLevelTwo, "show");
        // Before a language is chosen, a text still holds its field name, as Wire set it.
        Assert.Contains("StoryDil.TextAA [Text] \"TextAA\"", screens[0]);
        // The language chosen on the menu is saved, so LevelTwo's texts come up in English without
        // choosing again.
        Assert.Contains("TwoDil.Behind [Text] \"BEHIND YOU\"", screens[1]);
    }

    [Fact]
    public void SceneIsLetInOnlyOnceTheScreenIsOpaque()
    {
        // At 0.7 s the new scene has not been let in yet; by 0.9 s it has, while the loading
        // screen is still there.
        var screens = Play.Fresh("tap LevelAtlama Play", "wait 0.7", "show", "wait 0.2", "show");
        Assert.Contains("StoryDil [StoryDil]", screens[0]);
        Assert.DoesNotContain("TwoDil", screens[0]);
        Assert.Contains("TwoDil [TwoDil]", screens[1]);
        Assert.Contains("LoadingEkrani [", screens[1]);
    }

    [Fact]
    public void EachButtonReachesItsOwnScene()
    {
        var screens = Play.Fresh(Play.ToLevelThree, "show", "tap LevelAtlama PlayThree", "wait 2", "show",
            "tap LevelAtlama LevelFour", "wait 2", "show", Play.ToLevelTwo, "tap LevelAtlama PlayMenu", "wait 2", "show");
        Assert.Contains("ThreeDil [ThreeDil]", screens[0]);
        Assert.Contains("FourDil [FourDil]", screens[1]);
        Assert.Contains("MenuStart [MenuStart]", screens[2]);
        Assert.Contains("MenuStart [MenuStart]", screens[3]);
    }

    [Fact]
    public void BoxIsIgnoredAndTooFewTapsEndInTheDeadScreen()
    {
        // Box is untagged, so entering with it leaves the player free; nine taps fall one short of
        // the 10 set as basmasigereken, and "wait 5" matches sonsure 5.
        var screens = Play.Fresh(Play.ToLevelTwo, "enter GhostOne Box", "show", "enter GhostOne", Play.Taps(9), "wait 5", "show");
        Assert.Contains("Player [BoxCollider, FP_Controller, FP_CameraLook, HayaletRaycast]", screens[0]);
        Assert.DoesNotContain("GhostOne.hayalet", screens[0]);
        Assert.Contains("GhostOne.DeadScreen []", screens[1]);
        Assert.Contains("Player [BoxCollider, FP_Controller (off), FP_CameraLook (off), HayaletRaycast]", screens[1]);
    }

    [Fact]
    public void CryingGhostStaysUntilTheDespawnerTimeIsUp()
    {
        // The first 9 seconds pass while the despawner is off and do not count; it removes the
        // ghost between 9.5 and 10.5 seconds after the enter.
        var screens = Play.Fresh(Play.ToLevelThree, "wait 9", "enter GhostCry", "wait 9.5", "show", "wait 1", "show");
        Assert.Contains("GhostCry [GhostCry", screens[0]);
        Assert.DoesNotContain("GhostCry [", screens[1]);
    }

    [Fact]
    public void ZoneThatRemovesItselfFiresOnce()
    {
        var screen = Play.Fresh(Play.ToLevelTwo, "enter Sandalyeler", "enter Sandalyeler", "show")[0];
        // The second enter fails because the first one removed the zone object, so the error line
        // starts the screen.
        Assert.StartsWith("can't follow 'enter Sandalyeler': no such object: Sandalyeler", screen);
        Assert.Contains("Sandalyeler.Sandalye []", screen);
    }

    [Fact]
    public void GhostStaysHiddenBeyondTenUnitsOrBehindTheBox()
    {
        // At z 4 the ghost is 11 units away; then the box is moved to z 10, between the player at
        // z 6 and the ghost at z 15.
        var screens = Play.Fresh(Play.ToLevelTwo, "move Player 0 0 4", "show", "move Box 0 0 10", "move Player 0 0 6", "show");
        Assert.DoesNotContain("HayaletRaycast.Ghost", screens[0]);
        Assert.DoesNotContain("HayaletRaycast.Ghost", screens[1]);
    }
}
