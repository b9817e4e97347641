using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the example's scenes through its own typed commands.</summary>
static class Play
{
    /// <summary>A fresh player and GameManager, then the scene loaded; returns what is printed.</summary>
    public static StringWriter Start(int scene, Action<GameManager> setUp = null)
    {
        Player.Reset();
        typeof(GameManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        if (setUp != null) setUp(GameManager.Instance);
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Scenes.Register();
        Player.LoadScene(scene);
        return output;
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands) Program.Execute(command);
    }

    public static void Drag(string name, float x, float y)
    {
        Do(string.Format(CultureInfo.InvariantCulture, "drag {0} {1} {2}", name, x, y));
    }

    public static GameObject Obj(string name) { return Player.FindAny(name); }

    public static tk2dSprite Sprite(string name) { return Obj(name).GetComponent<tk2dSprite>(); }

    public static int Scene { get { return SceneManager.GetActiveScene().buildIndex; } }

    /// <summary>Runs frames until the condition holds, at most that many seconds.</summary>
    public static void Until(Func<bool> done, float seconds = 30)
    {
        for (int i = 0; i < seconds / Player.FrameTime && !done(); i++) Player.Frame();
        Assert.True(done(), "timed out");
    }

    public static void At(double x, double y, string name)
    {
        Vector3 p = Obj(name).transform.position;
        Assert.Equal(x, p.x, 0.01);
        Assert.Equal(y, p.y, 0.01);
    }
}
