using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Play;

public class GameTests
{
    private const string FirstFact = "80% of the water on the ISS is recycled.";
    private const string SecondFact = "Food waste in a landfill creates methane gas.";

    [Theory]
    [InlineData("StartGame", 3, "Gotomenu")]
    [InlineData("TutorialStart", 2, "MenuGo")]
    [InlineData("StartBackstory", 1, "Menu")]
    [InlineData("ChangelogStart", 4, "Gotothemenu")]
    [InlineData("StartInformation", 5, "GotothemenuE")]
    public void MenuButtonsOpenTheirScreenAndComeBack(string open, int screen, string back)
    {
        Load(0);
        // On the main menu no script has the back method, so Click finds none, returns false and
        // the scene stays at 0.
        Assert.False(Program.Click(back));
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);

        Assert.True(Program.Click(open));
        Assert.Equal(screen, SceneManager.GetActiveScene().buildIndex);
        Assert.True(Program.Click(back));
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void QuitButtonEndsTheProgram()
    {
        var quit = false;
        System.Action ended = () => quit = true;
        Application.quitting += ended;
        Load(0);
        Program.Click("Quit");
        // The handler is removed after the click because Application.quitting is static and would
        // otherwise keep it for every later test.
        Application.quitting -= ended;
        Assert.True(quit);
    }

    [Theory]
    [InlineData("w", 0, 1)]
    [InlineData("a", -1, 0)]
    [InlineData("s", 0, -1)]
    [InlineData("d", 1, 0)]
    public void CameraMovesWithItsKeysAndZStopsIt(string key, int x, int z)
    {
        Load(3);
        var rig = Find("CameraRig").transform;
        var start = rig.position;
        // Ten frames with the key held move the rig; only the sign of the change is checked, so
        // the distance may vary.
        Frames(10, key);
        Assert.Equal(x, System.Math.Sign(rig.position.x - start.x));
        Assert.Equal(z, System.Math.Sign(rig.position.z - start.z));

        // One frame with Z held must stop the rig completely: ten more frames without keys leave
        // the position exactly equal, with no drift.
        Frames(1, "z");
        var stopped = rig.position;
        Frames(10);
        Assert.Equal(stopped, rig.position);
    }

    [Fact]
    public void FundsGrowOneAFrameAndAPurchaseTakes1000()
    {
        Load(3);
        Frames(999);
        Assert.Equal("999", Text("Money"));
        Frames(1, "r");
        // The 1000th frame brings funds to 1000 so that R can buy; after one more frame, 1001
        // frames less 1000 leave 1.
        Frames(1);
        Assert.Equal("1", Text("Money"));
    }

    [Fact]
    public void UpgradesRaiseTheirLevelWhenFundsAllowUpToFive()
    {
        Load(3);
        Frames(1, "r");
        // A press on the first frame, when funds are 1, buys nothing, so the level stays at 1 and
        // funds reach 2 after the next frame.
        Frames(1);
        Assert.Equal("1", Text("WasteLevelTxt"));
        Assert.Equal("2", Text("Money"));

        Buy("r");
        Assert.Equal("2", Text("WasteLevelTxt"));
        Buy("t");
        Assert.Equal("2", Text("PowerLevelTxt"));
        Buy("y");
        Assert.Equal("2", Text("FoodLevelTxt"));

        Buy("rrr");
        Assert.Equal("5", Text("WasteLevelTxt"));
        Frames(1000);
        var funds = int.Parse(Text("Money"));
        // A press at level 5 takes no funds: the two frames add exactly 2.
        Frames(1, "r");
        Frames(1);
        Assert.Equal("5", Text("WasteLevelTxt"));
        Assert.Equal((funds + 2).ToString(), Text("Money"));
    }

    [Theory]
    [InlineData("t", "r", "WasteLevelTxt")]
    [InlineData("y", "r", "WasteLevelTxt")]
    [InlineData("r", "t", "PowerLevelTxt")]
    [InlineData("y", "t", "PowerLevelTxt")]
    [InlineData("r", "y", "FoodLevelTxt")]
    [InlineData("t", "y", "FoodLevelTxt")]
    public void LevelLabelsGetTheRefundOfAnotherUpgradeAtItsCap(string capped, string key, string label)
    {
        Load(3);
        // Four buys leave funds at 4 (4004 frames less 4000). After 999 more frames and the capped
        // press there are about 1004, so the other key can raise its level to 2 only if that press
        // at the cap leaves the funds whole.
        Buy(string.Concat(System.Linq.Enumerable.Repeat(capped, 4)));
        Frames(999);
        Frames(1, capped);
        Frames(1, key);
        Assert.Equal("2", Text(label));
    }

