// A stand-in for the Unity engine and the game: its Main enters the scenes named on the
// command line, and the game starts with the focus lock set.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output in this stub, unlike Unity, which writes to its own console
        /// and log file.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

public class KSPAddon : Attribute
{
    public enum Startup
    {
        SpaceCentre,
        Flight
    }

    public Startup startup;

    /// <summary>
    /// Ignores once in this stub, unlike KSP, where true creates the addon only on the first load
    /// of its scene.
    /// </summary>
    public KSPAddon(Startup startup, bool once)
    {
        this.startup = startup;
    }
}

public class ResourceDisplay
{
    public static ResourceDisplay Instance = new ResourceDisplay();
    public bool shown;

    public void ShowResourceList(bool value)
    {
        shown = true;
    }
}

public static class PhysicsGlobals
{
    public static bool ThermalDataDisplay;
}

public static class InputLockManager
{
    public static HashSet<string> locks = new HashSet<string> { "applicationFocus" };

    public static bool GetControlLock(string id)
    {
        return locks.Contains(id);
    }

    public static void RemoveControlLock(string id)
    {
        locks.Remove(id);
    }
}

public static class Game
{
    public static void Main(string[] scenes)
    {
        foreach (string scene in scenes)
        {
            List<object> addons = new List<object>();
            foreach (Type type in typeof(Game).Assembly.GetTypes())
            {
                KSPAddon addon = type.GetCustomAttribute<KSPAddon>();
                if (addon?.startup.ToString() == scene)
                {
                    addons.Add(Activator.CreateInstance(type));
                }
            }
            for (int frame = 0; frame <= 5; frame++)
            {
                foreach (object addon in addons)
                {
                    addon.GetType().GetMethod(frame == 0 ? "Start" : "Update", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(addon, null);
                }
            }
        }
        Debug.Log($"Thermal data: {PhysicsGlobals.ThermalDataDisplay}, resource list: {ResourceDisplay.Instance.shown}");
    }
}
