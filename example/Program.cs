// The start: it plays Unity's part. It loads the scene, wakes and starts the scripts as Unity
// does, then presses the buttons named on the command line, as their On Click would.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Only public instance methods declared on the script's own class count as buttons, so
    /// inherited members can never be pressed.
    /// </summary>
    const BindingFlags Pressable = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    /// <summary>
    /// Each name becomes a GameObject carrying an Animator; they are made before the managers so
    /// they are already in the scene when Awake and Start run.
    /// </summary>
    public static readonly string[] animated =
    {
        "play", "logo", "vsGrumpy", "vsFriend", "?", "Toggle_Sound_btn", "Toggle_Music_btn", "howto",
        "InstPanel", "fermer", "MusicPanel", "fermerMusic",
    };

    public static (AdmobManager ads, UIManagerScript ui) LoadScene()
    {
        foreach (string name in animated)
        {
            new GameObject(name).AddComponent<Animator>();
        }
        GameObject managers = new GameObject("Managers");
        AdmobManager ads = managers.AddComponent<AdmobManager>();
        UIManagerScript ui = managers.AddComponent<UIManagerScript>();
        // Awake runs before Start, as in Unity, and only on AdmobManager; both are non-public, so
        // they are reached by reflection.
        foreach (string message in new[] { "Awake", "Start" })
        {
            typeof(AdmobManager).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ads, null);
        }
        return (ads, ui);
    }

    public static void Main(string[] args)
    {
        var (ads, ui) = LoadScene();
        MonoBehaviour[] scripts = { ui, ads };
        foreach (string button in args)
        {
            // The UI script is searched first, so if both scripts declare a method with that name,
            // the UI's one is pressed.
            MonoBehaviour script = Array.Find(scripts, s => s.GetType().GetMethod(button, Pressable) != null);
            if (script == null)
            {
                // An unknown name is reported and the remaining arguments are still pressed in
                // order.
                Console.WriteLine($"No button calls {button}");
            }
            else
            {
                script.GetType().GetMethod(button, Pressable).Invoke(script, null);
            }
        }
    }
}
