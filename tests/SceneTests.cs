using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in's PlayerPrefs and objects are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests
{
    static readonly string[] StarKeys =
    {
        "highscoreonestar", "highscoretwostar", "highscorethreestar", "highscorefourstar", "highscoresixstar",
        "highscoresevenstar", "highscoreeightstar", "highscoreninestar", "highscoreelevenstar", "highscoretwelvestar",
        "highscorethirteenstar", "highscorefourteenstar", "highscoresixteenstar", "highscoreseventeenstar", "highscoreeightteenstar",
    };

    [Theory]
    [InlineData("levelcont=3 highscoreonestar=2 highscoreeightteenstar=3", 4, 3, "1 2 43 44 45")]
    [InlineData("", 1, 0, "")]
    [InlineData("levelcont=15 highscoretwostar=4", 0, 0, "")]
    public void LevelSelectShowsWhatIsSaved(string saved, int buttonsEnabled, int padlocksHidden, string starsOn)
    {
        // PlayerPrefs is static, so values from earlier data rows would otherwise carry over.
        PlayerPrefs.DeleteAll();
        Program.Save(saved.Split(' '));
        var on = starsOn.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        AssertScreen(buttonsEnabled, padlocksHidden, star => on.Contains(star));
    }

    [Fact]
    public void EveryLevelAndStarCountLightsItsOwnGroup()
    {
        for (int levelcont = 0; levelcont <= 14; levelcont++)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("levelcont", levelcont);
            // Key k gets (k + levelcont) % 3 + 1 stars. With levelcont 0, key 0 gets 1 and key 1
            // gets 2; with levelcont 1, key 0 gets 2.
            for (int key = 0; key < StarKeys.Length; key++) PlayerPrefs.SetInt(StarKeys[key], (key + levelcont) % 3 + 1);
            // Star s is in group (s - 1) / 3 at place (s - 1) % 3, so it is on when its place is
            // below its group's count. For levelcont 0, star 1 is on, and stars 2 and 3 are off.
            AssertScreen(levelcont + 1, levelcont, star => (star - 1) % 3 < ((star - 1) / 3 + levelcont) % 3 + 1);
        }
    }

    static void AssertScreen(int buttonsEnabled, int padlocksHidden, Func<int, bool> starOn)
    {
        var screen = Program.LoadLevelSelect();
        for (int k = 1; k <= 15; k++) Assert.Equal(k <= buttonsEnabled, Program.Field<Button>(screen, "btn" + k).enabled);
        for (int k = 1; k <= 14; k++) Assert.Equal(k > padlocksHidden, Program.Field<Image>(screen, "imglock" + k).enabled);
        // Same compares references, against the Sprite objects that LoadLevelSelect put in starOn
        // and starOff.
        for (int k = 1; k <= 45; k++) Assert.Same(starOn(k) ? screen.starOn : screen.starOff, Program.Field<Image>(screen, "star" + k).sprite);
    }

    [Fact]
    public void OnlyThePlayerSwitchesTheStairsOfItsOwnTrigger()
    {
        var triggers = Program.LoadStairs();
        // Enemy entries come first, to show that they leave both stairs unchanged.
        Program.Enter(triggers[0], "Enemy");
        Program.Enter(triggers[1], "Enemy");
        AssertStairs("StairAnms", false);
        AssertStairs("StairAnms3", false);
        Program.Enter(triggers[0], "Player");
        AssertStairs("StairAnms", true);
        AssertStairs("StairAnms3", false);
        Program.Enter(triggers[1], "Player");
        AssertStairs("StairAnms3", true);
    }

    static void AssertStairs(string name, bool switched)
    {
        var stairs = GameObject.Find(name);
        Assert.Equal(switched, stairs.GetComponent<Animator>().GetBool("stairs"));
        Assert.Equal(switched, stairs.GetComponent<Collider2D>().enabled);
    }
}
