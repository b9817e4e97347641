/*
 * Register maps build indices to builder methods, and Player.LoadScene runs the matching builder
 * after clearing the old scene, so each builder starts from a world that holds only kept objects.
 * Builders make objects through Obj and then dress them. Sprite attaches a tk2dSprite whose
 * collection holds the given names, and Button wires a tk2dButton to send a message, with an
 * optional value, to a script's object. Common adds the camera, sounds, particles and NextBtn that
 * most scenes share. Names and parent links matter because the scripts look objects up by name,
 * and Find returns the first match in creation order, so a kept object wins over a newer one of
 * the same name.
 */
using UnityEngine;

/// <summary>
/// Builds each scene in code, as the Unity scenes hold it: only the objects, components and button
/// messages that the scripts look up. Art is a blank placeholder: a sprite is its list of names.
/// </summary>
public static class Scenes
{
    static readonly string[] Colours = { "Green", "Blue", "Pink", "Yellow" };
    static readonly string[] TyreSprites = { "Tyre1", "Tyre2", "Tyre3", "Tyre4", "Tyre5", "Tyre6" };

    public static void Register()
    {
        // Keys are build indices, not play order. Registering the same index again replaces the
        // earlier builder, because Player stores builders by key.
        Player.Register(0, Menu);
        Player.Register(3, StoryBoardScene);
        Player.Register(1, Assembly);
        Player.Register(2, TyresScene);
        Player.Register(5, PaintScene);
        Player.Register(4, Drive);
        Player.Register(6, FinalScene);
    }

    static void Menu()
    {
        Camera();
        // The menu root starts at y 10, and Logo's coroutine later moves it to the origin. Its
        // children move with it because their local positions are zero.
        GameObject menu = Obj("MainMenu", null, 0, 10);
        menu.AddComponent<MainMenu>();
        Sprite(Obj("Title", menu));
        Button(Sprite(Obj("Play", menu)), menu, "play");
        Button(Sprite(Obj("Rate", menu)), menu, "rate");
        Sprite(Obj("Hand", menu));
        Sprite(Obj("Light", menu)).AddComponent<BlinkEffect>();
        Sprite(Obj("LogoObject")).AddComponent<Logo>();
        GameObject sound = Obj("BgSound");
        // The background sound is playing from the moment it is built, before any frame runs.
        sound.AddComponent<AudioSource>().Play();
        sound.AddComponent<BgSoundController>();
    }

    static void StoryBoardScene()
    {
        GameObject board = Obj("StoryBoard");
        board.AddComponent<StoryBoard>();
        // Each piece waits where the crane stops for it.
        Button(Sprite(Obj("Part1", board, -3.89f, 0.33f)), board, "part1B");
        Button(Sprite(Obj("Part2", board, 0f, 0.33f)), board, "part2B");
        Button(Sprite(Obj("Part3", board, -7.08f, 0.1873098f)), board, "part3B");
        // The crane is a root object at x -11.83. The eight tyres below it are at its local
        // origin, so they sit on the crane and travel with it.
        GameObject crane = Sprite(Obj("Crane", null, -11.83f, 0.33f));
        for (int i = 1; i <= 8; i++) Sprite(Obj("Tyre" + i, crane));
        Common(board, false);
    }

    static void Assembly()
    {
        GameObject assemble = Obj("Assemble");
        Assemble script = assemble.AddComponent<Assemble>();
        // Parts places each view root at the given x and y 0.88, with every listed part at that
        // root's origin. The script gets the three roots through its Side, Front and Back fields.
        script.Side = Parts("Side", -10f, "Door", "Seat", "Stearing", "Seats", "SideMirror1", "SideMirror2", "SideMirror3",
            "SideMirror4", "SideMirror5", "SideMirror6", "Bottom", "Light1", "Light2", "SideM", "SideNet");
        script.Front = Parts("Front", 7.81f, "FrontMirror1", "FrontMirror2", "FrontLight1", "FrontLight2", "FrontPart1",
            "FrontPart2", "Battry", "Pipe", "Box", "NumberPlate");
        // Drag swaps the placed engine to this second sprite.
        Sprite(Obj("Engine", script.Front), "Engine", "front part (10)");
        // FrontGrill sits under the Front root, but its button sends bonnetOpen to the Assemble
        // object.
        Button(Sprite(Obj("FrontGrill", script.Front)), assemble, "bonnetOpen");
        script.Back = Parts("Back", 15.38f, "BackLight1", "BackLight2", "BackMirror1", "BackMirror2", "BackGlass");
        Sprite(Obj("Picker"), "Machine 1", "Machine 2");
        Sprite(Obj("Arrow"));
        GameObject welding = Sprite(Obj("Welding"));
        welding.AddComponent<AudioSource>();
        // Flare sits under Welding, and Sparks and Smoke sit under Flare, so the scene has three
        // separate particle systems.
        GameObject flare = Obj("Flare", welding);
        flare.AddComponent<ParticleSystem>();
        Obj("Sparks", flare).AddComponent<ParticleSystem>();
        Obj("Smoke", flare).AddComponent<ParticleSystem>();
        foreach (string tool in new[] { "Hammer", "Wranch", "Drill" }) Sprite(Obj(tool)).AddComponent<AudioSource>();
        Sprite(Obj("Tube"));
        Common(assemble, true);
    }

