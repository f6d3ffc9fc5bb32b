/*
 * Runs a selection screen with two panels: one steps through eight character models and one
 * through six bike models. Two private counters hold the current position, and the forward and
 * reverse handlers change a counter first and then branch on its new value. Each branch shows one
 * model from the matching array and hides the rest. On the character side, each step also saves
 * the position under the "character" preference key and reads a per-character lock key, which
 * decides whether that character's lock and watch-ad button pair is shown. The panel-switch
 * handlers and the purchase handler redraw the current character through RefreshList, and Start
 * must run first to set the lock keys, counters and initial visibility.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class reverse_forward_character : MonoBehaviour {
	/// <summary>
	/// Start hides both of these, and nothing else in this class touches them.
	/// </summary>
	public GameObject RemoveBtn;
	public GameObject RestoreBtn;
	/// <summary>
	/// Indexed directly by temp_Chac, which runs from 0 to 7, so the array needs at least eight
	/// entries. Every branch writes all eight by index, which keeps exactly one character active.
	/// </summary>
	public GameObject[] Characters;
	/// <summary>
	/// Paired by index with WatchvedioBtn, and both arrays need at least seven entries. Index n-1
	/// belongs to character position n, because position 0 never shows a lock. Example: position 3
	/// reads "lockfour" and toggles LockBtn[2] and WatchvedioBtn[2].
	/// </summary>
	public GameObject[] LockBtn;
	/// <summary>
	/// Start sets the label of every element through its Text component, so each element must carry
	/// one. GetComponent returns null otherwise, and setting text on null throws.
	/// </summary>
	public GameObject[] WatchvedioBtn;
	/// <summary>
	/// Six bike models, shown one at a time. Bikers[k] is shown when temp_bike equals k+1.
	/// </summary>
	public GameObject[] Bikers;
	/// <summary>
	/// Current character position, kept in 0..7 by the guards in Forward_cha and Reverse_cha.
	/// Update, Characters_Panels and RefreshList read it, so it is the single source for which
	/// character is on screen.
	/// </summary>
	int temp_Chac;
	/// <summary>
	/// Bike step counter, starting at 0. The bike methods change it first and then branch on it, so
	/// values 1..6 show Bikers[0] to [5].
	/// </summary>
	int temp_bike;
	/// <summary>
	/// Forward_Btn_ChrC is hidden at position 7 and shown again at position 6. Reverse_Btn_charac
	/// is hidden at position 0 and shown at position 1. locks is turned on by the character steps,
	/// and only Start and the two panel handlers turn it off.
	/// </summary>
	public GameObject Forward_Btn_ChrC,Reverse_Btn_charac,character_Panel,biker_Panel,Forward_BtnBike,Reverse_BtnBike,firstbike,firstCharc,locks,Bikeswatchvedio;
	/// <summary>
	/// These two are always set to opposite states. The character panel turns HideCHARACTERbttn on,
	/// and the bike panel turns Hidebikerbttn on.
	/// </summary>
	public GameObject HideCHARACTERbttn,Hidebikerbttn;
	/// <summary>
	/// Shown at position 0 and for unlocked characters. Forward_cha hides it on a locked character,
	/// but Reverse_cha and RefreshList change it only at position 0.
	/// </summary>
	public GameObject BackBtnCharc;
	
	/// <summary>
	/// Puts the screen in its start state: the character panel at position 0, the bike panel
	/// hidden, and both counters at zero. The Forward and Reverse handlers assume these values.
	/// </summary>
	void Start()
	{

		// Writes 1 to all seven lock keys every time the component starts, overwriting whatever
		// was stored. Until something later writes another value, every lock check reads 1 and
		// takes the branch that hides the lock pair.
		PlayerPrefs.SetInt ("locksecond", 1);
		PlayerPrefs.SetInt ("lockthird", 1);
		PlayerPrefs.SetInt ("lockfour", 1);
		PlayerPrefs.SetInt ("lockfive", 1);
		PlayerPrefs.SetInt ("locksix", 1);
		PlayerPrefs.SetInt ("lockseven",1);
		PlayerPrefs.SetInt ("lockeight", 1);
		RemoveBtn.SetActive (false);
		RestoreBtn.SetActive (false);
		// Gives every watch-ad button the same two-line label, split by the newline. The loop
		// covers the whole array, whatever its length.
		foreach (GameObject Watchvedios in WatchvedioBtn) {
			Watchvedios.GetComponent<Text> ().text = "Want this Character?\nWatch Ads Now";
		}
		// Starts on the character panel, so the character-side toggle is on and the bike-side
		// toggle is off.
		HideCHARACTERbttn.SetActive (true);
		Hidebikerbttn.SetActive (false);
		// Position 0 has no lock, so the lock overlay starts hidden.
		locks.SetActive (false);
		// Both counters start at zero. The first forward press on either panel therefore moves to
		// value 1, which shows the second character or the first bike.
		temp_Chac = 0;
		temp_bike = 0;
		// Both reverse arrows start hidden because each counter is already at its lowest shown
		// value.
		Reverse_BtnBike.SetActive (false);
		character_Panel.SetActive (true);
		biker_Panel.SetActive (false);
		Reverse_Btn_charac.SetActive (false);
		// Only the character-side first marker is visible at start, matching the character panel
		// being active.
		firstCharc.SetActive (true);
		firstbike.SetActive (false);
	}
	/// <summary>
	/// Loads the scene at build index 0. Nothing in the current scene is saved first, apart from
	/// PlayerPrefs values already written.
	/// </summary>
	public void Back()
	{
		Application.LoadLevel (0);
	}
	/// <summary>
	/// Polls the counter every frame. Whenever the position is 7, the character-side first marker
	/// is forced off, whatever else turned it on.
	/// </summary>
	void Update()
	{
		if (temp_Chac == 7) {
			firstCharc.SetActive (false);
		}
	}

	/// <summary>
	/// Writes 1 to the key that position 1 reads, the same value the unlocked branches test for.
	/// There is no Save call and no redraw, so the screen changes only on the next step or
	/// RefreshList. The value is flushed by a later PlayerPrefs.Save or a normal quit.
	/// </summary>
	public void SecndLocking()
	{
		PlayerPrefs.SetInt ("locksecond", 1);
	}
	/// <summary>
	/// Same pattern as SecndLocking, for "lockthird", which position 2 reads along with LockBtn[1].
	/// </summary>
	public void thirdLocking()
	{
		PlayerPrefs.SetInt ("lockthird", 1);
	}
	/// <summary>
	/// Same pattern, for "lockfour", which position 3 reads along with LockBtn[2].
	/// </summary>
	public void fourLocking()
	{
		PlayerPrefs.SetInt ("lockfour", 1);
	}
	/// <summary>
	/// Same pattern, for "lockfive", which position 4 reads along with LockBtn[3].
	/// </summary>
	public void fiveLocking()
	{
		PlayerPrefs.SetInt ("lockfive", 1);
	}
	/// <summary>
	/// Same pattern, for "locksix", which position 5 reads along with LockBtn[4].
	/// </summary>
	public void sixLocking()
	{
		PlayerPrefs.SetInt ("locksix", 1);
	}
	/// <summary>
	/// Same pattern, for "lockseven", which position 6 reads along with LockBtn[5].
	/// </summary>
	public void SevenLocking()
	{
		PlayerPrefs.SetInt ("lockseven", 1);
	}
	/// <summary>
	/// Same pattern, for "lockeight", which position 7 reads along with LockBtn[6].
	/// </summary>
	public void EightLocking()
	{
		PlayerPrefs.SetInt ("lockeight", 1);
	}

    /// <summary>
    /// Moves one character forward. It increments first and then branches on the new value. Each
    /// branch picks the lock key for that position, shows or hides that position's lock pair, saves
    /// the position under "character" and shows only Characters[position]. Example: from 0, a press
    /// gives 1, reads "locksecond", toggles LockBtn[0] and shows Characters[1].
    /// </summary>
    public void  Forward_cha(){

        // Caps the position at 7, the last index of Characters. A press at 7 falls through to the
        // else branch and changes nothing.
        if (temp_Chac < 7) {

            // The increment comes before the branch, so the branch draws the new position.
            // Starting values of 0 to 6 give new values of 1 to 7.
            temp_Chac += 1;
            Debug.Log("Forward temp_Chac\t" + temp_Chac);
            if (temp_Chac == 0)
            { 
                BackBtnCharc.SetActive(true);

                LockBtn[0].SetActive(false);
                WatchvedioBtn[0].SetActive(false);
                LockBtn[1].SetActive(false);
                WatchvedioBtn[1].SetActive(false);
                LockBtn[2].SetActive(false);
                WatchvedioBtn[2].SetActive(false);
                LockBtn[3].SetActive(false);
                WatchvedioBtn[3].SetActive(false);
                LockBtn[4].SetActive(false);
                WatchvedioBtn[4].SetActive(false);
                LockBtn[5].SetActive(false);
                WatchvedioBtn[5].SetActive(false);
                LockBtn[6].SetActive(false);
                WatchvedioBtn[6].SetActive(false);

                PlayerPrefs.SetInt("character", 0);
                Reverse_Btn_charac.SetActive(false);
                Characters[0].SetActive(true);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 1)
            {
                // The lock overlay is turned on when reaching position 1, whether or not that
                // character is locked. No other forward branch turns it off, so it stays on until
                // a panel switch or Start hides it.
                locks.SetActive(true);
                // GetInt returns 0 for a key that was never written, so a missing key counts as
                // locked. A stored value other than 0 or 1 takes neither branch and leaves the
                // lock buttons as the previous step set them.
                if (PlayerPrefs.GetInt("locksecond") == 0)
                {
                    // Locked: the back button is hidden while this character's lock and watch-ad
                    // pair are shown. Every other pair is hidden, so at most one pair is visible.
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(true);
                    WatchvedioBtn[0].SetActive(true);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("locksecond") == 1)
                {
                    // Unlocked: every lock pair is hidden and the back button comes back, undoing
                    // what a locked neighbour may have hidden.
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // The position is saved whether or not the character is locked, so "character" can
                // hold a locked character's index.
                PlayerPrefs.SetInt("character", 1);
                // Leaving position 0 brings the reverse arrow back. Later positions don't touch
                // it, so it stays on from here up.
                Reverse_Btn_charac.SetActive(true);
                Characters[0].SetActive(false);
                Characters[1].SetActive(true);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 2)
            {
                // From here the pair index is the position minus one: position 2 checks
                // "lockthird" and LockBtn[1]. The locks overlay is left as it was.
                if (PlayerPrefs.GetInt("lockthird") == 0)
                {
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(true);
                    WatchvedioBtn[1].SetActive(true);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("lockthird") == 1)
                {
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 2 and shows only Characters[2]. The earlier lines of this branch leave the
                // reverse arrow and forward arrow as they were.
                PlayerPrefs.SetInt("character", 2);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(true);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 3)
            {
                // Position 3 reads "lockfour" and uses LockBtn[2] and WatchvedioBtn[2], in the
                // same locked and unlocked pattern.
                if (PlayerPrefs.GetInt("lockfour") == 0)
                {
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(true);
                    WatchvedioBtn[2].SetActive(true);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }

                else if (PlayerPrefs.GetInt("lockfour") == 1)
                {
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 3 and shows only Characters[3].
                PlayerPrefs.SetInt("character", 3);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(true);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 4)
            {
                // Position 4 reads "lockfive" and uses pair index 3.
                if (PlayerPrefs.GetInt("lockfive") == 0)
                {
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(true);
                    WatchvedioBtn[3].SetActive(true);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }

                else if (PlayerPrefs.GetInt("lockfive") == 1)
                {
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 4 and shows only Characters[4].
                PlayerPrefs.SetInt("character", 4);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(true);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }

            else if (temp_Chac == 5)
            {
                // Position 5 reads "locksix" and uses pair index 4.
                if (PlayerPrefs.GetInt("locksix") == 0)
                {
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(true);
                    WatchvedioBtn[4].SetActive(true);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("locksix") == 1)
                {
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 5 and shows only Characters[5].
                PlayerPrefs.SetInt("character", 5);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(true);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }

            else if (temp_Chac == 6)
            {
                // Position 6 reads "lockseven" and uses pair index 5.
                if (PlayerPrefs.GetInt("lockseven") == 0)

                {
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(true);
                    WatchvedioBtn[5].SetActive(true);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("lockseven") == 1)

                {
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Besides saving 6, this step turns the forward arrow back on. This matters when
                // position 7 hid it and a reverse step returned here; Reverse_cha does the same at
                // 6.
                PlayerPrefs.SetInt("character", 6);
                Forward_Btn_ChrC.SetActive(true);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(true);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 7)
            {
                // Last position: it reads "lockeight" and uses LockBtn[6], the highest pair index
                // used.
                if (PlayerPrefs.GetInt("lockeight") == 0)

                {
                    BackBtnCharc.SetActive(false);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(true);
                    WatchvedioBtn[6].SetActive(true);
                }
                else if (PlayerPrefs.GetInt("lockeight") == 1)
                {
                    BackBtnCharc.SetActive(true);

                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 7, hides the forward arrow because the guard blocks further steps, and
                // hides the first marker. Update keeps the marker off while the position stays at
                // 7.
                PlayerPrefs.SetInt("character", 7);
                Forward_Btn_ChrC.SetActive(false);
                firstCharc.SetActive(false);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(true);

            }
        }
        else
        {
            // Reached only at position 7. No state or preference is written.
            return;
        }
    }

    /// <summary>
    /// Moves one character back with the same table as Forward_cha, decrementing before the branch.
    /// It touches the back button only at position 0. It turns the locks overlay on only in locked
    /// branches, and leaves it as it was for unlocked ones. Example: from 3, a press gives 2, reads
    /// "lockthird" and shows Characters[2].
    /// </summary>
    public void  Reverse_cha()
	{
        // Floors the position at 0, so Characters[0] is the lowest index used. A press at 0
        // changes nothing.
        if (temp_Chac > 0)
        { 
            // Decrement first: starting values of 1 to 7 give new values of 0 to 6, and the branch
            // draws that new position.
            temp_Chac -= 1;
            Debug.Log("Rev temp_Chac\t" + temp_Chac);
            // Position 0 has no lock key. All pairs are hidden, the back button is shown and the
            // reverse arrow is hidden, because the guard stops further reverse steps.
            if (temp_Chac == 0)
            {
                BackBtnCharc.SetActive(true);

                LockBtn[0].SetActive(false);
                WatchvedioBtn[0].SetActive(false);
                LockBtn[1].SetActive(false);
                WatchvedioBtn[1].SetActive(false);
                LockBtn[2].SetActive(false);
                WatchvedioBtn[2].SetActive(false);
                LockBtn[3].SetActive(false);
                WatchvedioBtn[3].SetActive(false);
                LockBtn[4].SetActive(false);
                WatchvedioBtn[4].SetActive(false);
                LockBtn[5].SetActive(false);
                WatchvedioBtn[5].SetActive(false);
                LockBtn[6].SetActive(false);
                WatchvedioBtn[6].SetActive(false);

                PlayerPrefs.SetInt("character", 0);
                Reverse_Btn_charac.SetActive(false);
                Characters[0].SetActive(true);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 1)
            {
                // Locked: shows the overlay and this character's pair. The back button is not
                // touched here, unlike in Forward_cha.
                if (PlayerPrefs.GetInt("locksecond") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(true);
                    WatchvedioBtn[0].SetActive(true);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("locksecond") == 1)
                {

                    // Unlocked: only the lock pairs are hidden. The overlay and back button keep
                    // their earlier state, so stepping back from a locked character can leave the
                    // back button hidden.
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 1 and keeps the reverse arrow on, since a further step back to 0 is still
                // possible.
                PlayerPrefs.SetInt("character", 1);
                Reverse_Btn_charac.SetActive(true);

                Characters[0].SetActive(false);
                Characters[1].SetActive(true);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 2)
            {
                // Position 2 reads "lockthird" and uses pair index 1, in the same pattern as
                // position 1.
                if (PlayerPrefs.GetInt("lockthird") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(true);
                    WatchvedioBtn[1].SetActive(true);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("lockthird") == 1)
                {
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 2 and shows only Characters[2].
                PlayerPrefs.SetInt("character", 2);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(true);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 3)
            {
                // Position 3 reads "lockfour" and uses pair index 2.
                if (PlayerPrefs.GetInt("lockfour") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(true);
                    WatchvedioBtn[2].SetActive(true);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("lockfour") == 1)
                {
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 3 and shows only Characters[3].
                PlayerPrefs.SetInt("character", 3);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(true);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 4)
            {
                // Position 4 reads "lockfive" and uses pair index 3.
                if (PlayerPrefs.GetInt("lockfive") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(true);
                    WatchvedioBtn[3].SetActive(true);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("lockfive") == 1)
                {
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 4 and shows only Characters[4].
                PlayerPrefs.SetInt("character", 4);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(true);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }

            else if (temp_Chac == 5)
            {
                // Position 5 reads "locksix" and uses pair index 4.
                if (PlayerPrefs.GetInt("locksix") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(true);
                    WatchvedioBtn[4].SetActive(true);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("locksix") == 1)
                {
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 5 and shows only Characters[5].
                PlayerPrefs.SetInt("character", 5);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(true);
                Characters[6].SetActive(false);
                Characters[7].SetActive(false);
            }

            else if (temp_Chac == 6)
            {
                // Position 6 reads "lockseven" and uses pair index 5.
                if (PlayerPrefs.GetInt("lockseven") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(true);
                    WatchvedioBtn[5].SetActive(true);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                else if (PlayerPrefs.GetInt("lockseven") == 1)
                {
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                PlayerPrefs.SetInt("character", 6);
                // Stepping back from 7 lands here, so the forward arrow that position 7 hid is
                // turned on again.
                Forward_Btn_ChrC.SetActive(true);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(true);
                Characters[7].SetActive(false);
            }
            else if (temp_Chac == 7)
            {
                firstCharc.SetActive(false);
                // Position 7 reads "lockeight" and uses pair index 6, in the same pattern.
                if (PlayerPrefs.GetInt("lockeight") == 0)
                {
                    locks.SetActive(true);
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(true);
                    WatchvedioBtn[6].SetActive(true);
                }
                else if (PlayerPrefs.GetInt("lockeight") == 1)
                {
                    LockBtn[0].SetActive(false);
                    WatchvedioBtn[0].SetActive(false);
                    LockBtn[1].SetActive(false);
                    WatchvedioBtn[1].SetActive(false);
                    LockBtn[2].SetActive(false);
                    WatchvedioBtn[2].SetActive(false);
                    LockBtn[3].SetActive(false);
                    WatchvedioBtn[3].SetActive(false);
                    LockBtn[4].SetActive(false);
                    WatchvedioBtn[4].SetActive(false);
                    LockBtn[5].SetActive(false);
                    WatchvedioBtn[5].SetActive(false);
                    LockBtn[6].SetActive(false);
                    WatchvedioBtn[6].SetActive(false);
                }
                // Saves 7 and hides the forward arrow, matching Forward_cha's last step.
                PlayerPrefs.SetInt("character", 7);
                Forward_Btn_ChrC.SetActive(false);
                Characters[0].SetActive(false);
                Characters[1].SetActive(false);
                Characters[2].SetActive(false);
                Characters[3].SetActive(false);
                Characters[4].SetActive(false);
                Characters[5].SetActive(false);
                Characters[6].SetActive(false);
                Characters[7].SetActive(true);

            }
        }
        else
        {
            // Reached only at position 0. Nothing is redrawn or saved.
            return;
        }
    }
	/// <summary>
	/// Switches to the bike panel. It hides the character panel, the lock overlay and all eight
	/// characters, then shows the bike panel. temp_Chac and temp_bike are left unchanged, so
	/// returning to either panel resumes its last position. No Bikers entry is activated here.
	/// </summary>
	public void Bikes_Pnel()
	{
		// The lock overlay belongs to the character side, so it is hidden before the bike panel
		// appears.
		locks.SetActive (false);
		HideCHARACTERbttn.SetActive (false);
		Hidebikerbttn.SetActive (true);
		// The bike watch-ad object starts hidden each time this panel opens. Only reaching bike
		// value 2 shows it again.
		Bikeswatchvedio.SetActive (false);
		firstbike.SetActive (true);
		firstCharc.SetActive (false);
		character_Panel.SetActive (false);
		Characters [0].SetActive (false);
		Characters [1].SetActive (false);
		Characters [2].SetActive (false);
		Characters [3].SetActive (false);
		Characters [4].SetActive (false);
		Characters [5].SetActive (false);
		Characters [6].SetActive (false);
		Characters [7].SetActive (false);
		biker_Panel.SetActive (true);
		
	}
	
	/// <summary>
	/// Switches back to the character panel and hides every bike model. It then calls RefreshList,
	/// because Bikes_Pnel hid all characters and the current one must be redrawn from temp_Chac.
	/// </summary>
	public void Characters_Panels()
	{
		HideCHARACTERbttn.SetActive (true);
		Hidebikerbttn.SetActive (false);
		// The overlay is cleared first. If the current character is locked, RefreshList turns it
		// back on.
		locks.SetActive (false);
		// The first marker returns only at position 0. At any other position it stays hidden from
		// the bike switch.
		if (temp_Chac == 0) {
			firstCharc.SetActive (true);		
		}
		firstbike.SetActive (false);
		biker_Panel.SetActive (false);
		// All six bikes are hidden. temp_bike keeps its value, so the next forward press continues
		// from where the bike panel was left.
		Bikers[0].SetActive (false);
		Bikers[1].SetActive (false);
		Bikers[2].SetActive (false);
		Bikers[3].SetActive (false);
		Bikers[4].SetActive (false);
		Bikers[5].SetActive (false);
		
		character_Panel.SetActive (true);
		// RefreshList must run after character_Panel is active and the overlay is cleared. It
		// redraws Characters[temp_Chac], sets the lock pair and rewrites "character".
		RefreshList();
	}
	/// <summary>
	/// temp_bike is incremented first, as Forward_cha does, and the branch is chosen on the new
	/// value. Example: counter 0 -&gt; press shows Bikers[0], counter 1.
	/// </summary>
	public void Forward_bike()
	{
		// No upper check here. A press at 6 gives 7, which matches no branch, so the view stays on
		// Bikers[5] while the counter keeps growing. Reverse presses then have to step back down
		// past those extra values before the view changes.
		temp_bike += 1;
		// Value 1 is the first bike, so the reverse arrow and the bike watch-ad object are hidden.
		if(temp_bike==1)
		{
			
			Bikeswatchvedio.SetActive(false);
			Reverse_BtnBike.SetActive(false);
			
			Bikers[0].SetActive(true);
			Bikers[1].SetActive(false);
			Bikers[2].SetActive(false);
			Bikers[3].SetActive(false);
			Bikers[4].SetActive(false);
			Bikers[5].SetActive(false);
			
		}
		else if(temp_bike==2)
		{
			
			// Value 2 turns on the watch-ad object and both arrows. Values 3 and 4 don't change
			// them, so they stay on until value 1 or 6.
			Bikeswatchvedio.SetActive(true);
			Reverse_BtnBike.SetActive(true);
			Forward_BtnBike.SetActive(true);
			Bikers[0].SetActive(false);
			Bikers[1].SetActive(true);
			Bikers[2].SetActive(false);
			Bikers[3].SetActive(false);
			Bikers[4].SetActive(false);
			Bikers[5].SetActive(false);
		}
		else if (temp_bike == 3) {
			
			// Values 3 and 4 only swap which model is active. The buttons keep whatever the last
			// press set.
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (true);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (temp_bike == 4) {
			
			
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (true);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		else if(temp_bike==5)
		{

			// Value 5 turns the forward arrow on, which restores it when stepping back from 6.
			Forward_BtnBike.SetActive(true);
			
			Bikers[0].SetActive(false);
			Bikers[1].SetActive(false);
			Bikers[2].SetActive(false);
			Bikers[3].SetActive(false);
			Bikers[4].SetActive(true);
			Bikers[5].SetActive(false);
		} 
		
		// This check is a separate if rather than part of the chain. Because the value can match
		// only one test, the result is the same as an else-if.
		if (temp_bike == 6) {
			// Value 6 is the last bike, so the forward arrow is hidden while Bikers[5] is shown.
			Forward_BtnBike.SetActive(false);
			Bikers[0].SetActive(false);
			Bikers[1].SetActive(false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (true);
		} 
	}
	
	/// <summary>
	/// Uses the same value-to-bike table as Forward_bike but decrements first, as Reverse_cha does.
	/// The bike shown is therefore the previous one. Example: counter 3 -&gt; press shows Bikers[1],
	/// counter 2. No lower limit is checked, so the counter can go below 0, where no branch draws
	/// anything.
	/// </summary>
	public void Reverse_bike()
	{
		// The decrement happens before the branch. The same value-to-model table then decides what
		// is drawn.
		temp_bike -= 1;
		if(temp_bike==1)
		{
			
			// Returning to value 1 hides the reverse arrow and the watch-ad object again, undoing
			// what value 2 turned on.
			Bikeswatchvedio.SetActive(false);
			Reverse_BtnBike.SetActive(false);
			
			Bikers[0].SetActive(true);
			Bikers[1].SetActive(false);
			Bikers[2].SetActive(false);
			Bikers[3].SetActive(false);
			Bikers[4].SetActive(false);
			Bikers[5].SetActive(false);
			
		}
		else if(temp_bike==2)
		{
			
			// Value 2 from above: the watch-ad object and both arrows are turned on, the same as a
			// forward step to 2.
			Bikeswatchvedio.SetActive(true);
			Reverse_BtnBike.SetActive(true);
			
			Forward_BtnBike.SetActive(true);
			
			Bikers[0].SetActive(false);
			Bikers[1].SetActive(true);
			Bikers[2].SetActive(false);
			Bikers[3].SetActive(false);
			Bikers[4].SetActive(false);
			Bikers[5].SetActive(false);
		}
		else if (temp_bike == 3) {
			
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (true);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (temp_bike == 4) {
			
			
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (true);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if(temp_bike==5)
		{

			// Value 5 from above turns the forward arrow back on after value 6 hid it.
			Forward_BtnBike.SetActive(true);
			
			Bikers[0].SetActive(false);
			Bikers[1].SetActive(false);
			Bikers[2].SetActive(false);
			Bikers[3].SetActive(false);
			Bikers[4].SetActive(true);
			Bikers[5].SetActive(false);
		} 
		
		if (temp_bike == 6) {
			
			
			// Value 6 on a reverse step occurs only when the counter was above 6. It draws the
			// same last-bike state as Forward_bike.
			Forward_BtnBike.SetActive(false);
			Bikers[0].SetActive(false);
			Bikers[1].SetActive(false);
			Bikers [2].SetActive (false);			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (true);
		} 
		
	}
	public void RemoveAds()
	{
		Debug.Log ("Remove Ads");
	}
	public void RestorePurchases()
	{
		Debug.Log ("Restore Purchases");
	}
	/// <summary>
	/// Chooses a lock key by the clicked object's name and writes 1 to it. Example: an object named
	/// "character3" sets "lockthird", which position 2 reads. The method then saves and redraws. A
	/// name that matches no case, or "RemoveAds", leaves the keys unchanged but still saves and
	/// redraws.
	/// </summary>
	public void PurchaseIAP(GameObject gObject)
	{
		switch (gObject.name) {
		case "RemoveAds":
			break;
		case "character2":
			PlayerPrefs.SetInt ("locksecond", 1);
			break;
		case "character3":
			PlayerPrefs.SetInt ("lockthird", 1);
			break;
		case "character4":
			PlayerPrefs.SetInt ("lockfour", 1);
			break;
		case "character5":
			PlayerPrefs.SetInt ("lockfive", 1);
			break;
		case "character6":
			PlayerPrefs.SetInt ("locksix", 1);
			break;
		case "character7":
			PlayerPrefs.SetInt ("lockseven", 1);
			break;
		case "character8":
			PlayerPrefs.SetInt ("lockeight", 1);
			break;
		}
		// Flushes every pending PlayerPrefs change to storage, including the "character" value
		// written by earlier steps.
		PlayerPrefs.Save ();
		// Redraws the current position so a newly unlocked character loses its lock pair at once,
		// without a navigation step.
		RefreshList ();
	}
	
	/// <summary>
	/// Redraws the character at the current temp_Chac without moving it, using the same branches as
	/// Reverse_cha. It also rewrites "character" each time. Example: at position 2 with "lockthird"
	/// set to 1, all pairs are hidden and only Characters[2] is shown.
	/// </summary>
	public void RefreshList()
	{
		Debug.Log ("Refresh List...!!!");
		
		// Position 0 clears all lock pairs, shows the back button and hides the reverse arrow, as
		// both step handlers do.
		if(temp_Chac==0)
		{ 
			BackBtnCharc.SetActive (true);
			LockBtn[0].SetActive(false);
			WatchvedioBtn[0].SetActive(false);
			LockBtn[1].SetActive(false);
			WatchvedioBtn[1].SetActive(false);
			LockBtn[2].SetActive(false);
			WatchvedioBtn[2].SetActive(false);
			LockBtn[3].SetActive(false);
			WatchvedioBtn[3].SetActive(false);
			LockBtn[4].SetActive(false);
			WatchvedioBtn[4].SetActive(false);
			LockBtn[5].SetActive(false);
			WatchvedioBtn[5].SetActive(false);
			LockBtn[6].SetActive(false);
			WatchvedioBtn[6].SetActive(false);
			
			PlayerPrefs.SetInt ("character", 0);
			Reverse_Btn_charac.SetActive (false);
			Characters [0].SetActive (true);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}
		else if (temp_Chac == 1) {
			// Locked: the overlay and pair 0 are shown. A missing key reads as 0 and lands here.
			if (PlayerPrefs.GetInt ("locksecond") == 0)
			{
				locks.SetActive(true);
				
				LockBtn[0].SetActive(true);
				WatchvedioBtn[0].SetActive(true);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			
			else if (PlayerPrefs.GetInt ("locksecond")== 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			// Rewrites the stored position and turns the reverse arrow on, since position 1 can
			// step back.
			PlayerPrefs.SetInt ("character", 1);
			Reverse_Btn_charac.SetActive (true);
			Characters [0].SetActive (false);
			Characters [1].SetActive (true);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}
		else if (temp_Chac == 2) {
			// Position 2 reads "lockthird" and uses pair index 1.
			if (PlayerPrefs.GetInt ("lockthird") == 0) {
				locks.SetActive(true);
				
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(true);
				WatchvedioBtn[1].SetActive(true);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			
			else if (PlayerPrefs.GetInt ("lockthird") == 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			// Rewrites 2 and shows only Characters[2].
			PlayerPrefs.SetInt ("character", 2);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (true);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}
		else if (temp_Chac == 3) {
			// Position 3 reads "lockfour" and uses pair index 2.
			if (PlayerPrefs.GetInt ("lockfour") == 0)
			{
				locks.SetActive(true);
				
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(true);
				WatchvedioBtn[2].SetActive(true);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			
			else if (PlayerPrefs.GetInt ("lockfour")== 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			// Rewrites 3 and shows only Characters[3].
			PlayerPrefs.SetInt ("character", 3);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (true);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}
		else if (temp_Chac == 4) {
			// Position 4 reads "lockfive" and uses pair index 3.
			if (PlayerPrefs.GetInt ("lockfive") == 0)
			{
				locks.SetActive(true);
				
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(true);
				WatchvedioBtn[3].SetActive(true);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			
			else if (PlayerPrefs.GetInt ("lockfive")== 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			// Rewrites 4 and shows only Characters[4].
			PlayerPrefs.SetInt ("character", 4);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (true);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}
		
		else if (temp_Chac == 5) {
			// Position 5 reads "locksix" and uses pair index 4.
			if (PlayerPrefs.GetInt ("locksix") == 0)
			{
				locks.SetActive(true);
				
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(true);
				WatchvedioBtn[4].SetActive(true);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			
			else if (PlayerPrefs.GetInt ("locksix")== 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			// Rewrites 5 and shows only Characters[5].
			PlayerPrefs.SetInt ("character", 5);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (true);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}
		
		else if (temp_Chac == 6) {
			// Position 6 reads "lockseven" and uses pair index 5.
			if (PlayerPrefs.GetInt ("lockseven") == 0)
			{
				locks.SetActive(true);
				
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(true);
				WatchvedioBtn[5].SetActive(true);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			
			else if (PlayerPrefs.GetInt ("lockseven")== 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			PlayerPrefs.SetInt ("character", 6);
			// Position 6 turns the forward arrow on, the same as both step handlers do here.
			Forward_Btn_ChrC.SetActive (true);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (true);
			Characters [7].SetActive (false);
		}
		else if (temp_Chac == 7) {
			// The first marker is forced off at the last position, matching Update.
			// Characters_Panels would otherwise leave it in its earlier state.
			firstCharc.SetActive (false);
			if (PlayerPrefs.GetInt ("lockeight") == 0)
			{
				locks.SetActive(true);
				
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(true);
				WatchvedioBtn[6].SetActive(true);
			}
			
			else if (PlayerPrefs.GetInt ("lockeight")== 1)
			{ 
				LockBtn[0].SetActive(false);
				WatchvedioBtn[0].SetActive(false);
				LockBtn[1].SetActive(false);
				WatchvedioBtn[1].SetActive(false);
				LockBtn[2].SetActive(false);
				WatchvedioBtn[2].SetActive(false);
				LockBtn[3].SetActive(false);
				WatchvedioBtn[3].SetActive(false);
				LockBtn[4].SetActive(false);
				WatchvedioBtn[4].SetActive(false);
				LockBtn[5].SetActive(false);
				WatchvedioBtn[5].SetActive(false);
				LockBtn[6].SetActive(false);
				WatchvedioBtn[6].SetActive(false);
			}
			// Rewrites 7, hides the forward arrow because no further step exists, and shows only
			// Characters[7].
			PlayerPrefs.SetInt ("character", 7);
			Forward_Btn_ChrC.SetActive (false);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (true);
			
		}
	}
}
