// The start: does the Unity engine's part for the scripts in src/, on the stand-in in stubs/.
// It builds the level-select screen and the stairs as a scene load would, sends Awake, Start and
// OnTriggerEnter2D, and prints what the screen and the stairs show. Arguments KEY=N are saved
// progress; every other argument is the tag of an object that enters the stairs.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        Save(args);
        var screen = LoadLevelSelect();
        for (int level = 1; level <= 15; level++)
        {
            var padlock = level == 1 ? "none" : Field<Image>(screen, "imglock" + (level - 1)).enabled ? "shown" : "hidden";
            var stars = "";
            for (int star = 3 * level - 2; star <= 3 * level; star++)
                stars += Field<Image>(screen, "star" + star).sprite == screen.starOn ? " on" : " off";
            Console.WriteLine($"level {level}: button {(Field<Button>(screen, "btn" + level).enabled ? "enabled" : "disabled")}, padlock {padlock}, stars{stars}");
        }

        var triggers = LoadStairs();
        foreach (var tag in args)
        {
            if (tag.Contains('=')) continue;
            foreach (var trigger in triggers)
            {
                Enter(trigger, tag);
                Console.WriteLine($"{tag} enters {trigger.name}: {Stairs("StairAnms")}; {Stairs("StairAnms3")}");
            }
        }
    }

    /// <summary>Saves every KEY=N argument to PlayerPrefs; the others are left alone.</summary>
    public static void Save(string[] args)
    {
        foreach (var arg in args)
        {
            var pair = arg.Split('=');
            if (pair.Length == 2) PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
        }
    }

    /// <summary>Every public field wired to a component on its own object, then Awake, then Start.</summary>
    public static butoncontrols LoadLevelSelect()
    {
        var screen = new GameObject("LevelSelect").AddComponent<butoncontrols>();
        foreach (var field in typeof(butoncontrols).GetFields())
            field.SetValue(screen, field.FieldType == typeof(Sprite) ? new Sprite() : new GameObject(field.Name).AddComponent(field.FieldType));
        screen.gameObject.SendMessage("Awake");
        screen.gameObject.SendMessage("Start");
        return screen;
    }

    public static T Field<T>(butoncontrols screen, string name) => (T)typeof(butoncontrols).GetField(name).GetValue(screen);

    /// <summary>Both stairs, each with its Animator and a disabled Collider2D, and their two triggers, sent Start.</summary>
    public static GameObject[] LoadStairs()
    {
        foreach (var (name, stairs) in new[] { ("StairAnms", typeof(stairContrl)), ("StairAnms3", typeof(StairControlthree)) })
        {
            var stairsObject = new GameObject(name);
            stairsObject.AddComponent(stairs);
            stairsObject.AddComponent<Animator>();
            stairsObject.AddComponent<Collider2D>().enabled = false;
        }
        var triggers = new[] { new GameObject("StairTrigger"), new GameObject("StairTrigger3") };
        triggers[0].AddComponent<CharachEnterStair>();
        triggers[1].AddComponent<CharachEnterStairThree>();
        foreach (var trigger in triggers) trigger.SendMessage("Start");
        return triggers;
    }

    /// <summary>An object with this tag and a Collider2D enters the trigger.</summary>
    public static void Enter(GameObject trigger, string tag)
    {
        var entering = new GameObject(tag) { tag = tag };
        trigger.SendMessage("OnTriggerEnter2D", entering.AddComponent<Collider2D>());
    }

    static string Stairs(string name)
    {
        var stairs = GameObject.Find(name);
        return $"{name} stairs {stairs.GetComponent<Animator>().GetBool("stairs")}, collider {(stairs.GetComponent<Collider2D>().enabled ? "enabled" : "disabled")}";
    }
}