    [Theory]
    [InlineData("r", "t")]
    [InlineData("t", "y")]
    public void KeysHeldTogetherWithFundsForOneBuyTheFirstOfRTY(string first, string second)
    {
        Load(3);
        Frames(1000);
        // With funds for one buy, R, T and Y are tried in that order, so only the first of the two
        // keys gets its part moved and its label raised to 2; the other stays at 1.
        Frames(1, first, second);
        foreach (var (key, part, label) in new[] { ("r", "waste", "WasteLevelTxt"), ("t", "energy", "PowerLevelTxt"), ("y", "food", "FoodLevelTxt") })
        {
            var script = (dynamic)Find(part + "2").GetComponent<MonoBehaviour>();
            Assert.Equal(key == first, script.newpos.Equals(script.transform.position));
            Assert.Equal(key == first ? "2" : "1", Text(label));
        }
    }

    [Fact]
    public void ETogglesWorkOnTheHouseWhichMovementNeedsToBuy()
    {
        Load(3);
        var movement = (Movement)Find("Movement").GetComponent<MonoBehaviour>();
        Buy("r");
        Assert.Equal(1, movement.wastelevel);
        // E held for three frames counts as a single press, so workingonhouse turns on once and is
        // not flipped back; wastelevel here reads 1 after the first buy, while the waste label
        // reads 2.
        Frames(3, "e");
        Assert.True(movement.workingonhouse);
        Buy("r");
        Assert.Equal(2, movement.wastelevel);
        Frames(1);
        Frames(1, "e");
        Assert.False(movement.workingonhouse);
    }

    [Fact]
    public void UpgradeLabelNamesEachAddedItemAndFClearsIt()
    {
        Load(3);
        var items = new[]
        {
            ("r", new[] { "Recycling Bin", "Compost Bin", "Water Capture System", "Composter For Plants" }),
            ("t", new[] { "Solar Pannel", "Solar Thermal", "Geothermal Energy", "Energy Capture Storage" }),
            ("y", new[] { "Growing Pots", "Garden", "Green Growing Wall", "Greenhouse" }),
        };
        foreach (var (key, names) in items)
        {
            foreach (var name in names)
            {
                // Each buy's label names the item just added, four per key in level order.
                Buy(key);
                Assert.Equal("Added " + name, Text("UpgradeTxt"));
            }
        }

        Frames(1, "f");
        Assert.Equal("", Text("UpgradeTxt"));
    }

    [Fact]
    public void HousePartsMoveWhenTheirLevelIsReached()
    {
        Load(3);
        foreach (var (key, part) in new[] { ("r", "waste"), ("t", "energy"), ("y", "food") })
        {
            for (var level = 2; level <= 5; level++)
            {
                Buy(key);
                for (var n = 2; n <= 5; n++)
                {
                    var script = (dynamic)Find(part + n).GetComponent<MonoBehaviour>();
                    // After the buy that reaches a level, parts 2 up to that level stand at newpos
                    // and the higher ones are still below ground.
                    Assert.Equal(n <= level, script.newpos.Equals(script.transform.position));
                }
            }
        }
    }

    [Fact]
    public void BuildingIndicatorShowsBuildingWhileABuildingKeyIsHeld()
    {
        Load(3);
        foreach (var key in new[] { "r", "t", "y", "c" })
        {
            // An empty frame shows Not Building, and a frame with R, T, Y or C held shows
            // Building, so the label follows the keys frame by frame.
            Frames(1);
            Assert.Equal("Not Building", Text("BuildingTxt"));
            Frames(1, key);
            Assert.Equal("Building", Text("BuildingTxt"));
        }
    }

    [Fact]
    public void ScoreGrowsWithLevelsLosesTwentyEvery5000FramesAndShows1000WithTheCommunity()
    {
        Load(3);
        foreach (var score in new[] { "5", "15", "30", "50" })
        {
            // Waste levels 2 to 5 add 5, 10, 15 and 20, giving 5, 15, 30 and 50.
            Buy("r");
            Assert.Equal(score, Text("SustainabilityLevelTxt"));
        }

        // Frame 5001 takes 20 off, and the R past level 5 adds no second 20.
        Buy("r");
        Assert.Equal("30", Text("SustainabilityLevelTxt"));
        // The five buys took 5005 frames. These 5001 cross frame 10000 and take 20 (30 to 10); the
        // next 5001 cross 15000 and show 0, not -10.
        Frames(5001);
        Assert.Equal("10", Text("SustainabilityLevelTxt"));
        Frames(5001);
        Assert.Equal("0", Text("SustainabilityLevelTxt"));

        Buy("ttttyyyy");
        Frames(1, "c");
        Assert.Equal("1000", Text("SustainabilityLevelTxt"));
    }

