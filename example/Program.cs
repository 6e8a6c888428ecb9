using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: starts at the main menu and reads one command a line, a button's
/// method name to click it, or an optional frame count and the keys held, one letter a key.
/// </summary>
public static class Program
{
    private static bool quit;

    public static void Main()
    {
        SceneManager.sceneLoaded += Scenes.Build;
        Application.quitting += () => quit = true;
        SceneManager.LoadScene(0);
        Show();
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            Run(line.Trim());
            if (!quit)
            {
                Show();
            }
        }
    }

    /// <summary>
    /// The scripts' own public methods: the buttons' clicks.
    /// </summary>
    private static readonly string[] Buttons = typeof(PLAYSCRIPT).Assembly.GetTypes()
        .SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        .Select(m => m.Name).ToArray();

    private static void Run(string line)
    {
        if (Buttons.Contains(line))
        {
            if (!Click(line))
            {
                Console.WriteLine($"Scene {SceneManager.GetActiveScene().buildIndex} has no button {line}");
            }

            return;
        }

        var command = Regex.Match(line, @"^(\d*)\s*([a-zA-Z]*)$");
        if (!command.Success)
        {
            Console.WriteLine($"Not a command: {line}");
            return;
        }

        var frames = command.Groups[1].Length > 0 ? int.Parse(command.Groups[1].Value) : 1;
        var keys = command.Groups[2].Value.ToLowerInvariant().Select(k => k.ToString()).ToArray();
        for (var i = 0; i < frames; i++)
        {
            Engine.RunFrame(keys);
        }
    }

    /// <summary>
    /// Clicks the button of the active scene that has the method; false when none has it.
    /// </summary>
    public static bool Click(string method)
    {
        foreach (var item in SceneManager.GetActiveScene().GetRootGameObjects())
        {
            var button = item.GetComponent<MonoBehaviour>();
            var click = button?.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
            if (click != null)
            {
                click.Invoke(button, null);
                return true;
            }
        }

        return false;
    }

    private static void Show()
    {
        var scene = SceneManager.GetActiveScene();
        Console.WriteLine($"Scene {scene.buildIndex}");
        foreach (var item in scene.GetRootGameObjects())
        {
            var text = item.GetComponent<Text>();
            var light = item.GetComponent<Light>();
            Console.WriteLine($"  {item.name} {item.transform.position}"
                + (text != null ? $" text \"{text.text}\"" : "")
                + (light != null ? $" intensity {light.intensity}" : "")
                + (item.activeSelf ? "" : " inactive"));
        }
    }
}
