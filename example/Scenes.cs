using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's three scenes as Unity would load them: their objects, their scripts and the
/// scripts' inspector values.
/// </summary>
public static class Scenes
{
    /// <summary>Objects that scripts name and that are inactive when a scene starts.</summary>
    static readonly string[] Hidden = { "ExitPannel", "Loading", "WellDone", "LevelcompParticle", "Man1", "DummyMan1", "points", "BrakeCollision", "voice", "MapCamera", "T1" };
    static readonly string[] HiddenNumbered = { "cars", "Pause", "Setting", "cam" };
    /// <summary>Fields that name the player's car under another name.</summary>
    static readonly string[] PlayerCar = { "car1", "SuzukiBrake" };
    /// <summary>One place on the 1280x800 layout for each Rect field name, the same in every scene.</summary>
    static readonly Dictionary<string, Rect> places = new Dictionary<string, Rect>();
    static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);

    /// <summary>Hands the scene builder to the engine and loads the first scene.</summary>
    public static void Start(string scene)
    {
        Engine.SceneBuilder = Build;
        Engine.Load(scene);
    }

    public static GameObject Get(string name)
    {
        GameObject found;
        if (objects.TryGetValue(name, out found)) return found;
        found = new GameObject(name);
        found.SetActive(!Hidden.Contains(name) && !HiddenNumbered.Any(n => name.StartsWith(n) && int.TryParse(name.Substring(n.Length), out _)));
        return objects[name] = found;
    }

    public static Rect Place(string name)
    {
        Rect place;
        if (places.TryGetValue(name, out place)) return place;
        int i = places.Count;
        return places[name] = new Rect(i % 12 * 105 + 5, i / 12 * 50 + 5, 100, 45);
    }

    static T Script<T>(string name, bool active = true) where T : MonoBehaviour, new()
    {
        GameObject holder = Get(name);
        holder.SetActive(active);
        return holder.AddComponent<T>();
    }

    static void Build(string scene)
    {
        Console.WriteLine("scene: " + scene);
        objects.Clear();
        if (scene == "Loading")
        {
            Script<Loading>("LoadingScreen");
            Script<Loading_Dot_Animation>("Dot").transform.localPosition = new Vector3(183, 0, 0);
        }
        else if (scene == "MainMenu")
        {
            Script<MainMenuCode>("MainMenu");
        }
        else if (scene == "Environments")
        {
            BuildLevel();
        }
        foreach (MonoBehaviour script in Engine.Objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()))
            Inspect(script);
    }

    static void BuildLevel()
    {
        GameObject car = Get("Suzuki");
        car.tag = "Player";
        car.AddComponent<RCCCarControllerV2>();
        car.AddComponent<Collider>();
        foreach (string name in PlayerCar) objects[name] = car;

        Script<LevelSelection>("Camera1");
        Script<SelectionCode>("SelectionCode");
        Script<leveComplete>("Finish");
        Script<TrafficGameover>("TrafficCar");
        Script<GameOverWater>("Water");
        Script<RemainingTime>("rem").Seconds = 90;
        Get("rem").AddComponent<GUIText>();
        Script<Setting>("Setting");
        Script<SettingGame>("SettingPannel", false);
        Script<ManActive>("ActiveCode");
        Script<horn>("HornButton");
        Script<F1>("Checkpoint");
        Script<FalseF1>("StartUp");
        Script<fake>("Wheel");
        Get("tyreFL").transform.rotation = new Quaternion(0, 0.3826834f, 0, 0.9238795f);
        Script<t1>("StartUp");
        Script<TrafficOnOFF>("StartUp");
        Script<TrafficPaths>("TrafficPaths").nodes = new[] { Node(0, 0), Node(0, 10), Node(5, 20) };
        Script<transformPosition>("MovingCar");
        MarkerScript marker = Script<MarkerScript>("Marker");
        marker.objectScript.surfaceOpacity = 0.5f;
        GameObject surface = Get("Surface");
        surface.transform.parent = marker.transform;
        surface.AddComponent<MeshRenderer>();
        surface.AddComponent<SurfaceScript>();
    }

    static Transform Node(float x, float z)
    {
        Transform node = new GameObject("node").transform;
        node.position = new Vector3(x, 0, z);
        return node;
    }

    /// <summary>Fills a script's empty inspector fields: objects by name, places, styles and clips.</summary>
    static void Inspect(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null)
                field.SetValue(script, Get(field.Name));
            else if (field.FieldType == typeof(Rect))
                field.SetValue(script, Place(field.Name));
            else if (field.FieldType == typeof(GUIStyle))
                field.SetValue(script, new GUIStyle { name = field.Name });
            else if (field.FieldType == typeof(AudioClip))
                field.SetValue(script, new AudioClip { name = field.Name });
        }
    }
}
