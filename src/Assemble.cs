/*
 * Runs a step-by-step assembly animation across the Side, Front and Back views as one long chain
 * of iTween tweens, where each tween's oncomplete names the next method to run on this GameObject.
 * Most part deliveries share one pattern: the Picker gets a part parented to it, tweens to a drop
 * point, hands the part to its view container and returns to rest. Steps such as DoorD then show
 * the arrow through DownArrow, add a Drag component and stop, and the chain resumes only when a
 * public method such as WeldingM or tube1w is invoked. Objects are found by name on every call,
 * and each readied tool sets a GameManager.Instance flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Caches no references beyond the three view fields. Every step calls GameObject.Find again, and
/// Find returns only active objects, so a part or tool must be active when its step runs. If two
/// scene objects share a name, which one is used is not defined.
/// </summary>
public class Assemble : MonoBehaviour {
    /// <summary>
    /// Nothing in this class assigns these fields, so they must reference scene objects before
    /// Start runs. Parts are reparented to objects found by the names Side, Front and Back, which
    /// are looked up separately from these fields.
    /// </summary>
    public GameObject Side, Front, Back;
    /// <summary>
    /// Moves the shared Arrow marker to world point (pX, pY) and restarts its animation. It hides
    /// the arrow, stops its tweens, removes whichever effect component it carries, repositions it,
    /// then adds a fresh DownArrowEffect and shows it again. Every readying step calls this, so the
    /// arrow marks the latest target. For example, DoorD calls DownArrow(-3.837606f, -0.06935406f),
    /// which places the arrow at x -3.837606, y -0.069, z 0.
    /// </summary>
    public void DownArrow(float pX, float pY){
        // Setting alpha to 0 hides the arrow but keeps it active, so GameObject.Find can still
        // locate it by name in the lines below and in later calls.
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        // iTween.Stop ends every tween running on the Arrow, so no tween left from an earlier
        // target keeps moving it after the reposition below.
        iTween.Stop(GameObject.Find("Arrow"));
        // Both effect types are checked because the Arrow may carry either one. GetComponent
        // returns null when the component is absent, so each Destroy runs only when that effect
        // exists.
        if (GameObject.Find("Arrow").GetComponent<DownArrowEffect>() != null) {
            Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
        }
        if (GameObject.Find("Arrow").GetComponent<LeftArrowEffect>() != null) {
            Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
        }
        // Assigning a Vector2 to transform.position converts it with z set to 0, so the arrow
        // always lands on the z = 0 plane, whatever its previous depth.
        GameObject.Find("Arrow").transform.position = new Vector2(pX, pY);
        GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

    }
	/// <summary>
	/// Clears the three flags reset here, prepares the FrontGrill button and FrontPart sprites,
	/// hides Front and Back, and starts the chain. Side slides to (0.59, 0.88) over 3 s after a 0.5
	/// s delay, and PickerM runs when that tween ends. The other GameManager flags set later in
	/// this class (welding2, drill1, Hammer3 and so on) are not cleared here.
	/// </summary>
	void Start () {
        TsAdsManager.InitializeAdmobInterstitial();
        GameManager.Instance.welding1 = false;
        GameManager.Instance.Hammer1 = false;
        GameManager.Instance.Hammer2 = false;
        // The FrontGrill button stays disabled until BonnetAL enables it. These FrontGrill and
        // FrontPart lookups come before Front and Back are deactivated below. GameObject.Find
        // skips inactive objects, so if these objects sit under either view, moving the lookups
        // after the SetActive(false) calls would make them fail.
        GameObject.Find("FrontGrill").GetComponent<tk2dButton>().enabled = false;
        // FrontPart1 and FrontPart2 are hidden by alpha rather than deactivated, which keeps them
        // findable. bonnetOpen sets their alpha back to 1 and BonnetClose hides them again.
        GameObject.Find("FrontPart1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("FrontPart2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        // Front and Back stay inactive until FrontAct and BackAct switch views, so their children
        // cannot be found by name before then.
        Front.SetActive(false);
        Back.SetActive(false);
        Debug.Log("a");
        // iTween invokes the oncomplete method by name on oncompletetarget, here this GameObject,
        // which is why private methods like PickerM can be chained. The compiler does not check
        // these strings, so renaming any chained method breaks the sequence at that step. PickerM
        // runs 3.5 s after Start: a 0.5 s delay plus 3 s of travel.
        iTween.MoveTo(Side, iTween.Hash("x", 0.59f, "y", 0.88f, "time", 3f, "delay", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "PickerM", "oncompletetarget", this.gameObject));
	}
    /// <summary>
    /// The first delivery. It resets the Picker to its start point, switches its sprite to Machine
    /// 2, parents the Door to it so the door travels along, and tweens the Picker to the drop point
    /// (-3.614211, -1.325607) in 1 s. Picker1B runs on arrival. The later delivery methods repeat
    /// this shape with other parts, start points and drop points.
    /// </summary>
    void PickerM() {
        Debug.Log("a");
        // localPosition is relative to the Picker's parent, whereas the MoveTo targets below are
        // world coordinates. This start point therefore depends on where that parent sits.
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.538627f, 3.278024f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        // Setting transform.parent keeps the Door's world position, so the door does not jump.
        // From here on it moves with the Picker.
        GameObject.Find("Door").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.614211f, "y", -1.325607f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// On arrival, switches the Picker back to Machine 1 and reparents the Door to the object named
    /// Side, so it stays at the drop point. It then returns the Picker to (-7.538627, 3.278024),
    /// the return point every delivery in this class uses. DoorD runs once the Picker is back.
    /// </summary>
    void Picker1B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        // This reparenting is what leaves the Door behind. Without it, the Door would ride back to
        // the rest point with the Picker.
        GameObject.Find("Door").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "DoorD", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Ends the first automatic run: the arrow is placed and the Door becomes draggable. No tween
    /// or coroutine follows, so the sequence waits for a public method to be invoked.
    /// </summary>
    void DoorD() {
        DownArrow(-3.837606f, -0.06935406f);
        GameObject.Find("Door").AddComponent<Drag>();
    }
	void Update () {
	}
    /// <summary>
    /// Brings the welding tool in with a 0.5 s easeOutElastic move, which overshoots and settles at
    /// (-4.368881, 0.3037343). Weild1D then readies the tool.
    /// </summary>
    public void WeldingM() {
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -4.368881f, "y", 0.3037343f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "Weild1D", "oncompletetarget", this.gameObject));
        
    }
    /// <summary>
    /// Sets GameManager.Instance.welding1 before adding Drag, so the flag is already true by the
    /// time the tool can be dragged. Nothing further happens until Welding1W is invoked.
    /// </summary>
    void Weild1D() {
        GameManager.Instance.welding1 = true;
        DownArrow(-3.847133f, 0.9560634f);
        GameObject.Find("Welding").AddComponent<Drag>();
    }
    /// <summary>
    /// Runs the first weld. It starts the welding sound and the Flare particle system with its
    /// first two children, then moves the tool along two 1 s legs: to (4.49384, -1.585409), then up
    /// to (4.49384, -0.4870864). Weldi1Back stops the effects, so the weld lasts 2 s.
    /// </summary>
    public void Welding1W() {
        GameObject.Find("Welding").GetComponent<AudioSource>().Play();
        GameObject.Find("Flare").GetComponent<ParticleSystem>().Play();
        // GetChild(0) and GetChild(1) require Flare to have at least two children, each carrying a
        // ParticleSystem. GetChild throws when the index is out of range.
        GameObject.Find("Flare").transform.GetChild(0).GetComponent<ParticleSystem>().Play();
        GameObject.Find("Flare").transform.GetChild(1).GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 4.49384f, "y", -1.585409f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi1BackWork", "oncompletetarget", this.gameObject));        
    }
    void Weldi1BackWork() {
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 4.49384f, "y", -0.4870864f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi1Back", "oncompletetarget", this.gameObject));        
    }
    /// <summary>
    /// Stops the sound and all three particle systems that Welding1W started, sends the tool off to
    /// (-11.048, 3.299716) after a 0.5 s pause, and plays a completion sound and particle burst.
    /// SeatM starts the next delivery when the tool has left, 1.5 s later.
    /// </summary>
    void Weldi1Back() {
        GameObject.Find("Welding").GetComponent<AudioSource>().Stop();
        GameObject.Find("Flare").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Flare").transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Flare").transform.GetChild(1).GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -11.048f, "y", 3.299716f, "time", 1f, "delay", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "SeatM", "oncompletetarget", this.gameObject));
        // With int arguments, Random.Range excludes the upper bound, so Random.Range(1, 3) yields
        // 1 or 2 and this line finds Task1 or Task2. Both objects must exist and carry an
        // AudioSource. Most tool steps below end with this same completion pattern.
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers the Seat with the standard pickup pattern, from local (-7.738206, 3.59735) to the
    /// drop point (-3.997088, -0.6859591).
    /// </summary>
    void SeatM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.738206f, 3.59735f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Seat").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.997088f, "y", -0.6859591f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker2B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Releases the Seat to Side and returns the Picker. SeatD then readies the seat.
    /// </summary>
    void Picker2B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Seat").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SeatD", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Uses the same arrow point that HammerD, StearingD and the Hammer2D step use. The Seat
    /// becomes draggable and the chain pauses.
    /// </summary>
    void SeatD() {
        DownArrow(-4.025925f, 0.2492265f);
        GameObject.Find("Seat").AddComponent<Drag>();
    }
    /// <summary>
    /// Slides the hammer to (-3.593099, -0.5230533) over 1 s, and HammerD readies it. Hammer2M uses
    /// the same point.
    /// </summary>
    public void Hammer1M() {
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -3.593099f, "y", -0.5230533f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "HammerD", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Marks Hammer1 and makes the hammer draggable. The striking waits for FirstHammerW.
    /// </summary>
    void HammerD() {
        GameManager.Instance.Hammer1 = true;
        DownArrow(-4.025925f, 0.2492265f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// Plays two strikes. The head is set to 267.41 degrees and swung to 0 with easeOutBounce in
    /// 0.3 s while the sound plays. HF1s lifts it back linearly in 0.3 s, HF2s strikes again and
    /// HF3s lifts it. With the two 0.01 s delays, the whole swing takes about 1.22 s before HF1B.
    /// </summary>
    public void FirstHammerW() {
        // Setting the angle directly, rather than tweening to it, makes the first strike start
        // from the raised pose whatever the hammer's rotation was before.
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce,  "oncomplete", "HF1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Raises the hammer back to 267.41 degrees without sound, so the next strike has a full swing.
    /// </summary>
    void HF1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HF2s", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// The second strike, identical to the first and with its own sound.
    /// </summary>
    void HF2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HF3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// The final lift before HF1B. The hammer ends raised, and StearingM later undoes this by
    /// setting its rotation to 0.
    /// </summary>
    void HF3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HF1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Completion for the first hammering: a random Task1 or Task2 sound and the TaskP particles.
    /// The hammer then leaves to (-6.34, 0) with easeInElastic, pulling back slightly before
    /// accelerating away, and StearingM follows.
    /// </summary>
    void HF1B() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "StearingM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Resets the hammer's rotation, which HF3s left at 267.41 degrees, then delivers Stearing to
    /// (-3.951174, -0.4266195) with the standard pickup pattern.
    /// </summary>
    void StearingM() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 0);
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.61428f, 3.794244f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Stearing").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.951174f, "y", -0.4266195f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker3B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Releases Stearing to Side and returns the Picker. StearingD readies the part.
    /// </summary>
    void Picker3B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Stearing").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "StearingD", "oncompletetarget", this.gameObject));
    }
    void StearingD() {
        DownArrow(-4.025925f, 0.2492265f);
        GameObject.Find("Stearing").AddComponent<Drag>();
    }
    /// <summary>
    /// Second hammer approach, with the same target and timing as Hammer1M. Only the completion
    /// method and the flag differ.
    /// </summary>
    public void Hammer2M() {
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -3.593099f, "y", -0.5230533f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Hammer2D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Marks Hammer2. SecondHammerW performs the strikes.
    /// </summary>
    void Hammer2D() {
        GameManager.Instance.Hammer2 = true;
        DownArrow(-4.025925f, 0.2492265f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// The same two-strike swing as FirstHammerW, run through HS1s, HS2s and HS3s and ending in
    /// HS1B.
    /// </summary>
    public void SecondHammerW() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HS1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HS1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HS2s", "oncompletetarget", this.gameObject));
    }
    void HS2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HS3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HS3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HS1B", "oncompletetarget", this.gameObject));
    }    
     /// <summary>
     /// Completion for the second hammering. When the hammer has left, AlSeatsM delivers the next
     /// part.
     /// </summary>
     void HS1B() {
         GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "AlSeatsM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Resets the hammer rotation and delivers Seats. Its drop point, (0.8063674, -0.4165421), lies
    /// well to the right of the earlier drops near x = -4.
    /// </summary>
    void AlSeatsM() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 0);
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.61428f, 3.794244f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Seats").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 0.8063674f, "y", -0.4165421f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker4B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Sets the Seats sprite's SortingOrder to 3 before releasing it. The Picker then returns, and
    /// the wrench step starts without waiting for a drag.
    /// </summary>
    void Picker4B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Seats").GetComponent<tk2dSprite>().SortingOrder = 3;
        GameObject.Find("Seats").transform.parent = GameObject.Find("Side").transform;
        
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "wranchM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Unlike most deliveries, no pause follows the Picker's return. The wrench moves in straight
    /// away in 0.5 s, and wranch1s readies it.
    /// </summary>
    void wranchM() {
        iTween.MoveTo(GameObject.Find("Wranch"), iTween.Hash("x", -4.409689f, "y", -0.2063823f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "wranch1s", "oncompletetarget", this.gameObject));

    }
    /// <summary>
    /// Sets GameManager.Instance.wranch1 and makes the wrench draggable. Turning starts in
    /// Wranch1W.
    /// </summary>
    void wranch1s() {
        GameManager.Instance.wranch1 = true;
        DownArrow(-4.026688f, 0.6983294f);
        GameObject.Find("Wranch").AddComponent<Drag>();
    }
    /// <summary>
    /// Turns the wrench at its first spot with a pingPong rotation between its current angle and
    /// -50 degrees, 0.45 s per swing, with sound. Wranch1Stp ends it after 3 s, about 6 to 7
    /// swings.
    /// </summary>
    public void Wranch1W() {
        // A pingPong tween never completes, so it names no oncomplete method. The coroutine
        // started below is what ends it.
        iTween.RotateTo(GameObject.Find("Wranch"), iTween.Hash("z", -50f, "time", 0.45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Wranch").GetComponent<AudioSource>().Play();
        StartCoroutine(Wranch1Stp());
    }
    /// <summary>
    /// Waits 3 s of scaled game time, then stops the sound and the looping tween. It rotates the
    /// wrench back to 0 over 0.5 s, and wranch1BM runs after that.
    /// </summary>
    IEnumerator Wranch1Stp() {
        yield return new WaitForSeconds(3);
        GameObject.Find("Wranch").GetComponent<AudioSource>().Stop();
        // iTween.Stop ends the endless pingPong tween, which has no other way to finish. The
        // RotateTo below then starts from wherever the swing stopped.
        iTween.Stop(GameObject.Find("Wranch"));
        iTween.RotateTo(GameObject.Find("Wranch"), iTween.Hash("z", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "wranch1BM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Plays the completion sound for the first spot, then the wrench moves to its second spot,
    /// (1.781477, -1.111259), with easeInElastic in 1 s. No arrow or new Drag is set between the
    /// two spots, so the second turn starts automatically in Wranch2other_R.
    /// </summary>
    void wranch1BM() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Wranch"), iTween.Hash("x", 1.781477f, "y", -1.111259f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "Wranch2other_R", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// The second wrench spot, with the same 0.45 s pingPong to -50 degrees and the same sound.
    /// Wranch2Stp ends it after 3 s.
    /// </summary>
    void Wranch2other_R() {
        iTween.RotateTo(GameObject.Find("Wranch"), iTween.Hash("z", -50f, "time", 0.45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Wranch").GetComponent<AudioSource>().Play();
        StartCoroutine(Wranch2Stp());
    }
    /// <summary>
    /// Matches Wranch1Stp and chains to wranch2BM.
    /// </summary>
    IEnumerator Wranch2Stp() {
        yield return new WaitForSeconds(3);
        GameObject.Find("Wranch").GetComponent<AudioSource>().Stop();
        iTween.Stop(GameObject.Find("Wranch"));
        iTween.RotateTo(GameObject.Find("Wranch"), iTween.Hash("z", 0f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "wranch2BM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Plays the second completion sound. The wrench then leaves to (-6.34, 0), the same exit point
    /// the hammer uses, and FirstMirrorM follows.
    /// </summary>
    void wranch2BM() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Wranch"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "FirstMirrorM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Delivers SideMirror1 from local (-8.032791, 3.498168) to (-3.915624, -0.3574823) with the
    /// pickup pattern. For this mirror and the five after it, the sprite is set to Machine 1 at
    /// pickup and Machine 2 at release.
    /// </summary>
    void FirstMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-8.032791f, 3.498168f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideMirror1").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.915624f, "y", -0.3574823f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker5B", "oncompletetarget", this.gameObject));
    }
    void Picker5B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideMirror1").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FirstMirrorDrag", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Places the arrow at (-3.985916, 0.5880687) and makes SideMirror1 draggable. The chain pauses
    /// here.
    /// </summary>
    void FirstMirrorDrag() {
        DownArrow(-3.985916f, 0.5880687f);
        GameObject.Find("SideMirror1").AddComponent<Drag>();
    }
    /// <summary>
    /// Runs the first tube pass. The Tube moves to (4.470277, 0.773204), traces a closed loop
    /// through FirstTube, First2Tube, First3Tube and First4Tube in linear 1 s legs, and FirstFinalB
    /// then sends it away. Nothing in this pass adds Drag or pauses, so it runs through once
    /// started.
    /// </summary>
    public void tube1w() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 4.470277f, "y", 0.773204f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FirstTube", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// The loop runs down to (4.691382, -0.3776765), left to (3.539778, -0.3906158), up to
    /// (3.539778, 0.7953183) and right to (4.463077, 0.8137842). That is about 1.15 wide and 1.19
    /// tall.
    /// </summary>
    void FirstTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 4.691382f, "y", -0.3776765f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "First2Tube", "oncompletetarget", this.gameObject));
    }
    void First2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 3.539778f, "y", -0.3906158f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "First3Tube", "oncompletetarget", this.gameObject));
    }
    void First3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 3.539778f, "y", 0.7953183f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "First4Tube", "oncompletetarget", this.gameObject));
    }
    void First4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 4.463077f, "y", 0.8137842f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FirstFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Sends the tube to the parking point (-7.711645, 3.662509), which the drill also uses. The
    /// completion sound and particles play at departure rather than arrival, and the chain
    /// continues to secondMirrorM.
    /// </summary>
    void FirstFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "secondMirrorM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers SideMirror2 to (-4.063112, -0.5421592), with the same Machine 1 and Machine 2 order
    /// as SideMirror1.
    /// </summary>
    void secondMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-8.062845f, 3.522029f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideMirror2").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -4.063112f, "y", -0.5421592f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker6B", "oncompletetarget", this.gameObject));
    }
    void Picker6B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideMirror2").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SecondMirrorDrag", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Makes SideMirror2 draggable. The remaining side mirrors share the arrow point (-3.980,
    /// 0.43).
    /// </summary>
    void SecondMirrorDrag() {
        DownArrow(-3.980f, 0.4300000f);
        GameObject.Find("SideMirror2").AddComponent<Drag>();
    }
    /// <summary>
    /// The second tube loop starts at (2.820645, 0.8472041), goes right to x 3.461, down to y
    /// -0.392, left to x 2.83 and up to (2.811811, 0.831), each leg 1 s. SecondFinalB runs after
    /// that.
    /// </summary>
    public void tube2w() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 2.820645f, "y", 0.8472041f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SecondTube", "oncompletetarget", this.gameObject));
    }
    void SecondTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 3.461f, "y", 0.8472041f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Second2Tube", "oncompletetarget", this.gameObject));
    }
    void Second2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 3.461f, "y", -0.392f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Second3Tube", "oncompletetarget", this.gameObject));
    }
    void Second3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 2.83f, "y", -0.392f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Second4Tube", "oncompletetarget", this.gameObject));
    }
    void Second4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 2.811811f, "y", 0.831f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SecondFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Parks the tube, plays the completion effects and chains to thirdMirrorM.
    /// </summary>
    void SecondFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "thirdMirrorM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers SideMirror3 to (-3.944693, -0.6509129).
    /// </summary>
    void thirdMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-8.043827f, 3.610385f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideMirror3").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.944693f, "y", -0.6509129f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker7B", "oncompletetarget", this.gameObject));
    }
    void Picker7B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideMirror3").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "ThirdMirrorDrag", "oncompletetarget", this.gameObject));
    }
    void ThirdMirrorDrag() {
        DownArrow(-3.980f, 0.4300000f);
        GameObject.Find("SideMirror3").AddComponent<Drag>();
    }
    /// <summary>
    /// The third tube loop runs left, down, right and up, with corners at x 1.926 to 2.649 and y
    /// -1.129 to 0.605. That makes it about 0.72 wide and 1.73 tall, narrower and taller than the
    /// first two loops.
    /// </summary>
    public void tube3w() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 2.585999f, "y", 0.6034001f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "ThirdTube", "oncompletetarget", this.gameObject));
    }
    void ThirdTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 1.938f, "y", 0.605f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Third2Tube", "oncompletetarget", this.gameObject));
    }
    void Third2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 1.926f, "y", -1.129f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Third3Tube", "oncompletetarget", this.gameObject));
    }
    void Third3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 2.649f, "y", -1.129f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Third4Tube", "oncompletetarget", this.gameObject));
    }
    void Third4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 2.649f, "y", 0.532f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "ThirdFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Parks the tube, plays the completion effects and chains to fourMirrorM.
    /// </summary>
    void ThirdFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "fourMirrorM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers SideMirror4 to (-3.866817, -0.6787295).
    /// </summary>
    void fourMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.995082f, 3.494408f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideMirror4").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.866817f, "y", -0.6787295f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker8B", "oncompletetarget", this.gameObject));
    }
    void Picker8B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideMirror4").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FourMirrorDrag", "oncompletetarget", this.gameObject));
    }
    void FourMirrorDrag() {
        DownArrow(-3.980f, 0.4300000f);
        GameObject.Find("SideMirror4").AddComponent<Drag>();
    }
    /// <summary>
    /// The fourth tube loop runs left, down, right and up between x 0.096 and 1.695 and y -0.426
    /// and about 0.83, about 1.6 wide.
    /// </summary>
    public void tube4w() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 1.626879f, "y", 0.8372167f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FourTube", "oncompletetarget", this.gameObject));
    }
    void FourTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 0.096f, "y", 0.818f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Four2Tube", "oncompletetarget", this.gameObject));
    }
    void Four2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 0.096f, "y", -0.426f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Four3Tube", "oncompletetarget", this.gameObject));
    }
    void Four3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 1.695f, "y", -0.426f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Four4Tube", "oncompletetarget", this.gameObject));
    }
    void Four4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 1.695f, "y", 0.832f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FourFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Parks the tube, plays the completion effects and chains to FiveMirrorM.
    /// </summary>
    void FourFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "FiveMirrorM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers SideMirror5 to (-3.864974, -0.6467261).
    /// </summary>
    void FiveMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.986216f, 3.536631f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideMirror5").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.864974f, "y", -0.6467261f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker9B", "oncompletetarget", this.gameObject));
    }
    void Picker9B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideMirror5").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FiveMirrorDrag", "oncompletetarget", this.gameObject));
    }
    void FiveMirrorDrag() {
        DownArrow(-3.980f, 0.4300000f);
        GameObject.Find("SideMirror5").AddComponent<Drag>();
    }
    /// <summary>
    /// The fifth tube loop runs right, down, left and up between x -1.544 and about 0.05 and y
    /// -0.407 and 0.851.
    /// </summary>
    public void tube5w() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -1.47669f, "y", 0.8509967f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FiveTube", "oncompletetarget", this.gameObject));
    }
    void FiveTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 0.048f, "y", 0.8509967f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Five2Tube", "oncompletetarget", this.gameObject));
    }
    void Five2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 0.052f, "y", -0.407f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Five3Tube", "oncompletetarget", this.gameObject));
    }
    void Five3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -1.544f, "y", -0.407f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Five4Tube", "oncompletetarget", this.gameObject));
    }
    void Five4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -1.544f, "y", 0.773f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FiveFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Parks the tube, plays the completion effects and chains to SixMirrorM.
    /// </summary>
    void FiveFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "SixMirrorM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers SideMirror6 to (-4.016006, -0.7629392).
    /// </summary>
    void SixMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-8.104929f, 3.619547f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideMirror6").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -4.016006f, "y", -0.7629392f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker10B", "oncompletetarget", this.gameObject));
    }
    void Picker10B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideMirror6").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SixMirrorDrag", "oncompletetarget", this.gameObject));
    }
    void SixMirrorDrag() {
        DownArrow(-3.980f, 0.4300000f);
        GameObject.Find("SideMirror6").AddComponent<Drag>();
    }
    /// <summary>
    /// The sixth tube loop runs right, down, left and up between x about -2.4 and -1.7 and y -1.138
    /// and 0.611.
    /// </summary>
    public void tube6w() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -2.330663f, "y", 0.610978f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SixTube", "oncompletetarget", this.gameObject));
    }
    void SixTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -1.697f, "y", 0.610978f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Six2Tube", "oncompletetarget", this.gameObject));
    }
    void Six2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -1.703f, "y", -1.138f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Six3Tube", "oncompletetarget", this.gameObject));
    }
    void Six3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -2.399f, "y", -1.138f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Six4Tube", "oncompletetarget", this.gameObject));
    }
    void Six4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -2.399f, "y", 0.532f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "SixFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Ends the last side tube pass. bottomM delivers Bottom without waiting for a drag.
    /// </summary>
    void SixFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "bottomM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
   
    /// <summary>
    /// Delivers Bottom from local (-9.44195, 3.389984), further left than the other start points,
    /// to (0.6865825, -1.940815). The sprite goes back to Machine 2 at pickup.
    /// </summary>
    void bottomM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-9.44195f, 3.389984f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Bottom").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 0.6865825f, "y", -1.940815f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker15B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Gives Bottom a SortingOrder of 4, one above the 3 that Picker4B gives Seats. Once the Picker
    /// is back, welding starts again automatically.
    /// </summary>
    void Picker15B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Bottom").GetComponent<tk2dSprite>().SortingOrder = 4;
        GameObject.Find("Bottom").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "welding2M", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Uses the same approach as WeldingM, but this one is reached through the chain and leads to
    /// Weild2D.
    /// </summary>
    void welding2M() {
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -4.368881f, "y", 0.3037343f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "Weild2D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Marks welding2 and readies the tool. Welding2W does the welding.
    /// </summary>
    void Weild2D() {
        GameManager.Instance.welding2 = true;
        DownArrow(-3.847133f, 0.9560634f);
        GameObject.Find("Welding").AddComponent<Drag>();
    }
    /// <summary>
    /// The second weld starts the sound and Flare as Welding1W does, then runs two 1 s legs. The
    /// first goes to (-2.930721, -2.039042), the second across to (4.480541, -2.066354), a nearly
    /// horizontal run of about 7.4 units.
    /// </summary>
    public void Welding2W() {
        GameObject.Find("Welding").GetComponent<AudioSource>().Play();
        GameObject.Find("Flare").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Flare").transform.GetChild(0).GetComponent<ParticleSystem>().Play();
        GameObject.Find("Flare").transform.GetChild(1).GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -2.930721f, "y", -2.039042f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi2BackWork", "oncompletetarget", this.gameObject));


    }
    void Weldi2BackWork() {

        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 4.480541f, "y", -2.066354f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi2Back", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Uses the same shutdown and completion as Weldi1Back. Light1M follows 1.5 s later.
    /// </summary>
    void Weldi2Back() {
        GameObject.Find("Welding").GetComponent<AudioSource>().Stop();
        GameObject.Find("Flare").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Flare").transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Flare").transform.GetChild(1).GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -11.048f, "y", 3.299716f, "time", 1f, "delay", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "Light1M", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers Light1 to (-3.894540, -0.410198), with Machine 2 at pickup and Machine 1 at
    /// release.
    /// </summary>
    void Light1M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.931388f, 3.529652f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Light1").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.894540f, "y", -0.410198f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker12B", "oncompletetarget", this.gameObject));
    }
    void Picker12B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Light1").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Light1D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Makes Light1 draggable. No tween here names light2M, so the Light2 delivery starts only when
    /// it is invoked.
    /// </summary>
    void Light1D() {
        DownArrow(-3.983003f, 0.4545536f);
        GameObject.Find("Light1").AddComponent<Drag>();
    }
    /// <summary>
    /// Starts the Light2 delivery from a direct call, dropping at (-3.912677, -0.4045919). No tool
    /// step comes before it.
    /// </summary>
    public void light2M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.987978f, 3.591686f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Light2").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.912677f, "y", -0.4045919f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker13B", "oncompletetarget", this.gameObject));
    }
    void Picker13B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Light2").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Light2D", "oncompletetarget", this.gameObject));
    }
    void Light2D() {
        DownArrow(-3.995251f, 0.453511f);
        GameObject.Find("Light2").AddComponent<Drag>();
    }
    /// <summary>
    /// Brings the drill in to (-4.551821, -0.6511829) with a 0.5 s elastic move, and drill1D
    /// readies it.
    /// </summary>
    public void drill1M() {
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -4.551821f, "y", -0.6511829f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill1D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Marks drill1. drill1W runs the drilling.
    /// </summary>
    void drill1D() {
        GameManager.Instance.drill1 = true;
        DownArrow(-3.995251f, 0.453511f);
        GameObject.Find("Drill").AddComponent<Drag>();
    }
    /// <summary>
    /// Spins the drill with a pingPong rotation toward 359.23 degrees that reverses every 0.01 s,
    /// with sound. stopDrill ends it after 3.8 s, roughly 380 reversals.
    /// </summary>
    public void drill1W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stopDrill());
        
    }
    /// <summary>
    /// Waits 3.8 s, stops the spin tween and the sound, then in the same frame starts a 1 s
    /// rotation back to 0 and a 1 s elastic move to the parking point (-7.711645, 3.662509). A
    /// rotate tween and a move tween run side by side on one object. Only the move names a
    /// completion method, drill1B.
    /// </summary>
    IEnumerator stopDrill() {
        yield return new WaitForSeconds(3.8f);
        // The stop must come first, because the pingPong tween never ends on its own.
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill1B", "oncompletetarget", this.gameObject));
        
    }
    /// <summary>
    /// Plays the completion effects for the first drilling here, at the start of the next delivery,
    /// then sends SideM to (-3.664515, -0.4618604).
    /// </summary>
    void drill1B() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-7.692381f, 3.890526f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideM").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.664515f, "y", -0.4618604f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker14B", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    void Picker14B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideM").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "sideMD", "oncompletetarget", this.gameObject));
    }
    void sideMD() {
        DownArrow(-3.977700f, 0.1135969f);
        GameObject.Find("SideM").AddComponent<Drag>();
    }
    /// <summary>
    /// Uses the same approach point and timing as drill1M and ends in drill2D, which marks drill2.
    /// </summary>
    public void drill2M() {
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -4.551821f, "y", -0.6511829f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill2D", "oncompletetarget", this.gameObject));
    }
    void drill2D() {
        GameManager.Instance.drill2 = true;
        DownArrow(-3.995251f, 0.453511f);
        GameObject.Find("Drill").AddComponent<Drag>();
    }
    /// <summary>
    /// The same 3.8 s spin as drill1W, ended by stop2Drill.
    /// </summary>
    public void drill2W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop2Drill());

    }
    /// <summary>
    /// Stops and parks the drill as stopDrill does, but plays the completion effects right away and
    /// chains to sideNetM.
    /// </summary>
    IEnumerator stop2Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "sideNetM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers SideNet to (-3.771490, -1.298795).
    /// </summary>
    void sideNetM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-8.094622f, 3.553516f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("SideNet").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -3.771490f, "y", -1.298795f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker16B", "oncompletetarget", this.gameObject));
    }
    void Picker16B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("SideNet").transform.parent = GameObject.Find("Side").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "sideNetD", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Places the arrow at (-3.786593, -0.423414) and makes SideNet draggable. The chain pauses.
    /// </summary>
    void sideNetD() {
        DownArrow(-3.786593f, -0.423414f);
        GameObject.Find("SideNet").AddComponent<Drag>();
    }
    /// <summary>
    /// The third welding approach, to the same point as WeldingM. Weild3D marks welding3.
    /// </summary>
    public void weld3M() {
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -4.368881f, "y", 0.3037343f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "Weild3D", "oncompletetarget", this.gameObject));
    }
    void Weild3D() {
        GameManager.Instance.welding3 = true;
        DownArrow(-3.847133f, 0.9560634f);
        GameObject.Find("Welding").AddComponent<Drag>();
    }
     /// <summary>
     /// The third weld runs four 1 s legs: to (0.0578, -1.4335), down to y -1.98, right to x 2.057
     /// and up to (2.066, -1.425). The effects therefore run for 4 s before Weldi3SideBack stops
     /// them.
     /// </summary>
     public void Welding3W() {
        GameObject.Find("Welding").GetComponent<AudioSource>().Play();
        GameObject.Find("Flare").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Flare").transform.GetChild(0).GetComponent<ParticleSystem>().Play();
        GameObject.Find("Flare").transform.GetChild(1).GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 0.05782831f, "y", -1.433508f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "WeldiSideWork", "oncompletetarget", this.gameObject));


    }
    void WeldiSideWork() {

        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 0.0747f, "y", -1.981839f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi2SideWork", "oncompletetarget", this.gameObject));
    }
    void Weldi2SideWork() {
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 2.057127f, "y", -1.964967f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi3SideWork", "oncompletetarget", this.gameObject));
    }
    void Weldi3SideWork() {

        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", 2.065563f, "y", -1.425072f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Weldi3SideBack", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Stops the weld effects, plays the completion effects and parks the tool. SideMove switches
    /// views 1.5 s later.
    /// </summary>
    void Weldi3SideBack() {
        GameObject.Find("Welding").GetComponent<AudioSource>().Stop();
        GameObject.Find("Flare").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Flare").transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Flare").transform.GetChild(1).GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(GameObject.Find("Welding"), iTween.Hash("x", -11.048f, "y", 3.299716f, "time", 1f, "delay", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "SideMove", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
     /// <summary>
     /// Pans from Side to Front. The camera moves to x 6.51 and the Side container to x 7.81, both
     /// over 3 s after a 0.5 s delay, so they stay in step. Only the Side tween chains to FrontAct.
     /// </summary>
     void SideMove() {
        iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 6.51f, "y", 0f, "time", 3f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Side, iTween.Hash("x", 7.81f, "y", 0.88f, "time", 3f, "delay", 0.5f, "easetype", iTween.EaseType.linear,"oncomplete", "FrontAct", "oncompletetarget", this.gameObject));
    }
     /// <summary>
     /// Swaps views by deactivating Side and activating Front before any Front part is looked up.
     /// If FrontMirror1 sits under Front, GameObject.Find would not see it earlier. It then
     /// delivers FrontMirror1 to (4.146865, -0.2471362) from a new Picker start near the top of the
     /// screen.
     /// </summary>
     void FrontAct() {
        Side.SetActive(false);
        Front.SetActive(true);
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.207047f, 5.479794f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("FrontMirror1").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.146865f, "y", -0.2471362f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker17B", "oncompletetarget", this.gameObject));
    }
     void Picker17B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("FrontMirror1").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FrontMirror1D", "oncompletetarget", this.gameObject));
    }
     /// <summary>
     /// Makes FrontMirror1 draggable. secondFrontMirrorM is not named by any tween here, so the
     /// next mirror waits for a direct call.
     /// </summary>
     void FrontMirror1D() {
        DownArrow(4.025375f, 0.5210884f);
        GameObject.Find("FrontMirror1").AddComponent<Drag>();
    }
    /// <summary>
    /// Delivers FrontMirror2 to the same drop point as FrontMirror1, from a slightly different
    /// start.
    /// </summary>
    public void secondFrontMirrorM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.313994f, 5.519964f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("FrontMirror2").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.146865f, "y", -0.2471362f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker18B", "oncompletetarget", this.gameObject));
    }
    void Picker18B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("FrontMirror2").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FrontMirror2D", "oncompletetarget", this.gameObject));
    }
    void FrontMirror2D() {
        DownArrow(4.070f, 0.4045754f);
        GameObject.Find("FrontMirror2").AddComponent<Drag>();
    }
    /// <summary>
    /// The front-view drill approach, to (3.658999, -0.68). drill3D marks drill3.
    /// </summary>
    public void drill3M() {
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 3.658999f, "y", -0.680000f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill3D", "oncompletetarget", this.gameObject));
    }
     void drill3D() {
        GameManager.Instance.drill3 = true;
        DownArrow(4.119754f, 0.3610556f);
        GameObject.Find("Drill").AddComponent<Drag>();
    }
        /// <summary>
        /// Spins the drill at the first front spot for 3.8 s. stop3Drill then moves it to a second
        /// spot at (6.333528, -0.3519001), and drillOtherW spins it again without a pause.
        /// </summary>
        public void drill3W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop3Drill());
        
    }
    IEnumerator stop3Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 6.333528f, "y", -0.3519001f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drillOtherW", "oncompletetarget", this.gameObject));
    }
     /// <summary>
     /// The second front drilling, with the same spin, ended 3.8 s later by stop4Drill.
     /// </summary>
     void drillOtherW() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop4Drill());
    }
    /// <summary>
    /// Parks the drill after the second spot and plays the completion effects. The completion
    /// method is FrontLight1M, which is also public.
    /// </summary>
    IEnumerator stop4Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "FrontLight1M", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
       /// <summary>
       /// Delivers FrontLight1 to (4.177455, -0.2294483). This step is reached through the chain
       /// from stop4Drill.
       /// </summary>
       public void FrontLight1M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.278977f, 5.342445f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("FrontLight1").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.177455f, "y", -0.2294483f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker19B", "oncompletetarget", this.gameObject));
    }
     void Picker19B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("FrontLight1").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FrontLight1D", "oncompletetarget", this.gameObject));
    }
     void FrontLight1D() {
        DownArrow(4.119754f, 0.3610556f);
        GameObject.Find("FrontLight1").AddComponent<Drag>();
    }
     /// <summary>
     /// Delivers FrontLight2 to (4.244792, -0.2681549). This one starts only from a direct call.
     /// </summary>
     public void FrontLight2M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.187751f, 5.311800f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("FrontLight2").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.244792f, "y", -0.2681549f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker20B", "oncompletetarget", this.gameObject));
    }
     void Picker20B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("FrontLight2").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FrontLight2D", "oncompletetarget", this.gameObject));
    }
     void FrontLight2D() {
        DownArrow(4.119754f, 0.3610556f);
        GameObject.Find("FrontLight2").AddComponent<Drag>();
    }
     /// <summary>
     /// Uses the same approach as drill3M and marks drill4 in drill4D.
     /// </summary>
     public void drill4M() {
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 3.658999f, "y", -0.680000f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill4D", "oncompletetarget", this.gameObject));
    }
     void drill4D() {
        GameManager.Instance.drill4 = true;
        DownArrow(4.119754f, 0.3610556f);
        GameObject.Find("Drill").AddComponent<Drag>();
    }
        /// <summary>
        /// Drills at two spots again. After the first, stop5Drill moves the drill to (6.59,
        /// -1.674493), drillOther2W spins it there, and stop6Drill ends that spin.
        /// </summary>
        public void drill4W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop5Drill());
        
    }
    IEnumerator stop5Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 6.590000f, "y", -1.674493f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drillOther2W", "oncompletetarget", this.gameObject));
    }
     void drillOther2W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop6Drill());
    }
    /// <summary>
    /// Parks the drill, plays the completion effects and chains to FrontGrillM.
    /// </summary>
    IEnumerator stop6Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "FrontGrillM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
       /// <summary>
       /// Delivers FrontGrill to (4.173390, -0.5711505). Its button, disabled in Start, is still
       /// disabled.
       /// </summary>
       void FrontGrillM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.269547f, 5.344077f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("FrontGrill").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.173390f, "y", -0.5711505f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker21B", "oncompletetarget", this.gameObject));
    }
     void Picker21B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("FrontGrill").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "FrontGrillD", "oncompletetarget", this.gameObject));
    }
     /// <summary>
     /// Makes FrontGrill draggable and points the arrow at it. The chain pauses.
     /// </summary>
     void FrontGrillD() {
        DownArrow(4.119754f, 0.3610556f);
        GameObject.Find("FrontGrill").AddComponent<Drag>();
    }
    /// <summary>
    /// The front-view hammer approach, to (4.716526, -0.4680881). The rotation is not reset here
    /// because AlSeatsM already set it to 0. hammer4M and the later approaches reset it themselves,
    /// since HT1B and the later completions leave the hammer at 267.41 degrees.
    /// </summary>
    public void hammer3M() {
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", 4.716526f, "y", -0.4680881f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Hammer3D", "oncompletetarget", this.gameObject));
    }
    void Hammer3D() {
        GameManager.Instance.Hammer3 = true;
        DownArrow(4.148199f, 0.09815782f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// The same two-strike swing as FirstHammerW, run through HT1s, HT2s and HT3s.
    /// </summary>
    public void ThirdHammerW() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HT1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HT1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HT2s", "oncompletetarget", this.gameObject));
    }
    void HT2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HT3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HT3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HT1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Completion for the third hammering, followed by BonnetAL.
    /// </summary>
    void HT1B() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "BonnetAL", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Points the arrow at (7.685323, -0.5716631) and enables the FrontGrill button, which has been
    /// disabled since Start.
    /// </summary>
    void BonnetAL() {
        DownArrow(7.685323f, -0.5716631f);
        GameObject.Find("FrontGrill").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Opens the front. It hides the grill and arrow by alpha, disables the button so a second
    /// touch does nothing, and reveals FrontPart1 and FrontPart2. It then delivers Engine to
    /// (4.570824, -0.4549112).
    /// </summary>
    void bonnetOpen() {
        GameObject.Find("FrontGrill").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("FrontGrill").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("FrontPart1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("FrontPart2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.336072f, 5.323058f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Engine").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.570824f, "y", -0.4549112f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker22B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Releases the Engine to Front and returns the Picker. engineD readies it.
    /// </summary>
    void Picker22B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Engine").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "engineD", "oncompletetarget", this.gameObject));
    }
    void engineD() {
        DownArrow(4.548807f, 0.4751151f);
        GameObject.Find("Engine").AddComponent<Drag>();
    }
    /// <summary>
    /// Resets the hammer rotation, which HT3s left at 267.41 degrees, then moves the hammer to the
    /// same front point as hammer3M.
    /// </summary>
    public void hammer4M() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 0);
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", 4.716526f, "y", -0.4680881f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Hammer4D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Marks Hammer4 and places the arrow at the engine point (4.548807, 0.4751151).
    /// </summary>
    void Hammer4D() {
        GameManager.Instance.Hammer4 = true;
        DownArrow(4.548807f, 0.4751151f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// The same two-strike swing, run through HFf1s to HFf3s and ending in HFf1B.
    /// </summary>
    public void FourHammerW() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HFf1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HFf1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HFf2s", "oncompletetarget", this.gameObject));
    }
    void HFf2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HFf3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HFf3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HFf1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Completion for the fourth hammering. batryM then delivers Battry.
    /// </summary>
    void HFf1B() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "batryM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Delivers Battry to (4.437560, -0.43804).
    /// </summary>
    void batryM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.303404f, 5.338860f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Battry").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.437560f, "y", -0.43804f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker23B", "oncompletetarget", this.gameObject));
    }
    void Picker23B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Battry").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BattryD", "oncompletetarget", this.gameObject));
    }
    void BattryD() {
        DownArrow(4.395746f, 0.2031198f);
        GameObject.Find("Battry").AddComponent<Drag>();
    }
    /// <summary>
    /// Uses the same rotation reset and approach as hammer4M. Hammer5D marks Hammer5.
    /// </summary>
    public void hammer5M() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 0);
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", 4.716526f, "y", -0.4680881f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Hammer5D", "oncompletetarget", this.gameObject));
    }
    void Hammer5D() {
        GameManager.Instance.Hammer5 = true;
        DownArrow(4.548807f, 0.4751151f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// The same two-strike swing, run through HFive1s to HFive3s.
    /// </summary>
    public void FiveHammerW() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HFive1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HFive1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HFive2s", "oncompletetarget", this.gameObject));
    }
    void HFive2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HFive3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HFive3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HFive1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Completion for the fifth hammering, followed by pipeM.
    /// </summary>
    void HFive1B() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "pipeM", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Delivers Pipe to (4.392212, -0.5087421).
    /// </summary>
    void pipeM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.290218f, 5.327580f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Pipe").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.392212f, "y", -0.5087421f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker24B", "oncompletetarget", this.gameObject));
    }
    void Picker24B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Pipe").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "PipeD", "oncompletetarget", this.gameObject));
    }
    void PipeD() {
        DownArrow(4.349369f, 0.1017243f);
        GameObject.Find("Pipe").AddComponent<Drag>();
    }
    /// <summary>
    /// Delivers Box to (4.408657, -0.4758972) from a direct call. PipeD, BoxD and PlateD all use
    /// the arrow point (4.349369, 0.1017243).
    /// </summary>
    public void boxM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.138007f, 5.437801f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("Box").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.408657f, "y", -0.4758972f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker25B", "oncompletetarget", this.gameObject));
    }
    void Picker25B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("Box").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BoxD", "oncompletetarget", this.gameObject));
    }
    void BoxD() {
        DownArrow(4.349369f, 0.1017243f);
        GameObject.Find("Box").AddComponent<Drag>();
    }
    /// <summary>
    /// The sixth hammering: the same rotation reset and approach point. Hammer6D marks Hammer6.
    /// </summary>
    public void hammer6M() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 0);
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", 4.716526f, "y", -0.4680881f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Hammer6D", "oncompletetarget", this.gameObject));
    }
    void Hammer6D() {
        GameManager.Instance.Hammer6 = true;
        DownArrow(4.548807f, 0.4751151f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// The same two-strike swing, run through HSix1s to HSix3s.
    /// </summary>
    public void SixHammerW() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HSix1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HSix1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HSix2s", "oncompletetarget", this.gameObject));
    }
    void HSix2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HSix3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HSix3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HSix1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Completion for the sixth hammering, followed by bonnet2Al.
    /// </summary>
    void HSix1B() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "bonnet2Al", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Re-enables the grill button and points the arrow at it again. It also changes the button's
    /// TouchDown string to the name BonnetClose, which must match that method's name exactly.
    /// </summary>
    void bonnet2Al() {
        DownArrow(7.685323f, -0.5716631f);
        GameObject.Find("FrontGrill").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("FrontGrill").GetComponent<tk2dButton>().TouchDown = "BonnetClose";
    }
    /// <summary>
    /// Closes the front. It hides the arrow and the FrontPart sprites, disables the button, hides
    /// Pipe, Box, Engine and Battry by alpha, and shows the grill again. It then delivers
    /// NumberPlate to (4.405931, -0.4631919). The hidden parts stay active and keep the Drag
    /// components added earlier.
    /// </summary>
    void BonnetClose() {
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("FrontGrill").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("FrontPart1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("FrontPart2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

        GameObject.Find("Pipe").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Box").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Engine").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Battry").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("FrontGrill").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Picker").transform.localPosition = new Vector3(-4.297693f, 5.328336f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("NumberPlate").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 4.405931f, "y", -0.4631919f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker26B", "oncompletetarget", this.gameObject));
    }
    void Picker26B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("NumberPlate").transform.parent = GameObject.Find("Front").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "PlateD", "oncompletetarget", this.gameObject));
    }
    void PlateD() {
        DownArrow(4.349369f, 0.1017243f);
        GameObject.Find("NumberPlate").AddComponent<Drag>();
    }
    /// <summary>
    /// The seventh hammering: the same reset and approach as the earlier front hammer steps.
    /// Hammer7D marks Hammer7.
    /// </summary>
    public void hammer7M() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 0);
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", 4.716526f, "y", -0.4680881f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Hammer7D", "oncompletetarget", this.gameObject));
    }
    void Hammer7D() {
        GameManager.Instance.Hammer7 = true;
        DownArrow(4.548807f, 0.4751151f);
        GameObject.Find("Hammer").AddComponent<Drag>();
    }
    /// <summary>
    /// The same two-strike swing, run through HSeven1s to HSeven3s.
    /// </summary>
    public void SevenHammerW() {
        GameObject.Find("Hammer").transform.localRotation = Quaternion.Euler(0, 0, 267.41f);
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HSeven1s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HSeven1s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HSeven2s", "oncompletetarget", this.gameObject));
    }
    void HSeven2s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 0f, "time", 0.3f, "delay", 0.01f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "HSeven3s", "oncompletetarget", this.gameObject));
        GameObject.Find("Hammer").GetComponent<AudioSource>().Play();
    }
    void HSeven3s() {
        iTween.RotateTo(GameObject.Find("Hammer"), iTween.Hash("z", 267.41f, "time", 0.3f, "easetype", iTween.EaseType.linear, "oncomplete", "HSeven1B", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Completion for the seventh hammering. nextMove then pans to the back view.
    /// </summary>
    void HSeven1B() {
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Hammer"), iTween.Hash("x", -6.34f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "nextMove", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Pans from Front to Back as SideMove did: the camera goes to x 15.14 and Front to x 15.38,
    /// both over 3 s after 0.5 s. BackAct runs when the Front tween ends.
    /// </summary>
    void nextMove() {
        iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 15.14f, "y", 0f, "time", 3f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Front, iTween.Hash("x", 15.38f, "y", 0.88f, "time", 3f, "delay", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "BackAct", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Deactivates Front and activates Back before looking up BackLight1, then delivers it to
    /// (12.72308, 0.0661788). The Picker still returns to (-7.538627, 3.278024) in world space,
    /// even though the camera is now near x 15.
    /// </summary>
    void BackAct() {
        Front.SetActive(false);
        Back.SetActive(true);
        GameObject.Find("Picker").transform.localPosition = new Vector3(-2.14851f, 5.302723f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("BackLight1").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 12.72308f, "y", 0.0661788f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker27B", "oncompletetarget", this.gameObject));
    }
    void Picker27B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("BackLight1").transform.parent = GameObject.Find("Back").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BackLight1D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Makes BackLight1 draggable. BackLight2M, which is not named by any tween, starts the next
    /// delivery.
    /// </summary>
    void BackLight1D() {
        DownArrow(12.65931f, 0.9467468f);
        GameObject.Find("BackLight1").AddComponent<Drag>();
    }
    /// <summary>
    /// Uses the same start and drop point as the BackLight1 delivery.
    /// </summary>
    public void BackLight2M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-2.14851f, 5.302723f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("BackLight2").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 12.72308f, "y", 0.0661788f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker28B", "oncompletetarget", this.gameObject));
    }
    void Picker28B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("BackLight2").transform.parent = GameObject.Find("Back").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BackLight2D", "oncompletetarget", this.gameObject));
    }
    void BackLight2D() {
        DownArrow(12.65931f, 0.9467468f);
        GameObject.Find("BackLight2").AddComponent<Drag>();
    }
    /// <summary>
    /// The back-view drill approach, to (11.94, -0.72).
    /// </summary>
    public void Drill5M() {
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 11.94f, "y", -0.720000f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill5D", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Marks drill5 and places the arrow at (12.35054, 0.2904595).
    /// </summary>
    void drill5D() {
        GameManager.Instance.drill5 = true;
        DownArrow(12.35054f, 0.2904595f);
        GameObject.Find("Drill").AddComponent<Drag>();
    }
    /// <summary>
    /// Drills at two spots. stop7Drill moves the drill to (16.57, -1.459892), drill2OtherW spins it
    /// there, and stop8Drill ends that spin.
    /// </summary>
    public void drill5W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop7Drill());
        
    }
    IEnumerator stop7Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 16.57f, "y", -1.459892f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill2OtherW", "oncompletetarget", this.gameObject));
    }
    void drill2OtherW() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop8Drill());
    }
    /// <summary>
    /// Parks the drill, plays the completion effects and chains to BackMirror1M.
    /// </summary>
    IEnumerator stop8Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "BackMirror1M", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Delivers BackMirror1 to (12.32730, -0.09268475).
    /// </summary>
    void BackMirror1M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-2.163087f, 5.400922f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("BackMirror1").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 12.32730f, "y", -0.09268475f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker29B", "oncompletetarget", this.gameObject));
    }
    void Picker29B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("BackMirror1").transform.parent = GameObject.Find("Back").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BackMirror1D", "oncompletetarget", this.gameObject));
    }
    void BackMirror1D() {
        DownArrow(12.280f, 0.7054795f);
        GameObject.Find("BackMirror1").AddComponent<Drag>();
    }
    /// <summary>
    /// Uses the same start and drop point as BackMirror1, started only from a direct call.
    /// </summary>
    public void BackMirror2M() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-2.163087f, 5.400922f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("BackMirror2").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 12.32730f, "y", -0.09268475f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker30B", "oncompletetarget", this.gameObject));
    }
    void Picker30B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("BackMirror2").transform.parent = GameObject.Find("Back").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BackMirror2D", "oncompletetarget", this.gameObject));
    }
    void BackMirror2D() {
        DownArrow(12.280f, 0.7054795f);
        GameObject.Find("BackMirror2").AddComponent<Drag>();
    }
    /// <summary>
    /// Uses the same approach as Drill5M. drill6D marks drill6.
    /// </summary>
    public void Drill6M() {
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 11.94f, "y", -0.720000f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill6D", "oncompletetarget", this.gameObject));
    }
    void drill6D() {
        GameManager.Instance.drill6 = true;
        DownArrow(12.35054f, 0.2904595f);
        GameObject.Find("Drill").AddComponent<Drag>();
    }
    /// <summary>
    /// Drills at two spots. stop9Drill moves the drill to (16.592, 0.1712094), where drill3OtherW
    /// spins it, and stop10Drill ends that spin.
    /// </summary>
    public void drill6W() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop9Drill());
        
    }
    IEnumerator stop9Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", 16.592000f, "y", 0.1712094f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "drill3OtherW", "oncompletetarget", this.gameObject));
    }
    void drill3OtherW() {
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 359.23f, "time", 0.01f, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Drill").GetComponent<AudioSource>().Play();
        StartCoroutine(stop10Drill());
    }
    /// <summary>
    /// Parks the drill, plays the completion effects and chains to BackGlassM.
    /// </summary>
    IEnumerator stop10Drill() {
        yield return new WaitForSeconds(3.8f);
        iTween.Stop(GameObject.Find("Drill"));
        GameObject.Find("Drill").GetComponent<AudioSource>().Stop();
        iTween.RotateTo(GameObject.Find("Drill"), iTween.Hash("z", 0f, "time", 1f));
        iTween.MoveTo(GameObject.Find("Drill"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "BackGlassM", "oncompletetarget", this.gameObject));
        GameObject.Find("Task" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
    }
   /// <summary>
   /// Delivers BackGlass to (11.84451, -0.5825229).
   /// </summary>
   void BackGlassM() {
        GameObject.Find("Picker").transform.localPosition = new Vector3(-2.203808f, 5.233660f, 0);
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 2"));
        GameObject.Find("BackGlass").transform.parent = GameObject.Find("Picker").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", 11.84451f, "y", -0.5825229f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Picker31B", "oncompletetarget", this.gameObject));
    }
    void Picker31B() {
        GameObject.Find("Picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Machine 1"));
        GameObject.Find("BackGlass").transform.parent = GameObject.Find("Back").transform;
        iTween.MoveTo(GameObject.Find("Picker"), iTween.Hash("x", -7.538627f, "y", 3.278024f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "BackGlassD", "oncompletetarget", this.gameObject));
    }
    void BackGlassD() {
        DownArrow(11.86337f, 0.6479241f);
        GameObject.Find("BackGlass").AddComponent<Drag>();
    }
    /// <summary>
    /// The final tube loop goes down to y -0.238, right to x 16.85, up to y 0.894 and left to x
    /// 14.405, each leg 1 s. That is about 2.6 wide and 1.1 tall, the largest loop in the sequence.
    /// </summary>
    public void LastTubeM() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 14.29666f, "y", 0.7773593f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "LastTube", "oncompletetarget", this.gameObject));
    }
    void LastTube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 14.235f, "y", -0.2383097f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Last2Tube", "oncompletetarget", this.gameObject));
    }
    void Last2Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 16.85f, "y", -0.2383097f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Last3Tube", "oncompletetarget", this.gameObject));
    }
    void Last3Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 16.77054f, "y", 0.8939959f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "Last4Tube", "oncompletetarget", this.gameObject));
    }
    void Last4Tube() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", 14.405f, "y", 0.8939959f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "LastFinalB", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// No Task sound here. Last plays the closing sounds instead.
    /// </summary>
    void LastFinalB() {
        iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x", -7.711645f, "y", 3.662509f, "time", 1f, "easetype", iTween.EaseType.easeInElastic, "oncomplete", "Last", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Ends the chain. It plays one random BackTask sound and one random FrontTask sound and slides
    /// NextBtn to (18.44, 0). That tween names no completion method, so nothing further runs
    /// automatically.
    /// </summary>
    void Last() {
        // The two Random.Range calls are independent, so for example BackTask2 can play together
        // with FrontTask1.
        GameObject.Find("BackTask" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        GameObject.Find("FrontTask" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("NextBtn"), iTween.Hash("x", 18.44f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic));
    }
    /// <summary>
    /// Loads the scene at build index 2, so it depends on the scene order in the build settings.
    /// </summary>
    void nextScene() {
        SceneManager.LoadScene(2);
    }
    /// <summary>
    /// Picks DragDown1 or DragDown2 with Random.Range(1, 3) and plays its AudioSource.
    /// </summary>
    public void up() {
        GameObject.Find("DragDown" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Picks DragUp1 or DragUp2 the same way and plays its AudioSource.
    /// </summary>
    public void Down() {
        GameObject.Find("DragUp" + Random.Range(1, 3).ToString()).GetComponent<AudioSource>().Play();
    }
}
