/*
 * Plays the assembly scene (build index 1) through Play's typed commands and checks what dragging
 * parts and tools does. The first test walks Chain in order: it runs frames until the named object
 * exists and carries a Drag, drags it to the given point, and takes the Drag's removal as proof
 * the piece was placed. A "click" entry instead waits for FrontGrill's button to be enabled and
 * presses it. The second test drops Door outside its box and watches its drag events.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class AssemblyTests
{
    /// <summary>Each part or tool in the order the picker delivers it, with a point inside its box.</summary>
    static readonly string[] Chain =
    {
        "Door 3.9 -0.4", "Welding 3.9 -0.4", "Seat 3.9 -0.4", "Hammer 3.9 -0.4", "Stearing 3.9 -0.4", "Hammer 3.9 -0.4",
        "Wranch 0 -0.5", "SideMirror1 3.9 0", "SideMirror2 2.9 0", "SideMirror3 2.0 -0.5", "SideMirror4 0.6 0",
        "SideMirror5 -1.0 0", "SideMirror6 -2.3 -0.5", "Welding 0.9 -1.5", "Light1 4.4 -1.5", "Light2 -3.0 -1.4",
        "Drill -3.0 -1.4", "SideM 4.3 0.7", "Drill 4.3 0.7", "SideNet 1.1 -1.7", "Welding 1.1 -1.7",
        "FrontMirror1 9.2 0", "FrontMirror2 6.3 0", "Drill 9.2 0", "FrontLight1 8.8 -1.6", "FrontLight2 6.8 -1.6",
        "Drill 8.8 -1.6", "FrontGrill 7.7 -1.2", "Hammer 7.7 -1.2", "click",
        "Engine 7.7 -1.0", "Hammer 7.7 -1.0", "Battry 7.7 -1.0", "Hammer 7.7 -1.0", "Pipe 7.7 -1.0", "Box 7.7 -1.0",
        "Hammer 7.7 -1.0", "click", "NumberPlate 7.7 -1.5", "Hammer 7.7 -1.0",
        "BackLight1 14.0 -1.1", "BackLight2 16.6 -1.0", "Drill 14.0 -1.1", "BackMirror1 16.8 0.6",
        "BackMirror2 13.9 0.5", "Drill 13.9 0.5", "BackGlass 15.3 0.2",
    };

    [Fact]
    public void WholePartAndToolChainEndsWithNextToTyres()
    {
        Play.Start(1);
        foreach (string step in Chain)
        {
            string[] words = step.Split(' ');
            if (words[0] == "click")
            {
                Play.Until(() => GameObject.Find("FrontGrill").GetComponent<tk2dButton>().enabled);
                Play.Do("click FrontGrill");
                continue;
            }
            Play.Until(() => GameObject.Find(words[0]) != null && GameObject.Find(words[0]).GetComponent<Drag>() != null);
            // The numbers are parsed with the invariant culture, so "-0.4" reads the same on
            // machines whose culture uses a comma for decimals.
            Play.Drag(words[0], float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
            Assert.True(Play.Obj(words[0]).GetComponent<Drag>() == null, step + " was not placed");
        }
        // Exact float equality, so the wait ends only once NextBtn has come fully to rest at
        // 18.44, not while it is still moving there.
        Play.Until(() => Play.Obj("NextBtn").transform.position.x == 18.44f);
        Play.At(18.44, 0, "NextBtn");
        Assert.Equal("front part (10)", Play.Sprite("Engine").CurrentSpriteName);
        Play.Do("click NextBtn");
        Assert.Equal(2, Play.Scene);
    }

    [Fact]
    public void PartDroppedOutsideItsBoxGoesBackAndRaisesDragEvents()
    {
        Play.Start(1);
        Play.Until(() => GameObject.Find("Door").GetComponent<Drag>() != null);
        Drag drag = GameObject.Find("Door").GetComponent<Drag>();
        int down = 0, move = 0, up = 0, pressedOrder = 0;
        float arrowX = 0;
        // The handler records the sorting order and the arrow's x while the press is under way,
        // because both have changed again by the time the drag has ended: 60 and about 3.85 while
        // held, against 0 and about -3.84 afterwards.
        drag.ActionDownEvent += () =>
        {
            down++;
            pressedOrder = drag.GetComponent<tk2dSprite>().SortingOrder;
            arrowX = GameObject.Find("Arrow").transform.position.x;
        };
        drag.ActionMoveEvent += () => move++;
        drag.ActionUpEvent += () => up++;
        // The rest position is taken before the drag so that the door's return to it can be
        // checked to within 0.001.
        Vector3 rest = drag.transform.localPosition;
        Play.Drag("Door", 0, 2);
        Assert.Equal(rest.x, drag.transform.localPosition.x, 0.001);
        Assert.Equal(rest.y, drag.transform.localPosition.y, 0.001);
        Assert.Equal(0, drag.GetComponent<tk2dSprite>().SortingOrder);
        Assert.Equal(1, Play.Sprite("Arrow").color.a);
        Assert.Equal(-3.837606, Play.Obj("Arrow").transform.position.x, 0.01);
        Assert.Equal(-0.06935406, Play.Obj("Arrow").transform.position.y, 0.25);
        Assert.True(down == 1 && move > 0 && up == 1);
        Assert.Equal(60, pressedOrder);
        Assert.Equal(3.845576, arrowX, 0.01);
    }
}
