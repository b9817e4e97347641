/*
 * Main registers every scene builder before loading scene 0, so that the load can find a builder
 * for index 0. After that, each input line goes to Execute. Execute turns a wait into whole
 * frames, and turns a click or drag into a press, any moves and a release, with one frame after
 * each. A show prints Describe's summary and runs no frame. Nothing is carried between lines
 * except the static state of Player and of the game's own singletons, so each command acts on
 * whatever scene the last frame left loaded.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: does the Unity player's part for this game. It loads scene 0, then reads one
/// command a line from standard input (wait S, click NAME, drag NAME X Y, show NAME) until the
/// input ends.
/// </summary>
public static class Program
{
    /// <summary>
    /// The drag path has this many steps, so a drag runs seven frames in all: one after the press,
    /// five moves, and one after the release.
    /// </summary>
    const int DragFrames = 5;

    public static void Main()
    {
        Scenes.Register();
        Player.LoadScene(0);
        string line;
        while ((line = Console.ReadLine()) != null) Execute(line);
    }

    public static void Execute(string line)
    {
        // RemoveEmptyEntries stops doubled or leading spaces from making empty words. A blank line
        // leaves no words and is skipped without a message.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        float seconds, x = 0, y = 0;
        // The invariant culture makes "0.5" parse the same in every locale. A wait with a bad
        // number is not run here; it falls through and is reported as unknown below.
        if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            Player.Run(seconds);
            return;
        }
        bool isDrag = words[0] == "drag" && words.Length == 4 && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(words[3], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
        // Only a four-word drag with two numbers, or a two-word click or show, gets past this
        // check. For example, "click" alone or "drag Part1 3" is reported as unknown.
        if (words.Length < 2 || !(isDrag || (words.Length == 2 && (words[0] == "click" || words[0] == "show"))))
        {
            Console.WriteLine("unknown command: " + line);
            return;
        }
        // Show uses FindAny so that an inactive object can still be described, while click and
        // drag need an active object, found through GameObject.Find.
        GameObject go = words[0] == "show" ? Player.FindAny(words[1]) : GameObject.Find(words[1]);
        if (go == null)
        {
            Console.WriteLine("no such active object: " + words[1]);
            return;
        }
        if (words[0] == "show")
        {
            Console.WriteLine(Describe(go));
            return;
        }
        Player.Press(go);
        // This frame lets Update and any coroutines react to the press before the mouse moves or
        // is released.
        Player.Frame();
        if (isDrag)
        {
            // The start point is read after the press frame, so if the press itself moved the
            // object, the drag starts from its new place.
            Vector3 from = go.transform.position;
            for (int i = 1; i <= DragFrames; i++)
            {
                // t goes 0.2, 0.4 and so on up to 1.0, so the last move lands exactly on (x, y).
                // For example, from x 0 to x 5 the steps are 1, 2, 3, 4, 5. z is always set to 0.
                float t = (float)i / DragFrames;
                Player.Move(go, new Vector3(from.x + (x - from.x) * t, from.y + (y - from.y) * t, 0));
                Player.Frame();
            }
        }
        Player.Release(go);
        Player.Frame();
    }

    /// <summary>One line of the object's state and of what it has.</summary>
    public static string Describe(GameObject go)
    {
        Transform t = go.transform;
        // Position is in world space, while the angle and scale are local. The 0.## format keeps
        // at most two decimals, so 1.2345 prints as 1.23 and 2.0 prints as 2.
        string text = string.Format(CultureInfo.InvariantCulture, "{0}: active {1}, position ({2:0.##}, {3:0.##}), z {4:0.##}, scale ({5:0.##}, {6:0.##})",
            go.name, go.activeInHierarchy, t.position.x, t.position.y, t.localRotation.eulerAngles.z, t.localScale.x, t.localScale.y);
        // Each part is added only when the object has that component, so a bare object prints just
        // the transform fields.
        tk2dSprite sprite = go.GetComponent<tk2dSprite>();
        if (sprite != null) text += string.Format(CultureInfo.InvariantCulture, ", sprite {0}, alpha {1:0.##}, order {2}", sprite.CurrentSpriteName, sprite.color.a, sprite.SortingOrder);
        tk2dButton button = go.GetComponent<tk2dButton>();
        if (button != null) text += ", button " + (button.enabled ? "on" : "off");
        AudioSource sound = go.GetComponent<AudioSource>();
        if (sound != null) text += ", sound " + (sound.isPlaying ? "playing" : "stopped");
        ParticleSystem particles = go.GetComponent<ParticleSystem>();
        if (particles != null)
        {
            Color c = particles.startColor;
            text += string.Format(CultureInfo.InvariantCulture, ", particles {0}, colour ({1:0.##}, {2:0.##}, {3:0.##}, {4:0.##})",
                particles.isPlaying ? "playing" : "stopped", c.r, c.g, c.b, c.a);
        }
        return text;
    }
}
