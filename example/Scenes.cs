using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene in code when the stand-in engine loads it, as the scene files would, with
/// their Inspector fields set. Build order: 0 main menu, 1 backstory, 2 tutorial, 3 the game,
/// 4 changelog, 5 information.
/// </summary>
public static class Scenes
{
    public static void Build(Scene scene)
    {
        // An index outside 0 to 5 builds nothing and leaves the loaded scene empty.
        switch (scene.buildIndex)
        {
            case 0:
                Add<PLAYSCRIPT>();
                Add<Tutorialscript>();
                Add<BackstoryScript>();
                Add<Changelogscript>();
                Add<InformationScript>();
                Add<ExitScript>();
                break;
            case 1:
                Add<MenuScript>();
                break;
            case 2:
                Add<Menuscript2>();
                break;
            case 3:
                BuildGame();
                break;
            case 4:
                Add<MenuScript4>();
                break;
            case 5:
                Add<MenuScript5>();
                break;
        }
    }

    private static void BuildGame()
    {
        Add<MenuScript3>();
        // Add creates the script's own object, and Label makes a second object that holds the
        // Text, named after the field it fills; Label("Money", "0") is what the tests'
        // Text("Money") reads, starting at 0.
        Add<MoneyTxt>().Money = Label("Money", "0");
        Add<WasteTextScr>().WasteLevelTxt = Label("WasteLevelTxt", "1");
        Add<PowerLevelTxtScr>().PowerLevelTxt = Label("PowerLevelTxt", "1");
        Add<FoodLevelTxtScr>().FoodLevelTxt = Label("FoodLevelTxt", "1");
        Add<UpgradeTxtScr>().UpgradeTxt = Label("UpgradeTxt", "");
        Add<BuildingScript>().BuildingTxt = Label("BuildingTxt", "");
        Add<SustainabilityLevel>().SustainabilityLevelTxt = Label("SustainabilityLevelTxt", "0");
        Add<SustainabilityProblemsScript>().SustainabilityProblemsTxt = Label("SustainabilityProblemsTxt", "");
        Add<Tutorial>().TutorialTxt = Label("TutorialTxt", "");
        Add<FactTxtScript>().FactText111 = Label("FactText111", "");
        Add<CompleteScript>().CompleteText = Label("CompleteText", "");

        var rig = new GameObject("CameraRig");
        rig.transform.position = new Vector3(0, 10, -10);
        // The Rigidbody sits on the rig itself, so each physics step of the frame moves the same
        // transform that tf points to; its drag starts at 0.
        var camera = rig.AddComponent<CameraBlockMovement>();
        camera.rb = rig.AddComponent<Rigidbody>();
        camera.tf = rig.transform;

        var light = new GameObject("Light").AddComponent<Light>();
        // The light starts at 0.5, the value the tests expect before the score raises it.
        light.intensity = 0.5f;
        Add<Lightlevel>().lt = light;

        // Each house part waits below ground until its level is reached.
        Part<waste2>(0, 0).newpos = Built(0, 0);
        // Waste parts line up along x 0 to 3 at z 0, energy at z 2, food at z 4 and the community
        // at x -20; newpos keeps the same x and z at y 0, so a part counts as built once its
        // position equals newpos.
        Part<waste3>(1, 0).newpos = Built(1, 0);
        Part<waste4>(2, 0).newpos = Built(2, 0);
        Part<waste5>(3, 0).newpos = Built(3, 0);
        Part<energy2>(0, 2).newpos = Built(0, 2);
        Part<energy3>(1, 2).newpos = Built(1, 2);
        Part<energy4>(2, 2).newpos = Built(2, 2);
        Part<energy5>(3, 2).newpos = Built(3, 2);
        Part<food2>(0, 4).newpos = Built(0, 4);
        Part<food3>(1, 4).newpos = Built(1, 4);
        Part<food4>(2, 4).newpos = Built(2, 4);
        Part<food5>(3, 4).newpos = Built(3, 4);
        Part<CommunityScript>(-20, 0).newpos = Built(-20, 0);

        // The engine's serializer fills private [SerializeField] fields too.
        var panel = new GameObject("Panel");
        // GetField looks the field up by the name _go; if no field has that name it gives null and
        // SetValue throws, so renaming the field in ToggleGameObjectEnable means changing this
        // string too.
        typeof(ToggleGameObjectEnable).GetField("_go", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(Add<ToggleGameObjectEnable>(), panel);

        // Movement and wasteUIScript are made last, so each frame their scripts run after all the
        // others.
        Add<Movement>();
        Add<wasteUIScript>();
    }

    private static T Add<T>() where T : Component, new()
    {
        // The object takes the type's name, so Play.Find("Movement") reaches it; Find uses Single,
        // so two objects of one type in the same scene would make it throw.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    private static Text Label(string name, string text)
    {
        var label = new GameObject(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    private static T Part<T>(float x, float z) where T : Component, new()
    {
        var part = Add<T>();
        // y -10 puts the part below ground until its script moves it to newpos.
        part.transform.position = new Vector3(x, -10, z);
        return part;
    }

    private static Vector3 Built(float x, float z)
    {
        return new Vector3(x, 0, z);
    }
}
