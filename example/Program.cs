using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The start: plays Unity's part. Loads the "Loading" scene, then reads commands from standard input,
/// one a line: wait S, click NAME, press Script.Method [N], enter Script, set KEY N, show [NAME].
/// </summary>
public static class Program
{
    const float Frame = 1f / 30;

    public static void Main()
    {
        Scenes.Start("Loading");
        string line;
        while (!Engine.Quitting && (line = Console.ReadLine()) != null)
        {
            try { Run(line); }
            catch (Exception e) { Console.WriteLine(line + ": " + e.Message); }
        }
    }

    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        string arg = words.Length > 1 ? words[1] : null;
        switch (words[0])
        {
            case "wait":
                for (int i = (int)Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) * 30); i > 0 && !Engine.Quitting; i--)
                    Engine.Frame(Frame);
                break;
            case "click":
                Rect place = Scenes.Place(arg);
                Engine.Click(place.x + place.width / 2, place.y + place.height / 2);
                Engine.Frame(Frame);
                break;
            case "press":
                string[] call = arg.Split('.');
                Engine.Frame(Frame, () => Press(call[0], call[1], words.Skip(2).Select(w => (object)int.Parse(w)).ToArray()));
                break;
            case "enter":
                Engine.Frame(Frame, () => Engine.Trigger(Holder(arg).gameObject, Scenes.Get("Suzuki").GetComponent<Collider>()));
                break;
            case "set":
                PlayerPrefs.SetInt(arg, int.Parse(words[2]));
                break;
            case "show":
                GameObject shown = arg == null ? null : Engine.Objects.FirstOrDefault(o => o.name == arg);
                if (arg == null) ShowScene(); else if (shown == null) Console.WriteLine("no object " + arg); else ShowObject(shown);
                break;
            default:
                Console.WriteLine("commands: wait S, click NAME, press Script.Method [N], enter Script, set KEY N, show [NAME]");
                break;
        }
    }

    /// <summary>The scene's script of that type name.</summary>
    static MonoBehaviour Holder(string script)
    {
        return Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).First(b => b.GetType().Name == script);
    }

    /// <summary>What a UI button does: calls a script's public method, with the button's argument if it has one.</summary>
    static void Press(string script, string method, object[] args)
    {
        MonoBehaviour target = Holder(script);
        try
        {
            object result = target.GetType().GetMethod(method).Invoke(target, args);
            if (result != null) Console.WriteLine(script + "." + method + ": " + result);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    static void ShowScene()
    {
        Console.WriteLine("scene: " + Application.loadedLevelName);
        Console.WriteLine("drawn: " + string.Join(", ", Engine.Drawn));
        Console.WriteLine("active: " + string.Join(", ", Engine.Objects.Where(o => o.activeSelf).Select(o => o.name).Distinct()));
        Console.WriteLine("prefs: " + string.Join(", ", Engine.Prefs.Select(p => p.Key + "=" + p.Value)));
        Console.WriteLine("volume: " + AudioListener.volume + ", timeScale: " + Time.timeScale);
    }

    static void ShowObject(GameObject shown)
    {
        Console.WriteLine(shown.name + ": " + (shown.activeSelf ? "active" : "inactive") + ", position " + shown.transform.position + ", rotation " + shown.transform.rotation);
        foreach (Component component in shown.GetComponents<Component>().Where(c => !(c is Transform)))
        {
            Console.WriteLine("  " + component.GetType().Name);
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = field.GetValue(component);
                Material material = value as Material;
                Console.WriteLine("    " + field.Name + " = " + (material != null ? material.name + " " + material.color : value));
            }
        }
    }
}
