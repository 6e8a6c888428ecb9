using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts share the stand-in engine's static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads scenes with the start's own setup and runs frames as a player would.
/// </summary>
internal static class Play
{
    static Play()
    {
        SceneManager.sceneLoaded += Scenes.Build;
    }

    public static void Load(int buildIndex)
    {
        SceneManager.LoadScene(buildIndex);
    }

    public static void Frames(int count, params string[] keys)
    {
        for (var i = 0; i < count; i++)
        {
            Engine.RunFrame(keys);
        }
    }

    /// <summary>
    /// For each key: waits 1000 frames for the funds, then presses it for one frame.
    /// </summary>
    public static void Buy(string keys)
    {
        foreach (var key in keys)
        {
            Frames(1000);
            Frames(1, key.ToString());
        }
    }

    public static GameObject Find(string name)
    {
        return SceneManager.GetActiveScene().GetRootGameObjects().Single(o => o.name == name);
    }

    public static string Text(string name)
    {
        return Find(name).GetComponent<Text>().text;
    }
}
