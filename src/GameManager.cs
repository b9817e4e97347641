using UnityEngine;

/// <summary>
/// Holds every flag and choice of one play. Instance is made on first use and kept for the whole
/// run, so its values live on across scene loads.
/// </summary>
public class GameManager {
	static GameManager instance = null;
	public static GameManager Instance{
		get{
			if (instance == null) {
				instance = new GameManager();
			}
			return instance;
		}
	}

	public bool b_IsFirstTime;

	public bool storyB1, storyB2, storyB3, storyBAll;

	public bool welding1, welding2, welding3;
	public bool Hammer1, Hammer2, Hammer3, Hammer4, Hammer5, Hammer6, Hammer7;
	public bool wranch1;
	public bool drill1, drill2, drill3, drill4, drill5, drill6;

	public int tyresS = 1;
	public bool tyre1, tyre2, tyreAll;

	public int Clr = 1;
	public bool bClr1, bClr2, bClr3, bClr4, bClrAll;
}
