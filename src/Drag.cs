/*
 * Lets the player drag a sprite with the mouse and, when it is dragged into a rectangle set for
 * its name, fixes it in a fitted spot and advances a scripted assembly sequence. Unity calls
 * OnMouseDown, OnMouseDrag and OnMouseUp in that order on the required BoxCollider. The press
 * records the offset between the object and the pointer. Each drag frame moves the object by that
 * offset and tests the drop rectangle. The release puts a part that has not snapped back at the
 * Pos and Sort saved in Start. The scene's build index picks the controller: 1 talks to the object
 * named Assemble, 2 to the object named Tyres. The GameObject's name picks the rectangle, arrow
 * point and step method. The reused tools named Hammer, Welding, Drill and Wranch also read
 * numbered GameManager.Instance flags to pick the current step, and a snap clears that flag. After
 * the scene work, each handler raises its matching public event.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

//explicitly guarantees that the object has a BoxCollider
//this is a scripted dependency
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
    #region Variables

    /// <summary>
    /// Raised last in OnMouseDown, after the scene-specific work for this press has run.
    /// Subscribers get no arguments, and the event stays null until someone adds a handler.
    /// </summary>
    public event System.Action ActionDownEvent;
    /// <summary>
    /// Raised at the end of every OnMouseDrag call. This includes the frame in which the part snaps
    /// and its Drag component is queued for destruction, so subscribers see one more move after a
    /// successful fit.
    /// </summary>
    public event System.Action ActionMoveEvent;
    /// <summary>
    /// Raised last in OnMouseUp. By then any unplaced part whose name matched has already been
    /// moved back to Pos and given its Sort order again.
    /// </summary>
    public event System.Action ActionUpEvent;

    /// <summary>
    /// Only its z is read. OnMouseDown and OnMouseDrag both pass it as the depth to
    /// ScreenToWorldPoint, so the grab offset and the dragged point are computed at the same camera
    /// depth and cancel out cleanly.
    /// </summary>
    private Vector3 _screenPoint;
    /// <summary>
    /// World-space difference between the object and the pointer at the moment of the press. Adding
    /// it back each drag frame keeps the grabbed spot under the pointer, rather than jumping the
    /// object's pivot onto it. Example: object at (2, 1) and press mapped to (1.5, 0.8) gives an
    /// offset of (0.5, 0.2).
    /// </summary>
    private Vector3 _offset;
    /// <summary>
    /// Local position captured in Start. OnMouseUp writes it back to transform.localPosition, so it
    /// is relative to the parent, not the world coordinates that the drag rectangles test.
    /// </summary>
    public Vector3 Pos;
    /// <summary>
    /// Sorting order captured in Start. OnMouseDown raises the sprite to 60 for matching names, and
    /// OnMouseUp puts this value back for parts that did not snap.
    /// </summary>
    public int Sort;

    #endregion
    #region Methods

    /// <summary>
    /// Runs once when the component first becomes active, so Pos and Sort record the scene's
    /// starting layout. Besides the required BoxCollider, the GameObject needs a tk2dSprite;
    /// without one, reading SortingOrder throws a null reference.
    /// </summary>
    public void Start()
    {
        //store the original position
        Pos = this.transform.localPosition;
        // Reads the tk2dSprite's own SortingOrder, the same property the mouse handlers later
        // raise to 60 and lower again.
        Sort = this.GetComponent<tk2dSprite>().SortingOrder;
    }

    /// <summary>
    /// Sent by Unity when the button goes down over this object's collider. The method first fixes
    /// the grab offset. Then, depending on the scene's build index, it tells the scene controller a
    /// press began, calls DownArrow with a point chosen by this object's name, and lifts the sprite
    /// to order 60 so it draws above the other parts while dragged. Finally it raises
    /// ActionDownEvent.
    /// </summary>
    void OnMouseDown()
    {
        //mouse position - the position of the sprite object this script is attached 
        _offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, _screenPoint.z));

        // Build index 1 is the assembly scene, driven by the object named Assemble.
        // GameObject.Find returns only an active object with exactly that name; if none exists,
        // each GetComponent call below throws a null reference.
        if (SceneManager.GetActiveScene().buildIndex == 1)
        {
            // Called on every press in this scene before any name is compared, so Assemble hears
            // about presses even on parts that match none of the blocks below.
            GameObject.Find("Assemble").GetComponent<Assemble>().Down();
            // The blocks below are separate ifs, not else-ifs. Each compares the exact GameObject
            // name and, for the reused tools, also a GameManager flag. So one press matches
            // several blocks only when several flags of the same tool are true together. Door's
            // point (3.845576, -0.03416102) lies inside the rectangle OnMouseDrag tests for Door:
            // x 3.10 to 4.83, y -1.72 to 0.91.
            if (transform.name == "Door")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.845576f, -0.03416102f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Welding is one object used in three steps, and welding1 selects the first. That step
            // shares Door's arrow point and Door's drop rectangle. OnMouseDrag clears welding1
            // when this step snaps, so later presses are handled by the welding2 or welding3 block
            // instead.
            if (transform.name == "Welding" && GameManager.Instance.welding1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.845576f, -0.03416102f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }            
            // Seat is handled like Door: the same arrow point, and the same drop rectangle in
            // OnMouseDrag.
            if (transform.name == "Seat")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.845576f, -0.03416102f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // The first and second hammer steps both use (3.56646, 0.4890719), which lies inside
            // Door's rectangle, and OnMouseDrag tests both against that rectangle. Only the
            // Hammer1 or Hammer2 flag tells the two steps apart.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.56646f, 0.4890719f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // The name comparison is exact and case-sensitive, so this string has to match the
            // scene object's name as written. It shares Door's arrow point.
            if (transform.name == "Stearing")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.845576f, -0.03416102f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Second hammer step; it matches the Hammer1 block except for the flag. If Hammer1 and
            // Hammer2 were both true, both blocks would run and DownArrow would be called twice
            // with the same point.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer2)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.56646f, 0.4890719f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Wranch's point (-2.242088, -0.2492079) is on the negative x side. It falls inside
            // its own rectangle in OnMouseDrag, x -2.89 to 3.25 and y -1.67 to 0.57, and wranch1
            // gates it like the other tools.
            if (transform.name == "Wranch" && GameManager.Instance.wranch1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-2.242088f, -0.2492079f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }            
            // Each SideMirror part has its own arrow point here and its own drop rectangle in
            // OnMouseDrag. On release, all six send the arrow to the same point, (-3.98, 0.43).
            if (transform.name == "SideMirror1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(3.8f, 0.76f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // SideMirror2's point (2.89, 0.66) falls inside its drop rectangle, x 2.445 to 3.299
            // and y -0.788 to 0.701.
            if (transform.name == "SideMirror2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(2.89f, 0.66f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // SideMirror3's point (2, 0.39) sits within its rectangle, x 1.53 to 2.57 and y -1.50
            // to 0.56.
            if (transform.name == "SideMirror3")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(2f, 0.39f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // SideMirror4's point (0.48, 0.65) lies just below its y limit of 0.67.
            if (transform.name == "SideMirror4")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(0.48f, 0.65f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // SideMirror5 uses the same y as SideMirror4 with x at -0.97, inside its x range of
            // -1.857 to -0.162.
            if (transform.name == "SideMirror5")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-0.97f, 0.65f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // SideMirror6 is the left-most slot; its point (-2.29, 0.43) is inside x -2.76 to
            // -1.85.
            if (transform.name == "SideMirror6")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-2.29f, 0.43f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Second welding step. The point (0.9635112, -1.510264) lies in the wide rectangle
            // OnMouseDrag uses for welding2: x -3.35 to 5.0, y -2.59 to -0.97.
            if (transform.name == "Welding" && GameManager.Instance.welding2)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(0.9635112f, -1.510264f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Light1's point (4.451996, -0.8789902) is inside its drop rectangle, x 3.57 to 5.17
            // and y -2.25 to -0.77.
            if (transform.name == "Light1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.451996f, -0.8789902f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Light2 and the first drill step share this arrow point. They also share the drop
            // rectangle, x -3.45 to -2.631 and y -1.95 to -0.849.
            if (transform.name == "Light2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-2.991571f, -0.5167124f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // First drill step, gated by drill1. Apart from the flag, it is the same as Light2's
            // press handling.
            if (transform.name == "Drill" && GameManager.Instance.drill1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-2.991571f, -0.5167124f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }            
            // SideM and the second drill step share the point (4.290961, 1.37) and the rectangle x
            // 3.59 to 5.04, y -0.26 to 1.61.
            if (transform.name == "SideM")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.290961f, 1.37f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Second drill step, gated by drill2, with SideM's arrow point.
            if (transform.name == "Drill" && GameManager.Instance.drill2)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.290961f, 1.37f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // SideNet and the third welding step share the point (1.1172, -1.055459) and the
            // rectangle x 0.002 to 2.126, y -2.105 to -1.31.
            if (transform.name == "SideNet")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(1.1172f, -1.055459f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Third welding step, gated by welding3, with SideNet's arrow point.
            if (transform.name == "Welding" && GameManager.Instance.welding3)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(1.1172f, -1.055459f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // From here on the front parts use points with x around 6 to 9.2. FrontMirror1 and the
            // third drill step share (9.13137, 0.8383642).
            if (transform.name == "FrontMirror1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(9.13137f, 0.8383642f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // FrontMirror2 has its own point, inside its rectangle x 5.73 to 6.92 and y -0.66 to
            // 0.9.
            if (transform.name == "FrontMirror2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(6.238345f, 0.7462539f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Third drill step, gated by drill3, pointing where FrontMirror1 does.
            if (transform.name == "Drill" && GameManager.Instance.drill3)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(9.13137f, 0.8383642f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // FrontLight1 and the fourth drill step share (8.674189, -1.015471) and the rectangle
            // x 8.14 to 9.49, y -2.23 to -1.04.
            if (transform.name == "FrontLight1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(8.674189f, -1.015471f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // FrontLight2 keeps FrontLight1's y and moves x to 6.8.
            if (transform.name == "FrontLight2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(6.8f, -1.015471f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Fourth drill step, gated by drill4, pointing where FrontLight1 does.
            if (transform.name == "Drill" && GameManager.Instance.drill4)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(8.674189f, -1.015471f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // FrontGrill and the third hammer step share (7.685323, -0.5716631). Both drop
            // rectangles span x 6.899 to 8.614 and y -1.584 to -0.823.
            if (transform.name == "FrontGrill")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.685323f, -0.5716631f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Third hammer step, gated by Hammer3, with FrontGrill's arrow point.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer3)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.685323f, -0.5716631f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Engine uses (7.697473, -0.3885193), and hammer steps four, five and six reuse this
            // same point.
            if (transform.name == "Engine")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.697473f, -0.3885193f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Fourth hammer step, gated by Hammer4, pointing where Engine does.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer4)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.697473f, -0.3885193f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Battry, Pipe and Box share (7.144005, -0.3503492). This point lies just under the
            // top edge, -0.35, of the rectangle they share with Engine.
            if (transform.name == "Battry")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.144005f, -0.3503492f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Fifth hammer step; it points at Engine's point rather than Battry's.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer5)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.697473f, -0.3885193f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Pipe is handled like Battry on press.
            if (transform.name == "Pipe")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.144005f, -0.3503492f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Box is handled like Battry and Pipe on press.
            if (transform.name == "Box")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.144005f, -0.3503492f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Sixth hammer step, gated by Hammer6, again using Engine's point.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer6)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.697473f, -0.3885193f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // NumberPlate and the seventh hammer step share (7.731723, -1.206369). That point
            // falls inside both NumberPlate's rectangle and the one Hammer7 is tested against.
            if (transform.name == "NumberPlate")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.731723f, -1.206369f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Seventh hammer step, gated by Hammer7.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer7)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(7.731723f, -1.206369f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // The rear parts use points with x around 13.9 to 16.6. BackLight1 and the fifth drill
            // step share (13.97913, -0.2587005).
            if (transform.name == "BackLight1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(13.97913f, -0.2587005f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // BackLight2 keeps BackLight1's y and moves x to 16.55.
            if (transform.name == "BackLight2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(16.55f, -0.2587005f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Fifth drill step, gated by drill5, pointing where BackLight1 does.
            if (transform.name == "Drill" && GameManager.Instance.drill5)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(13.97913f, -0.2587005f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // BackMirror1's point (16.62055, 1.178698) lies inside its rectangle, x 16.01 to 17.59
            // and y -0.24 to 1.55.
            if (transform.name == "BackMirror1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(16.62055f, 1.178698f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // BackMirror2's point (13.89909, 1.458026) is just under its y limit of 1.54.
            if (transform.name == "BackMirror2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(13.89909f, 1.458026f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Sixth drill step. Its point (13.95768, 1.270556) is close to BackMirror2's but not
            // equal, and its drop rectangle is slightly different too.
            if (transform.name == "Drill" && GameManager.Instance.drill6)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(13.95768f, 1.270556f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // BackGlass is the last part handled in this scene. Its point (15.19377, 0.8047687) is
            // inside x 13.80 to 16.94 and y -0.7 to 1.02.
            if (transform.name == "BackGlass")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(15.19377f, 0.8047687f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }            
        }
        
        // Build index 2 is the tyre scene, driven by the object named Tyres. Only Tyre1S and
        // Tyre2S are handled here, and Tyres.Down runs first on every press in this scene.
        if (SceneManager.GetActiveScene().buildIndex == 2)
        {
            GameObject.Find("Tyres").GetComponent<Tyres>().Down();
            // Before the drag, the ScaleBtnEffect component is destroyed and iTween.Stop halts
            // every tween still running on this object. The scale is then set to (1, 1, 1), so
            // whatever scale a tween had reached is replaced. OnMouseUp adds ScaleBtnEffect back
            // if the tyre was not placed.
            if (transform.name == "Tyre1S")
            {
                Destroy(gameObject.GetComponent<ScaleBtnEffect>());
                iTween.Stop(gameObject);
                gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tyres").GetComponent<Tyres>().DownArrow(-2.551098f, -1.216818f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
            // Same sequence as Tyre1S. The arrow y of -1.216818 is shared and x moves to 1.49,
            // inside Tyre2S's rectangle of x 0.43 to 2.59.
            if (transform.name == "Tyre2S")
            {
                Destroy(gameObject.GetComponent<ScaleBtnEffect>());
                iTween.Stop(gameObject);
                gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tyres").GetComponent<Tyres>().DownArrow(1.49f, -1.216818f);
                GetComponent<tk2dSprite>().SortingOrder = 60;
            }
        }

        // The event holds no delegate while nobody has subscribed, so it is checked for null
        // before Invoke.
        if (ActionDownEvent != null)
        {
            ActionDownEvent.Invoke();
        }
    }

    /// <summary>
    /// Sent by Unity every frame while the button stays down after a press on this collider. The
    /// object first follows the pointer. Then, in scene 1 or 2, its new world position is tested
    /// against the rectangle for its name, and a hit snaps the part and advances the sequence.
    /// Unity applies Destroy only after the current frame's update, so the rest of this method
    /// still runs in the snapping frame, including later blocks and ActionMoveEvent.
    /// </summary>
    void OnMouseDrag()
    {
        // Same depth as in OnMouseDown, so the stored offset stays valid.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, _screenPoint.z);
        // Example: with an offset of (0.5, 0.2) and the pointer now mapping to (3, 0), curPosition
        // is (3.5, -0.2).
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + _offset;
        // z is forced to 0 whatever the camera depth gives, so dragged parts stay on the z = 0
        // plane. The rectangle tests below read only x and y.
        gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, 0f);

        

        // The tests run on every drag frame in this scene, so a part snaps the moment its position
        // enters its rectangle, without waiting for the release.
        if (SceneManager.GetActiveScene().buildIndex == 1)
        {
            // Each block nests four strict comparisons: x above a minimum, y above a minimum, x
            // below a maximum, y below a maximum. A point exactly on an edge therefore does not
            // count. For Door, (4.0, -0.5) passes all four and snaps; (3.05, -0.5) fails the first
            // test and keeps following the pointer.
            if (transform.name == "Door")
            {
                if (gameObject.transform.position.x > 3.10f)
                {
                    if (gameObject.transform.position.y > -1.72f)
                    {
                        if (gameObject.transform.position.x < 4.83)
                        {
                            if (gameObject.transform.position.y < 0.91f)
                            {
                                // Removing this component stops the mouse handlers from running on
                                // this object, and removing the collider stops it being picked.
                                // Together they make the snap final. A later release then finds no
                                // Drag to move the part back to Pos.
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                // The object named Arrow is hidden by setting its tk2dSprite alpha
                                // to 0 rather than by deactivating it. That leaves it active, so
                                // GameObject.Find can still find it on the next press.
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // Door settles at order 5, replacing the 60 set on press. Seat and
                                // Stearing settle at 4, below it.
                                GetComponent<tk2dSprite>().SortingOrder = 5;
                                // The fitted spot is written as localPosition, relative to the
                                // parent, while the test above read world position.
                                gameObject.transform.localPosition = new Vector3(3.262358f, -1.375616f, 0f);
                                // Each scene-1 snap block calls exactly one Assemble method after
                                // placing the part; Door calls WeldingM.
                                GameObject.Find("Assemble").GetComponent<Assemble>().WeldingM();
                            }
                        }
                    }
                }
            }

            // First welding step. It tests Door's rectangle but only snaps while welding1 is true.
            // Like all tool blocks, it sets no sorting order, so the tool keeps the 60 it got on
            // press.
            if (transform.name == "Welding")
            {
                if (gameObject.transform.position.x > 3.10f)
                {
                    if (gameObject.transform.position.y > -1.72f)
                    {
                        if (gameObject.transform.position.x < 4.83)
                        {
                            if (gameObject.transform.position.y < 0.91f && GameManager.Instance.welding1)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(4.490154f, -0.4870864f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Welding1W();
                                // Clearing welding1 ends this step. The press and release handlers
                                // skip the welding1 blocks from now on, and the welding2 and
                                // welding3 flags decide which welding block applies.
                                GameManager.Instance.welding1 = false;
                            }
                        }
                    }
                }
            }

            // Seat uses Door's rectangle, settles at order 4 and calls Hammer1M.
            if (transform.name == "Seat")
            {
                if (gameObject.transform.position.x > 3.10f)
                {
                    if (gameObject.transform.position.y > -1.72f)
                    {
                        if (gameObject.transform.position.x < 4.83)
                        {
                            if (gameObject.transform.position.y < 0.91f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 4;
                                gameObject.transform.localPosition = new Vector3(3.013276f, -1.211807f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Hammer1M();
                            }
                        }
                    }
                }
            }

            // Hammer's first step, tested against Door's rectangle while Hammer1 is true. On
            // success it calls FirstHammerW.
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 3.10f)
                {
                    if (gameObject.transform.position.y > -1.72f)
                    {
                        if (gameObject.transform.position.x < 4.83)
                        {
                            if (gameObject.transform.position.y < 0.91f && GameManager.Instance.Hammer1)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(4.340095f, -0.1379949f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().FirstHammerW();
                                // Cleared before the Hammer2 block further down is checked in this
                                // same call. That block tests the same rectangle, so whether it
                                // also fires this frame depends only on the Hammer2 flag at that
                                // moment.
                                GameManager.Instance.Hammer1 = false;
                            }
                        }
                    }
                }
            }

            // Stearing also uses Door's rectangle and settles at order 4, then calls Hammer2M.
            if (transform.name == "Stearing")
            {
                if (gameObject.transform.position.x > 3.10f)
                {
                    if (gameObject.transform.position.y > -1.72f)
                    {
                        if (gameObject.transform.position.x < 4.83)
                        {
                            if (gameObject.transform.position.y < 0.91f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 4;
                                gameObject.transform.localPosition = new Vector3(3.638983f, -1.247245f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Hammer2M();
                            }
                        }
                    }
                }
            }

            // Second hammer step. Its test is identical to the first one, so only the Hammer2 flag
            // sets the two apart.
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 3.10f)
                {
                    if (gameObject.transform.position.y > -1.72f)
                    {
                        if (gameObject.transform.position.x < 4.83)
                        {
                            if (gameObject.transform.position.y < 0.91f && GameManager.Instance.Hammer2)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(4.864929f, 0.1857108f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().SecondHammerW();
                                GameManager.Instance.Hammer2 = false;
                            }
                        }
                    }
                }
            }

            // Wranch's rectangle is x -2.89 to 3.25 and y -1.67 to 0.57. It is wider than most,
            // and its press-time arrow point lies inside it.
            if (transform.name == "Wranch")
            {
                if (gameObject.transform.position.x > -2.89f)
                {
                    if (gameObject.transform.position.y > -1.67f)
                    {
                        if (gameObject.transform.position.x < 3.25f)
                        {
                            if (gameObject.transform.position.y < 0.57f && GameManager.Instance.wranch1)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(-2.599182f, -1.099639f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Wranch1W();
                                // Cleared so that the press, drag and release blocks for Wranch
                                // stop matching once it has been placed.
                                GameManager.Instance.wranch1 = false;
                            }
                        }
                    }
                }
            }

            // Each SideMirror slot has its own small rectangle and fitted spot. All six settle at
            // order 6, and each calls its own step, tube1w to tube6w.
            if (transform.name == "SideMirror1")
            {
                if (gameObject.transform.position.x > 3.20f)
                {
                    if (gameObject.transform.position.y > -0.77f)
                    {
                        if (gameObject.transform.position.x < 4.63)
                        {
                            if (gameObject.transform.position.y < 0.75f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 6;
                                gameObject.transform.localPosition = new Vector3(3.239135f, -0.9393278f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().tube1w();
                            }
                        }
                    }
                }
            }

            // SideMirror2: x 2.445 to 3.299 and y -0.788 to 0.701, fitted at (2.279132,
            // -0.8924896) and followed by tube2w.
            if (transform.name == "SideMirror2")
            {
                if (gameObject.transform.position.x > 2.445f)
                {
                    if (gameObject.transform.position.y > -0.788f)
                    {
                        if (gameObject.transform.position.x < 3.299)
                        {
                            if (gameObject.transform.position.y < 0.701f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 6;
                                gameObject.transform.localPosition = new Vector3(2.279132f, -0.8924896f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().tube2w();
                            }
                        }
                    }
                }
            }

            // SideMirror3 has the tallest SideMirror rectangle, with y reaching down to -1.50, and
            // settles lower, at y -1.379695.
            if (transform.name == "SideMirror3")
            {
                if (gameObject.transform.position.x > 1.53f)
                {
                    if (gameObject.transform.position.y > -1.50f)
                    {
                        if (gameObject.transform.position.x < 2.57)
                        {
                            if (gameObject.transform.position.y < 0.56f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 6;
                                gameObject.transform.localPosition = new Vector3(1.433164f, -1.379695f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().tube3w();
                            }
                        }
                    }
                }
            }

            // SideMirror4's rectangle starts just left of zero, at x -0.216, and it fits near x
            // 0.04.
            if (transform.name == "SideMirror4")
            {
                if (gameObject.transform.position.x > -0.216f)
                {
                    if (gameObject.transform.position.y > -0.782f)
                    {
                        if (gameObject.transform.position.x < 1.498)
                        {
                            if (gameObject.transform.position.y < 0.67f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 6;
                                gameObject.transform.localPosition = new Vector3(0.04263878f, -0.9120601f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().tube4w();
                            }
                        }
                    }
                }
            }

            // SideMirror5's rectangle lies entirely at negative x, from -1.857 to -0.162.
            if (transform.name == "SideMirror5")
            {
                if (gameObject.transform.position.x > -1.857f)
                {
                    if (gameObject.transform.position.y > -0.7f)
                    {
                        if (gameObject.transform.position.x < -0.162)
                        {
                            if (gameObject.transform.position.y < 0.687f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 6;
                                gameObject.transform.localPosition = new Vector3(-1.607738f, -0.8951125f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().tube5w();
                            }
                        }
                    }
                }
            }

            // SideMirror6 is the last slot and calls tube6w. Its fitted x of -2.907008 is left of
            // its rectangle's minimum of -2.76, a spot that is written directly and not tested.
            if (transform.name == "SideMirror6")
            {
                if (gameObject.transform.position.x > -2.76f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < -1.85)
                        {
                            if (gameObject.transform.position.y < 0.51f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 6;
                                gameObject.transform.localPosition = new Vector3(-2.907008f, -1.379647f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().tube6w();
                            }
                        }
                    }
                }
            }

            // Second welding step. Its rectangle spans x -3.35 to 5.0 and y -2.59 to -0.97, far
            // wider in x than those of the other two welding steps. The welding3 rectangle lies
            // wholly inside this one, so only the flags keep the two steps apart.
            if (transform.name == "Welding")
            {
                if (gameObject.transform.position.x > -3.35f)
                {
                    if (gameObject.transform.position.y > -2.59f)
                    {
                        if (gameObject.transform.position.x < 5.0f)
                        {
                            if (gameObject.transform.position.y < -0.97f && GameManager.Instance.welding2)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(4.480541f, -2.066354f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Welding2W();
                                // Once welding2 is cleared, a welding drag in the overlapping area
                                // can only match the welding3 block.
                                GameManager.Instance.welding2 = false;
                            }
                        }
                    }
                }
            }

            // Light1 settles at order 8, fits at (3.883275, -2.523986) and calls light2M.
            if (transform.name == "Light1")
            {
                if (gameObject.transform.position.x > 3.57f)
                {
                    if (gameObject.transform.position.y > -2.25f)
                    {
                        if (gameObject.transform.position.x < 5.17)
                        {
                            if (gameObject.transform.position.y < -0.77f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 8;
                                gameObject.transform.localPosition = new Vector3(3.883275f, -2.523986f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().light2M();
                            }
                        }
                    }
                }
            }

            // Light2 shares its rectangle with the first drill step. It settles at order 8 and
            // calls drill1M.
            if (transform.name == "Light2")
            {
                if (gameObject.transform.position.x > -3.45f)
                {
                    if (gameObject.transform.position.y > -1.95f)
                    {
                        if (gameObject.transform.position.x < -2.631)
                        {
                            if (gameObject.transform.position.y < -0.849f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 8;
                                gameObject.transform.localPosition = new Vector3(-3.560601f, -2.274217f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill1M();
                            }
                        }
                    }
                }
            }

            // First drill step, the same test as Light2 but gated by drill1. It fits at
            // (-2.997492, -1.479769).
            if (transform.name == "Drill")
            {
                if (gameObject.transform.position.x > -3.45f)
                {
                    if (gameObject.transform.position.y > -1.95f)
                    {
                        if (gameObject.transform.position.x < -2.631)
                        {
                            if (gameObject.transform.position.y < -0.849f && GameManager.Instance.drill1)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(-2.997492f, -1.479769f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill1W();
                                GameManager.Instance.drill1 = false;
                            }
                        }
                    }
                }
            }

            // SideM: x 3.59 to 5.04, y -0.26 to 1.61. It settles at order 8 and calls drill2M.
            if (transform.name == "SideM")
            {
                if (gameObject.transform.position.x > 3.59f)
                {
                    if (gameObject.transform.position.y > -0.26f)
                    {
                        if (gameObject.transform.position.x < 5.04)
                        {
                            if (gameObject.transform.position.y < 1.61f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 8;
                                gameObject.transform.localPosition = new Vector3(3.853903f, -0.4588146f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill2M();
                            }
                        }
                    }
                }
            }

            // Second drill step, SideM's rectangle gated by drill2, fitted at (3.98213,
            // 0.7108201).
            if (transform.name == "Drill")
            {
                if (gameObject.transform.position.x > 3.59f)
                {
                    if (gameObject.transform.position.y > -0.26f)
                    {
                        if (gameObject.transform.position.x < 5.04)
                        {
                            if (gameObject.transform.position.y < 1.61f && GameManager.Instance.drill2)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(3.98213f, 0.7108201f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill2W();
                                GameManager.Instance.drill2 = false;
                            }
                        }
                    }
                }
            }

            // SideNet: x 0.002 to 2.126, y -2.105 to -1.31. It settles at order 8 and calls
            // weld3M.
            if (transform.name == "SideNet")
            {
                if (gameObject.transform.position.x > 0.002f)
                {
                    if (gameObject.transform.position.y > -2.105f)
                    {
                        if (gameObject.transform.position.x < 2.126)
                        {
                            if (gameObject.transform.position.y < -1.31f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 8;
                                gameObject.transform.localPosition = new Vector3(0.4441821f, -2.585765f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().weld3M();
                            }
                        }
                    }
                }
            }

            // Third welding step, SideNet's rectangle gated by welding3. It is the last welding
            // block, so clearing welding3 leaves no welding block that can match.
            if (transform.name == "Welding")
            {
                if (gameObject.transform.position.x > 0.002f)
                {
                    if (gameObject.transform.position.y > -2.105f)
                    {
                        if (gameObject.transform.position.x < 2.126)
                        {
                            if (gameObject.transform.position.y < -1.31f && GameManager.Instance.welding3)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(2.057127f, -1.425072f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Welding3W();
                                GameManager.Instance.welding3 = false;
                            }
                        }
                    }
                }
            }

            // FrontMirror1 is tested around world x 9 but fitted at local x 1.385183. The fitted
            // value is relative to the parent, not world space. It settles at order 7 and calls
            // secondFrontMirrorM.
            if (transform.name == "FrontMirror1")
            {
                if (gameObject.transform.position.x > 8.642f)
                {
                    if (gameObject.transform.position.y > -0.634f)
                    {
                        if (gameObject.transform.position.x < 9.776)
                        {
                            if (gameObject.transform.position.y < 0.678f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(1.385183f, -0.93f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().secondFrontMirrorM();
                            }
                        }
                    }
                }
            }

            // FrontMirror2: x 5.73 to 6.92, y -0.66 to 0.9. It is fitted at local x -1.591 with
            // the same y as FrontMirror1, and calls drill3M.
            if (transform.name == "FrontMirror2")
            {
                if (gameObject.transform.position.x > 5.73f)
                {
                    if (gameObject.transform.position.y > -0.66f)
                    {
                        if (gameObject.transform.position.x < 6.92)
                        {
                            if (gameObject.transform.position.y < 0.9f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-1.591f, -0.93f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill3M();
                            }
                        }
                    }
                }
            }

            // Third drill step, FrontMirror1's rectangle gated by drill3, fitted at (9.100569,
            // -0.3463402).
            if (transform.name == "Drill")
            {
                if (gameObject.transform.position.x > 8.642f)
                {
                    if (gameObject.transform.position.y > -0.634f)
                    {
                        if (gameObject.transform.position.x < 9.776)
                        {
                            if (gameObject.transform.position.y < 0.678f && GameManager.Instance.drill3)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(9.100569f, -0.3463402f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill3W();
                                GameManager.Instance.drill3 = false;
                            }
                        }
                    }
                }
            }

            // FrontLight1: x 8.14 to 9.49, y -2.23 to -1.04. It settles at order 7 and calls
            // FrontLight2M.
            if (transform.name == "FrontLight1")
            {
                if (gameObject.transform.position.x > 8.14f)
                {
                    if (gameObject.transform.position.y > -2.23f)
                    {
                        if (gameObject.transform.position.x < 9.49)
                        {
                            if (gameObject.transform.position.y < -1.04f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(0.8997083f, -2.575f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().FrontLight2M();
                            }
                        }
                    }
                }
            }

            // FrontLight2: x 6.14 to 7.56, y -2.12 to -1.07. It settles at order 7 and calls
            // drill4M.
            if (transform.name == "FrontLight2")
            {
                if (gameObject.transform.position.x > 6.14f)
                {
                    if (gameObject.transform.position.y > -2.12f)
                    {
                        if (gameObject.transform.position.x < 7.56)
                        {
                            if (gameObject.transform.position.y < -1.07f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-1.097683f, -2.573568f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill4M();
                            }
                        }
                    }
                }
            }

            // Fourth drill step, FrontLight1's rectangle gated by drill4.
            if (transform.name == "Drill")
            {
                if (gameObject.transform.position.x > 8.14f)
                {
                    if (gameObject.transform.position.y > -2.23f)
                    {
                        if (gameObject.transform.position.x < 9.49)
                        {
                            if (gameObject.transform.position.y < -1.04f && GameManager.Instance.drill4)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(8.866478f, -1.674493f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill4W();
                                GameManager.Instance.drill4 = false;
                            }
                        }
                    }
                }
            }

            // FrontGrill removes only its Drag component and keeps its BoxCollider. The same holds
            // for Engine, Battry, Pipe, Box, NumberPlate, BackLight1, BackLight2, BackMirror1,
            // BackMirror2 and BackGlass. With Drag gone, none of the handlers here run for them
            // again. FrontGrill calls hammer3M.
            if (transform.name == "FrontGrill")
            {
                if (gameObject.transform.position.x > 6.899f)
                {
                    if (gameObject.transform.position.y > -1.584f)
                    {
                        if (gameObject.transform.position.x < 8.614)
                        {
                            if (gameObject.transform.position.y < -0.823f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-0.1249437f, -2.087f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().hammer3M();
                            }
                        }
                    }
                }
            }

            // Third hammer step, FrontGrill's rectangle gated by Hammer3, fitted at (8.488674,
            // -0.69).
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 6.899f)
                {
                    if (gameObject.transform.position.y > -1.584f)
                    {
                        if (gameObject.transform.position.x < 8.614)
                        {
                            if (gameObject.transform.position.y < -0.823f && GameManager.Instance.Hammer3)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(8.488674f, -0.69f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().ThirdHammerW();
                                GameManager.Instance.Hammer3 = false;
                            }
                        }
                    }
                }
            }

            // Engine, Battry, Pipe and Box share one rectangle, x 6.34 to 9.33 and y -1.66 to
            // -0.35, and so do hammer steps four to seven. Only the name and, for Hammer, the flag
            // tell them apart. Engine settles at order 11 and calls hammer4M.
            if (transform.name == "Engine")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 11;
                                gameObject.transform.localPosition = new Vector3(0.08723927f, -1.989557f, 0f);
                                // Changes the displayed frame to the entry named "front part
                                // (10)". GetSpriteIdByName searches this sprite's own collection,
                                // so the name must match an entry there.
                                GetComponent<tk2dSprite>().SetSprite(GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("front part (10)"));
                                GameObject.Find("Assemble").GetComponent<Assemble>().hammer4M();
                            }
                        }
                    }
                }
            }

            // Fourth hammer step in the shared rectangle, gated by Hammer4, fitted at (8.711,
            // -0.6662496).
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f && GameManager.Instance.Hammer4)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(8.711f, -0.6662496f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().FourHammerW();
                                GameManager.Instance.Hammer4 = false;
                            }
                        }
                    }
                }
            }

            // Battry settles at order 10, one below Engine's 11, and calls hammer5M.
            if (transform.name == "Battry")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 10;
                                gameObject.transform.localPosition = new Vector3(-0.7710791f, -2.17f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().hammer5M();
                            }
                        }
                    }
                }
            }

            // Fifth hammer step in the shared rectangle, gated by Hammer5.
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f && GameManager.Instance.Hammer5)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(7.753661f, -0.7163065f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().FiveHammerW();
                                GameManager.Instance.Hammer5 = false;
                            }
                        }
                    }
                }
            }

            // Pipe settles at order 9. With Engine at 11, Battry at 10 and Box at 8, this group
            // keeps a fixed stacking. Pipe calls boxM.
            if (transform.name == "Pipe")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 9;
                                gameObject.transform.localPosition = new Vector3(-0.7509274f, -2.037f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().boxM();
                            }
                        }
                    }
                }
            }

            // Box settles at order 8 and calls hammer6M.
            if (transform.name == "Box")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 8;
                                gameObject.transform.localPosition = new Vector3(-0.662f, -1.861169f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().hammer6M();
                            }
                        }
                    }
                }
            }

            // Sixth hammer step in the shared rectangle, gated by Hammer6.
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f && GameManager.Instance.Hammer6)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(7.891033f, -0.4334815f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().SixHammerW();
                                GameManager.Instance.Hammer6 = false;
                            }
                        }
                    }
                }
            }

            // NumberPlate has its own rectangle, x 6.75 to 8.82 and y -2.44 to -0.96. It settles
            // at order 7 and calls hammer7M.
            if (transform.name == "NumberPlate")
            {
                if (gameObject.transform.position.x > 6.75f)
                {
                    if (gameObject.transform.position.y > -2.44f)
                    {
                        if (gameObject.transform.position.x < 8.82)
                        {
                            if (gameObject.transform.position.y < -0.96f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-0.1097074f, -2.554923f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().hammer7M();
                            }
                        }
                    }
                }
            }

            // Seventh hammer step. It tests the Engine group's rectangle, not NumberPlate's, and
            // both contain the press-time arrow point (7.731723, -1.206369).
            if (transform.name == "Hammer")
            {
                if (gameObject.transform.position.x > 6.34f)
                {
                    if (gameObject.transform.position.y > -1.66f)
                    {
                        if (gameObject.transform.position.x < 9.33)
                        {
                            if (gameObject.transform.position.y < -0.35f && GameManager.Instance.Hammer7)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(8.494401f, -1.240929f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().SevenHammerW();
                                GameManager.Instance.Hammer7 = false;
                            }
                        }
                    }
                }
            }

            // BackLight1: x 13.58 to 14.528, y -1.641 to -0.61. It settles at order 7, is fitted
            // at local x -1.372, and calls BackLight2M.
            if (transform.name == "BackLight1")
            {
                if (gameObject.transform.position.x > 13.58f)
                {
                    if (gameObject.transform.position.y > -1.641f)
                    {
                        if (gameObject.transform.position.x < 14.528)
                        {
                            if (gameObject.transform.position.y < -0.61f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-1.372f, -2.040344f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().BackLight2M();
                            }
                        }
                    }
                }
            }

            // BackLight2: x 15.8 to 17.548, y -1.62 to -0.34. It is fitted at local x 1.165999 and
            // calls Drill5M.
            if (transform.name == "BackLight2")
            {
                if (gameObject.transform.position.x > 15.8f)
                {
                    if (gameObject.transform.position.y > -1.62f)
                    {
                        if (gameObject.transform.position.x < 17.548)
                        {
                            if (gameObject.transform.position.y < -0.34f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(1.165999f, -2.03459f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Drill5M();
                            }
                        }
                    }
                }
            }

            // Fifth drill step, BackLight1's rectangle gated by drill5.
            if (transform.name == "Drill")
            {
                if (gameObject.transform.position.x > 13.58f)
                {
                    if (gameObject.transform.position.y > -1.641f)
                    {
                        if (gameObject.transform.position.x < 14.528)
                        {
                            if (gameObject.transform.position.y < -0.61f && GameManager.Instance.drill5)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(14.03838f, -1.459892f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill5W();
                                GameManager.Instance.drill5 = false;
                            }
                        }
                    }
                }
            }

            // BackMirror1: x 16.01 to 17.59, y -0.24 to 1.55. It is fitted at (1.328, -0.415) and
            // calls BackMirror2M.
            if (transform.name == "BackMirror1")
            {
                if (gameObject.transform.position.x > 16.01f)
                {
                    if (gameObject.transform.position.y > -0.24f)
                    {
                        if (gameObject.transform.position.x < 17.59)
                        {
                            if (gameObject.transform.position.y < 1.55f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(1.328f, -0.415f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().BackMirror2M();
                            }
                        }
                    }
                }
            }

            // BackMirror2: x 13.31 to 14.57, y -0.54 to 1.54. It is fitted at local x -1.496 with
            // BackMirror1's y, and calls Drill6M.
            if (transform.name == "BackMirror2")
            {
                if (gameObject.transform.position.x > 13.31f)
                {
                    if (gameObject.transform.position.y > -0.54f)
                    {
                        if (gameObject.transform.position.x < 14.57)
                        {
                            if (gameObject.transform.position.y < 1.54f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-1.496f, -0.415f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().Drill6M();
                            }
                        }
                    }
                }
            }

            // Sixth drill step. Its rectangle, x 13.11 to 14.73 and y -0.34 to 1.48, is close to
            // BackMirror2's but not the same.
            if (transform.name == "Drill")
            {
                if (gameObject.transform.position.x > 13.11f)
                {
                    if (gameObject.transform.position.y > -0.34f)
                    {
                        if (gameObject.transform.position.x < 14.73)
                        {
                            if (gameObject.transform.position.y < 1.48f && GameManager.Instance.drill6)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector3(13.94343f, 0.1712094f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().drill6W();
                                GameManager.Instance.drill6 = false;
                            }
                        }
                    }
                }
            }

            // BackGlass: x 13.80 to 16.94, y -0.7 to 1.02. It settles at order 7 and calls
            // LastTubeM.
            if (transform.name == "BackGlass")
            {
                if (gameObject.transform.position.x > 13.80f)
                {
                    if (gameObject.transform.position.y > -0.7f)
                    {
                        if (gameObject.transform.position.x < 16.94)
                        {
                            if (gameObject.transform.position.y < 1.02f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-0.08885384f, -0.7908943f, 0f);
                                GameObject.Find("Assemble").GetComponent<Assemble>().LastTubeM();
                            }
                        }
                    }
                }
            }

        }

        // Tyre scene. Each tyre has its own rectangle and no flag check, so any drag into the
        // rectangle snaps it.
        if (SceneManager.GetActiveScene().buildIndex == 2)
        {
            // Tyre1S rectangle: x -3.79 to -1.39, y -2.78 to -0.87. Example: (-2.5, -1.5) passes
            // all four tests and snaps.
            if (transform.name == "Tyre1S")
            {
                if (gameObject.transform.position.x > -3.79f)
                {
                    if (gameObject.transform.position.y > -2.78f)
                    {
                        if (gameObject.transform.position.x < -1.39)
                        {
                            if (gameObject.transform.position.y < -0.87f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                // Tweens the z rotation toward 1440 degrees, four full turns, with
                                // linear easing and a speed value instead of a duration. The
                                // target is found by name, and that name is this object's own name
                                // in this block.
                                iTween.RotateTo(GameObject.Find("Tyre1S"), iTween.Hash("z", 1440f, "speed", 1000f, "easeType", iTween.EaseType.linear));
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(-2.564157f, -2.144331f, 0f);
                                // Scene 1 clears tool flags on a snap, but this scene sets tyre1
                                // to true before calling Tyres.First.
                                GameManager.Instance.tyre1 = true;
                                GameObject.Find("Tyres").GetComponent<Tyres>().First();
                            }
                        }
                    }
                }
            }

            // Tyre2S rectangle: x 0.43 to 2.59, y -2.60 to -1.05. It is fitted at the same y as
            // Tyre1S, -2.144331.
            if (transform.name == "Tyre2S")
            {
                if (gameObject.transform.position.x > 0.43f)
                {
                    if (gameObject.transform.position.y > -2.60f)
                    {
                        if (gameObject.transform.position.x < 2.59)
                        {
                            if (gameObject.transform.position.y < -1.05f)
                            {
                                Destroy(gameObject.GetComponent<Drag>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                // Same spin as Tyre1S, with the object found by the name Tyre2S.
                                iTween.RotateTo(GameObject.Find("Tyre2S"), iTween.Hash("z", 1440f, "speed", 1000f, "easeType", iTween.EaseType.linear));
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GetComponent<tk2dSprite>().SortingOrder = 7;
                                gameObject.transform.localPosition = new Vector3(1.51f, -2.144331f, 0f);
                                // Sets tyre2, then calls Tyres.Second instead of First.
                                GameManager.Instance.tyre2 = true;
                                GameObject.Find("Tyres").GetComponent<Tyres>().Second();
                            }
                        }
                    }
                }
            }
        }       

        
        

        // Fires even on the frame in which this part snapped, because the queued Destroy has not
        // taken effect yet.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent.Invoke();
        }
    }

    /// <summary>
    /// Sent by Unity when the button is released after a press on this collider. In scene 1 it
    /// notifies Assemble, calls DownArrow with a release point chosen by name, and returns the part
    /// to Pos and Sort. In scene 2 it does the same through Tyres and restores ScaleBtnEffect. A
    /// part that snapped during the drag lost this component then, so its release never reaches
    /// this method and it stays where it was fitted.
    /// </summary>
    void OnMouseUp()
    {
        // Set on every release, in any scene, before the scene checks.
        Cursor.visible = true;

        if (SceneManager.GetActiveScene().buildIndex == 1)
        {
            // Called on every release in scene 1 before any name is compared, matching the Down
            // call in OnMouseDown.
            GameObject.Find("Assemble").GetComponent<Assemble>().up();


            // Release points differ from press points. Door's release point is (-3.837606,
            // -0.06935406) on the negative x side, while its press point was (3.845576,
            // -0.03416102).
            if (transform.name == "Door")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.837606f, -0.06935406f);
                // Restores localPosition, the same space Pos was captured in, so a part dropped
                // outside its rectangle goes back to where Start found it.
                gameObject.transform.localPosition = Pos;
                // Puts back the order from Start, replacing the 60 set on press.
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // The tool blocks keep their flag checks on release as well. A step whose flag has
            // been cleared no longer moves the tool back or points the arrow for that step.
            if (transform.name == "Welding" && GameManager.Instance.welding1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.847133f, 0.9560634f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            
            // Seat, the first and second hammer steps and Stearing all release to (-4.025925,
            // 0.2492265).
            if (transform.name == "Seat")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-4.025925f, 0.2492265f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // First hammer step on release, gated by Hammer1.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-4.025925f, 0.2492265f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Stearing, like Seat, goes back to Pos and Sort.
            if (transform.name == "Stearing")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-4.025925f, 0.2492265f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }

            // Second hammer step on release. If Hammer1 and Hammer2 were both true, this block
            // would run the same reset a second time.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer2)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-4.025925f, 0.2492265f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Wranch's release point is (-4.026688, 0.6983294), and wranch1 gates it.
            if (transform.name == "Wranch" && GameManager.Instance.wranch1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-4.026688f, 0.6983294f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            
            // All six SideMirror blocks release to (-3.98, 0.43) and only differ in the name they
            // match.
            if (transform.name == "SideMirror1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.98f, 0.43f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideMirror2, same release handling as SideMirror1.
            if (transform.name == "SideMirror2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.98f, 0.43f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideMirror3, same release handling.
            if (transform.name == "SideMirror3")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.98f, 0.43f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideMirror4, same release handling.
            if (transform.name == "SideMirror4")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.98f, 0.43f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideMirror5, same release handling.
            if (transform.name == "SideMirror5")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.98f, 0.43f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideMirror6, same release handling.
            if (transform.name == "SideMirror6")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.98f, 0.43f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            
            // All three welding steps release to (-3.847133, 0.9560634); this one is gated by
            // welding2.
            if (transform.name == "Welding" && GameManager.Instance.welding2)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.847133f, 0.9560634f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Light1 releases to (-3.983003, 0.4545536).
            if (transform.name == "Light1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.983003f, 0.4545536f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Light2 and the first and second drill steps release to (-3.995251, 0.453511).
            if (transform.name == "Light2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.995251f, 0.453511f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // First drill step on release, gated by drill1.
            if (transform.name == "Drill" && GameManager.Instance.drill1)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.995251f, 0.453511f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideM releases to (-3.9777, 0.1135969), unlike the drill step it shares a rectangle
            // with.
            if (transform.name == "SideM")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.9777f, 0.1135969f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Second drill step on release, gated by drill2, with Light2's point.
            if (transform.name == "Drill" && GameManager.Instance.drill2)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.995251f, 0.453511f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // SideNet releases to (-3.786593, -0.423414).
            if (transform.name == "SideNet")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.786593f, -0.423414f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Third welding step on release, gated by welding3.
            if (transform.name == "Welding" && GameManager.Instance.welding3)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(-3.847133f, 0.9560634f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // The front parts release to points with x around 4. FrontMirror1 uses (4.025375,
            // 0.5210884).
            if (transform.name == "FrontMirror1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.025375f, 0.5210884f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // FrontMirror2 releases to (4.07, 0.4045754).
            if (transform.name == "FrontMirror2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.070000f, 0.4045754f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // The third drill step, FrontLight1, FrontLight2, the fourth drill step and FrontGrill
            // all release to (4.119754, 0.3610556).
            if (transform.name == "Drill" && GameManager.Instance.drill3)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.119754f, 0.3610556f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // FrontLight1 on release, using the point shared with the third drill step.
            if (transform.name == "FrontLight1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.119754f, 0.3610556f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // FrontLight2 on release, using the same shared point.
            if (transform.name == "FrontLight2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.119754f, 0.3610556f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Fourth drill step on release, gated by drill4.
            if (transform.name == "Drill" && GameManager.Instance.drill4)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.119754f, 0.3610556f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // FrontGrill on release, using the same shared point.
            if (transform.name == "FrontGrill")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.119754f, 0.3610556f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // The third hammer step has its own release point, (4.148199, 0.09815782).
            if (transform.name == "Hammer" && GameManager.Instance.Hammer3)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.148199f, 0.09815782f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Engine and hammer steps four to seven all release to (4.548807, 0.4751151).
            if (transform.name == "Engine")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.548807f, 0.4751151f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Fourth hammer step on release, gated by Hammer4.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer4)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.548807f, 0.4751151f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            
            // Battry releases to (4.395746, 0.2031198), a different point from Engine's.
            if (transform.name == "Battry") 
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.395746f, 0.2031198f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Fifth hammer step on release, gated by Hammer5.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer5)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.548807f, 0.4751151f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Pipe, Box and NumberPlate release to (4.349369, 0.1017243).
            if (transform.name == "Pipe")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.349369f, 0.1017243f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Box on release, using Pipe's point.
            if (transform.name == "Box")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.349369f, 0.1017243f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Sixth hammer step on release, gated by Hammer6.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer6)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.548807f, 0.4751151f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // NumberPlate on release, using Pipe's point.
            if (transform.name == "NumberPlate")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.349369f, 0.1017243f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Seventh hammer step on release, gated by Hammer7.
            if (transform.name == "Hammer" && GameManager.Instance.Hammer7)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(4.548807f, 0.4751151f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // The rear parts release to points with x around 12. BackLight1 and BackLight2 both
            // use (12.65931, 0.9467468).
            if (transform.name == "BackLight1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(12.65931f, 0.9467468f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // BackLight2 on release, using BackLight1's point.
            if (transform.name == "BackLight2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(12.65931f, 0.9467468f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // The fifth and sixth drill steps both release to (12.35054, 0.2904595).
            if (transform.name == "Drill" && GameManager.Instance.drill5)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(12.35054f, 0.2904595f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // BackMirror1 and BackMirror2 both release to (12.28, 0.7054795).
            if (transform.name == "BackMirror1")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(12.28f, 0.7054795f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // BackMirror2 on release, using BackMirror1's point.
            if (transform.name == "BackMirror2")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(12.28f, 0.7054795f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Sixth drill step on release, gated by drill6.
            if (transform.name == "Drill" && GameManager.Instance.drill6)
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(12.35054f, 0.2904595f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // BackGlass releases to (11.86337, 0.6479241).
            if (transform.name == "BackGlass")
            {
                GameObject.Find("Assemble").GetComponent<Assemble>().DownArrow(11.86337f, 0.6479241f);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
        }

        // Tyre scene release. There is no DownArrow call here; each tyre block hides the arrow
        // directly instead.
        if (SceneManager.GetActiveScene().buildIndex == 2)
        {
            // Called on every release in this scene, matching Tyres.Down on press.
            GameObject.Find("Tyres").GetComponent<Tyres>().up();

            // Tyre1S was not placed, so it goes back to Pos and Sort.
            if (transform.name == "Tyre1S")
            {
                // A new ScaleBtnEffect is added to replace the one destroyed on press. The tyre
                // gets the component again for as long as it sits unplaced.
                gameObject.AddComponent<ScaleBtnEffect>();
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
            // Tyre2S on release, handled the same way as Tyre1S.
            if (transform.name == "Tyre2S")
            {
                gameObject.AddComponent<ScaleBtnEffect>();
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                gameObject.transform.localPosition = Pos;
                GetComponent<tk2dSprite>().SortingOrder = Sort;
            }
        }
        
        // Raised after every scene-specific reset, so subscribers see the part already back at Pos
        // when it did not snap.
        if (ActionUpEvent != null)
        {
            ActionUpEvent.Invoke();
        }
    }
    #endregion
}
