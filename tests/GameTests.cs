using System;
using System.IO;
using System.Linq;
using Xunit;

public class GameTests
{
    const string Interstitial = "Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID";
    const string Banner = "Banner YOUR_BANNER_AD_UNIT_ID SmartBanner at Bottom";
    /// <summary>
    /// One full interstitial cycle, in the order expected: the loaded ad is shown, destroyed, and a
    /// new one is requested.
    /// </summary>
    static readonly string[] shownAndRequested = { $"{Interstitial} shown", $"{Interstitial} destroyed", $"{Interstitial} loaded" };
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        // Console.SetOut is process-wide, so each test instance points it at its own writer before
        // anything prints.
        Console.SetOut(output);
    }

    string[] Run(Action call)
    {
        // Clearing first drops whatever LoadScene or earlier calls printed.
        output.GetStringBuilder().Clear();
        call();
        // RemoveEmptyEntries removes the empty element left after the final newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void StartUpClearsTheShaderCacheAndRequestsBothAds()
    {
        Assert.Equal(new[] { "ClearShaderCache", "ClearShaderCache", $"{Interstitial} loaded", $"{Banner} loaded" },
            Run(() => Program.LoadScene()));
    }

    [Fact]
    public void ShowBannerShowsTheBanner()
    {
        var (ads, _) = Program.LoadScene();
        Assert.Equal(new[] { $"{Banner} shown" }, Run(ads.ShowBanner));
    }

    [Fact]
    public void ShowFullAdsShowsOnEveryThirdCallFromTheFirst()
    {
        var (ads, _) = Program.LoadScene();
        // Seven calls give three cycles, on calls 1, 4 and 7.
        Assert.Equal(Enumerable.Repeat(shownAndRequested, 3).SelectMany(lines => lines),
            Run(() => { for (int call = 0; call < 7; call++) ads.ShowFullAds(); }));
    }

    [Fact]
    public void ShowFullAdsTakeShowsOnEveryTenthCallOnItsOwnCount()
    {
        var (ads, _) = Program.LoadScene();
        // These two ShowFullAds calls must not shift ShowFullAdsTake's count: of the next eleven
        // calls, only calls 1 and 11 show, giving two cycles.
        ads.ShowFullAds();
        ads.ShowFullAds();
        Assert.Equal(shownAndRequested.Concat(shownAndRequested),
            Run(() => { for (int call = 0; call < 11; call++) ads.ShowFullAdsTake(); }));
    }

    [Fact]
    public void GoChapitreMovesTheMenuOutAndBackToMainMenuBringsItBack()
    {
        var (_, ui) = Program.LoadScene();
        // Only the first eight names in Program.animated are expected, in that order.
        Assert.Equal(Program.animated.Take(8).Select(name => $"{name}: go = True"), Run(ui.GoChapitre));
        Assert.Equal(Program.animated.Take(8).Select(name => $"{name}: go = False"), Run(ui.BackToMainMenu));
    }

    [Theory]
    [InlineData("GoInstruction", "CloseInstruction", "InstPanel", "fermer")]
    [InlineData("GoMusic", "CloseMusic", "MusicPanel", "fermerMusic")]
    public void PanelsOpenAndCloseWithTheirCloseButton(string open, string close, string panel, string closeButton)
    {
        var (_, ui) = Program.LoadScene();
        // The methods are looked up by name so that one theory covers both panels. The panel's
        // line comes before its close button's.
        Assert.Equal(new[] { $"{panel}: go = True", $"{closeButton}: go = True" },
            Run(() => typeof(UIManagerScript).GetMethod(open).Invoke(ui, null)));
        Assert.Equal(new[] { $"{panel}: go = False", $"{closeButton}: go = False" },
            Run(() => typeof(UIManagerScript).GetMethod(close).Invoke(ui, null)));
    }

    [Fact]
    public void OpenMethodsOpenTheMusiciansPages()
    {
        var (_, ui) = Program.LoadScene();
        Assert.Equal(new[]
        {
            "OpenURL https://www.youtube.com/watch?v=EXAMPLE_VIDEO",
            "OpenURL https://www.facebook.com/examplemusician",
            "OpenURL https://soundcloud.com/examplemusician",
            "OpenURL https://twitter.com/examplemusicianlive",
        }, Run(() => { ui.OpenHeroRadio(); ui.OpenFb(); ui.OpenSoundCloud(); ui.OpenTwitter(); }));
    }
}