    static void TyresScene()
    {
        GameObject tyres = Obj("Tyres");
        tyres.AddComponent<Tyres>();
        Sprite(Obj("Arrow"));
        Button(Sprite(Obj("TyreBtn")), tyres, "shop");
        // Each button passes its number 1 to 6 as the message value, so TyreSelect receives which
        // tyre was picked.
        for (int i = 1; i <= 6; i++) Button(Sprite(Obj("Tyre" + i)), tyres, "TyreSelect", i);
        // Both shown tyres hold all six tyre sprites, so either one can switch to whichever tyre
        // is chosen.
        Sprite(Obj("Tyre1S"), TyreSprites);
        Sprite(Obj("Tyre2S"), TyreSprites);
        Common(tyres, true);
    }

    static void PaintScene()
    {
        GameObject paint = Obj("Paint");
        paint.AddComponent<Paint>();
        GameObject bus = Sprite(Obj("BusD"));
        Sprite(Obj("Bus", bus), Colours);
        Sprite(Obj("Tyre1", bus));
        Sprite(Obj("Tyre2", bus));
        GameObject box = Sprite(Obj("Box"));
        GameObject pipe = Sprite(Obj("Pipe"));
        // Each pass builds one of each kind. BusN under Box sends clrs with N, WheelN under Pipe
        // sends wheel with N, and PN under Pipe is a particle system.
        for (int i = 1; i <= 4; i++)
        {
            Button(Sprite(Obj("Bus" + i, box)), paint, "clrs", i);
            Button(Sprite(Obj("Wheel" + i, pipe)), paint, "wheel", i);
            Obj("P" + i, pipe).AddComponent<ParticleSystem>();
        }
        Common(paint, false);
    }

    static void Drive()
    {
        // The root named Bus only carries the script. The painted body is the Bus1 sprite under
        // Container, which holds the four colour names.
        GameObject bus = Obj("Bus");
        bus.AddComponent<Bus>();
        GameObject container = Sprite(Obj("Container"));
        Sprite(Obj("Bus1", container), Colours);
        Sprite(Obj("Tyre1", container), TyreSprites);
        Sprite(Obj("Tyre2", container), TyreSprites);
        for (int i = 1; i <= 6; i++) Sprite(Obj("ContainerTyre" + i, container));
        Common(bus, false);
    }

    static void FinalScene()
    {
        GameObject final = Obj("Final");
        final.AddComponent<Final>();
        Button(Sprite(Obj("Home")), final, "home");
        Button(Sprite(Obj("Replay")), final, "replay");
        Button(Sprite(Obj("Rate")), final, "rate");
        // The final scene does not call Common, so it has its own camera and a smaller set of
        // sounds, and no NextBtn, Task1 or Task2.
        Camera();
        Sounds("BackTask1", "BackTask2", "FrontTask1", "FrontTask2");
        Obj("TaskP").AddComponent<ParticleSystem>();
    }

    /// <summary>The camera, the task sounds and particles, and NextBtn sending nextScene to the script.</summary>
    static void Common(GameObject script, bool dragSounds)
    {
        Camera();
        Sounds("Task1", "Task2", "BackTask1", "BackTask2", "FrontTask1", "FrontTask2");
        // Only Assembly and TyresScene pass true, so only those scenes have the four drag sounds.
        if (dragSounds) Sounds("DragUp1", "DragUp2", "DragDown1", "DragDown2");
        Obj("TaskP").AddComponent<ParticleSystem>();
        // NextBtn is a root at y -10. Button returns the same object, so ButtonEffect lands beside
        // the tk2dButton that sends nextScene.
        Button(Sprite(Obj("NextBtn", null, 0, -10)), script, "nextScene").AddComponent<ButtonEffect>();
    }

    static GameObject Parts(string view, float x, params string[] parts)
    {
        GameObject parent = Obj(view, null, x, 0.88f);
        foreach (string part in parts) Sprite(Obj(part, parent));
        return parent;
    }

    /// <summary>
    /// The camera sits at the origin, so a press maps world (0, 0) to the centre of the screen.
    /// </summary>
    static void Camera() { Obj("tk2dCamera").AddComponent<UnityEngine.Camera>(); }

    static void Sounds(params string[] names)
    {
        foreach (string name in names) Obj(name).AddComponent<AudioSource>();
    }

    static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        GameObject go = new GameObject(name);
        // Parenting happens before the position is set, so x and y end up relative to the parent.
        // For example, a part given (-3.89, 0.33) under a root at the origin lands at world
        // (-3.89, 0.33).
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>A sprite whose collection is the given names, or the object's own name.</summary>
    static GameObject Sprite(GameObject go, params string[] names)
    {
        // With no names given, the collection is just the object's own name, so
        // Sprite(Obj("Arrow")) holds only "Arrow".
        go.AddComponent<tk2dSprite>().Collection = new tk2dSpriteCollectionData(names.Length > 0 ? names : new[] { go.name });
        return go;
    }

    static GameObject Button(GameObject go, GameObject target, string message, object value = null)
    {
        tk2dButton button = go.AddComponent<tk2dButton>();
        button.targetObject = target;
        button.TouchDown = message;
        // Buttons built without a value keep null here.
        button.messageValue = value;
        return go;
    }
}