    [Fact]
    public void TipsComeEvery5000FramesAndEClearsThem()
    {
        Load(3);
        Frames(5000);
        Assert.Equal("", Text("SustainabilityProblemsTxt"));
        Frames(1);
        Assert.StartsWith("Oh no! You bought non-sustainable products", Text("SustainabilityProblemsTxt"));
        Frames(5000);
        Assert.StartsWith("Oh no! You bought non-sustainable products", Text("SustainabilityProblemsTxt"));
        Frames(1);
        Assert.StartsWith("Oh no! You used a non-sustainable vehicle", Text("SustainabilityProblemsTxt"));
        Frames(1, "e");
        Assert.Equal("", Text("SustainabilityProblemsTxt"));
    }

    [Fact]
    public void LightBrightensWithTheScoreAndTheCommunity()
    {
        Load(3);
        var light = Find("Light").GetComponent<Light>();
        Buy("rr");
        // Intensity moves with the score in steps of 0.5: it is still 0.5 after two R buys and
        // reaches 1 after the third.
        Assert.Equal(0.5f, light.intensity);
        Buy("r");
        Assert.Equal(1f, light.intensity);
        Buy("rtt");
        Assert.Equal(1f, light.intensity);
        Buy("t");
        Assert.Equal(1.5f, light.intensity);

        Buy("tyyyy");
        // With every level at 5, the extra frames add funds before C, and the community lifts
        // intensity to 2.
        Frames(10000);
        Frames(1, "c");
        Assert.Equal(2f, light.intensity);
    }

    [Fact]
    public void TutorialGuidesThroughEachStep()
    {
        Load(3);
        // One frame runs Start and the first Update, which put up the welcome text.
        Frames(1);
        Assert.StartsWith("Welcome to Eco Skylines!", Text("TutorialTxt"));
        Buy("r");
        Assert.StartsWith("Nice job, You just added your first innovation!", Text("TutorialTxt"));
        Buy("rrtttyyy");
        Assert.StartsWith("Great job! Your house is almost fully upgraded.", Text("TutorialTxt"));
        Buy("rty");
        Assert.StartsWith("Great job!", Text("TutorialTxt"));
        Frames(10000);
        Assert.Equal("Now you meet all criteria to create a community, press C when you are ready.", Text("TutorialTxt"));
        Frames(1, "c");
        Assert.Equal("", Text("TutorialTxt"));
    }

    [Fact]
    public void EachQShowsTheNextFactAndWrapsToTheFirst()
    {
        Load(3);
        // Q held for three frames is one press and shows the first fact; every later press comes
        // after an empty frame.
        Frames(3, "q");
        Assert.Equal(FirstFact, Text("FactText111"));
        Frames(1);
        Frames(1, "q");
        Assert.Equal(SecondFact, Text("FactText111"));
        for (var press = 0; press < 24; press++)
        {
            Frames(1);
            Frames(1, "q");
        }

        // Press 26 shows the last fact and press 27 wraps to the first, so the test expects 26
        // facts.
        Assert.StartsWith("Climate scientists say that sand shortages", Text("FactText111"));
        Frames(1);
        Frames(1, "q");
        Assert.Equal(FirstFact, Text("FactText111"));
        Frames(1);
        Frames(1, "q");
        Assert.Equal(SecondFact, Text("FactText111"));
    }

    [Fact]
    public void CommunityNeedsEveryLevelAtFiveAndTheFunds()
    {
        Load(3);
        var community = (CommunityScript)Find("CommunityScript").GetComponent<MonoBehaviour>();
        var start = community.transform.position;
        // Funds alone are not enough: C buys nothing, funds reach 10002 after two more frames with
        // nothing taken, the community part stays below ground and no text appears.
        Frames(10000);
        Frames(1, "c");
        Frames(1);
        Assert.Equal("10002", Text("Money"));
        Assert.Equal(start, community.transform.position);
        Assert.Equal("", Text("CompleteText"));

        // Y and C together buy the last level first, then the community.
        Buy("rrrrttttyyy");
        // The eleven buys net 13 (11011 frames less 11000), and these frames bring the funds to
        // about 21013 before the frame with Y and C.
        Frames(11000);
        Frames(1, "y", "c");
        Assert.Equal(community.newpos, community.transform.position);
        Assert.StartsWith("Congrats! You have made a Eco-Friendly community", Text("CompleteText"));
        // H clears the congratulations text.
        Frames(1, "h");
        Assert.Equal("", Text("CompleteText"));
    }

    [Fact]
    public void HTogglesThePanel()
    {
        Load(3);
        var panel = Find("Panel");
        Frames(1);
        // H turns the panel off; the empty frame before the next H makes that a new press, which
        // turns the panel back on.
        Frames(1, "h");
        Assert.False(panel.activeSelf);
        Frames(1);
        Frames(1, "h");
        Assert.True(panel.activeSelf);
    }
}
