using UnityEngine;

public partial class Inventory : MonoBehaviour
{

	/// <summary>
	/// Shows or hides the shared item label and highlight for arrows1. Every SelectCheck method
	/// drives the same two GameObjects, so whichever check runs last decides what is on screen.
	/// </summary>
	public void Arrows1SelectCheck ()							//Function for highlighting selected arrows1 item in inventory
	{
		if (arrows1Selected) {									//Checks whether arrows1 item is selected
			// The sound plays before the position is checked, so it still plays when
			// arrows1Position matches no slot.
			selectItemSound.Play ();							//Play select item sound
			// Only positions 0 to 7 move the highlight. Any other value, such as -1, leaves the
			// label and highlight exactly as they were.
			if (arrows1Position == 0) {							//Check item position
				itemLabel.text = "Arrow";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Slot x is -370 + 110 * position; for example, position 3 gives -370 + 330 = -40.
				// Only x changes, and y and z keep their current values.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
		    } else if (arrows1Position == 1) {						
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (arrows1Position == 2) {
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (arrows1Position == 3) {
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (arrows1Position == 4) {
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (arrows1Position == 5) {
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (arrows1Position == 6) {
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (arrows1Position == 7) {
				itemLabel.text = "Arrow";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Position 7 is the last slot: -370 + 110 * 7 = 400.
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
		 	}
		} else if (!arrows1Selected) {							//Check if arrows1 item is no longer selected
			// This branch runs whenever arrows1Selected is false, so calling the method without a
			// selection change still plays the deselect sound and hides both GameObjects.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                              
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Same flow as Arrows1SelectCheck, for the broom. The label and highlight are shared, so
	/// selecting the broom moves the highlight away from whatever item held it before.
	/// </summary>
	public void BroomSelectCheck ()								//Function for highlighting selected broom item in inventory
	{
		if (broomSelected) {									//Checks whether broom item is selected
			// Plays before the slot lookup, so a broomPosition outside 0 to 7 still gets the
			// select sound.
			selectItemSound.Play ();							//Play select item sound
			// There are eight slots, 110 units apart. An unmatched position falls through with
			// nothing moved or shown.
			if (broomPosition == 0) {							//Check item position
				itemLabel.text = "Broom";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// x = -370 + 110 * broomPosition, so slot 0 is the leftmost at -370.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (broomPosition == 1) {						
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (broomPosition == 2) {
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (broomPosition == 3) {
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 3: -370 + 110 * 3 = -40.
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (broomPosition == 4) {
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (broomPosition == 5) {
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (broomPosition == 6) {
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (broomPosition == 7) {
				itemLabel.text = "Broom";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!broomSelected) {							//Check if broom item is no longer selected
			// Hides the highlight and label even if a different item's check last set them.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                              
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Reads gobletSelected as it stands, so whatever toggles the flag has to do so before calling
	/// this, or the wrong branch and sound follow.
	/// </summary>
	public void GobletSelectCheck ()							//Function for highlighting selected goblet item in inventory
	{
		if (gobletSelected) {									//Checks whether goblet item is selected
			// The select sound does not depend on the slot and plays even if gobletPosition is out
			// of range.
			selectItemSound.Play ();							//Play select item sound
			// Valid slots are 0 to 7. Outside that range, the label text and highlight position
			// are left unchanged.
			if (gobletPosition == 0) {							//Check item position
				itemLabel.text = "Goblet";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Keeps the highlight's y and z, so it only slides sideways along the slot row.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (gobletPosition == 1) {						
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletPosition == 2) {
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletPosition == 3) {
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletPosition == 4) {
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 4: -370 + 110 * 4 = 70, the first slot with a positive x.
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletPosition == 5) {
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletPosition == 6) {
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletPosition == 7) {
				itemLabel.text = "Goblet";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!gobletSelected) {							//Check if goblet item is no longer selected
			// Any false gobletSelected lands here, so the deselect sound plays on every such call.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                              
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Same check for gobletsand. The label reads "Goblet of Sand" whichever slot the item is in.
	/// </summary>
	public void GobletsandSelectCheck ()						//Function for highlighting selected gobletsand item in inventory
	{
		if (gobletsandSelected) {								//Checks whether goblet of sand item is selected
			// Played ahead of the position chain, so it sounds even when no slot matches.
			selectItemSound.Play ();							//Play select item sound
			// The chain covers positions 0 to 7 only. The -1 used for removed items matches none
			// of them.
			if (gobletsandPosition == 0) {						//Check item position
				itemLabel.text = "Goblet of Sand";				//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Slot 0 sits at x = -370. Each later slot adds 110.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (gobletsandPosition == 1) {						
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletsandPosition == 2) {
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletsandPosition == 3) {
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletsandPosition == 4) {
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletsandPosition == 5) {
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 5: -370 + 110 * 5 = 180.
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletsandPosition == 6) {
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (gobletsandPosition == 7) {
				itemLabel.text = "Goblet of Sand";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!gobletsandSelected) {						//Check if goblet of sand item is no longer selected
			// Turns off the highlight and label shared by every item, not just the one for
			// gobletsand.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                              
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Lever version of the select check. The last SelectCheck to run determines which item the
	/// shared highlight marks.
	/// </summary>
	public void LeverSelectCheck ()								//Function for highlighting selected lever item in inventory
	{
		if (leverSelected) {									//Checks whether lever item is selected
			// Sound first, then the slot lookup, so an out-of-range leverPosition still plays it.
			selectItemSound.Play ();							//Play select item sound
			// Eight possible slots, 0 to 7. Other values change nothing on screen.
			if (leverPosition == 0) {							//Check item position
				itemLabel.text = "Lever";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Only the x component is replaced. y and z are copied from the current
				// localPosition.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (leverPosition == 1) {						
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (leverPosition == 2) {
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (leverPosition == 3) {
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (leverPosition == 4) {
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (leverPosition == 5) {
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 6: -370 + 110 * 6 = 290.
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (leverPosition == 6) {
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (leverPosition == 7) {
				itemLabel.text = "Lever";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!leverSelected) {							//Check if lever item is no longer selected
			// Runs whenever leverSelected is false and always hides both shared GameObjects.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                              
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Coins version of the select check, with the same eight-slot layout and the same shared label
	/// and highlight.
	/// </summary>
	public void CoinsSelectCheck ()								//Function for highlighting selected coins item in inventory
	{
		if (coinsSelected) {									//Checks whether coins item is selected
			// Plays regardless of whether coinsPosition falls in 0 to 7.
			selectItemSound.Play ();							//Play select item sound
			// Positions outside 0 to 7 leave the label text and highlight where they were.
			if (coinsPosition == 0) {							//Check item position
				itemLabel.text = "Coins";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// x = -370 + 110 * coinsPosition. Slot spacing is fixed at 110.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (coinsPosition == 1) {						
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (coinsPosition == 2) {
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (coinsPosition == 3) {
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 3: -370 + 330 = -40.
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (coinsPosition == 4) {
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (coinsPosition == 5) {
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (coinsPosition == 6) {
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (coinsPosition == 7) {
				itemLabel.text = "Coins";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!coinsSelected) {							//Check if coins item is no longer selected
			// The deselect path does not look at coinsPosition, so it hides the highlight wherever
			// it is.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                              
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Crown version of the select check. It depends on crownSelected having been updated before
	/// the call.
	/// </summary>
	public void CrownSelectCheck ()								//Function for highlighting selected crown item in inventory
	{
		if (crownSelected) {									//Checks whether crown item is selected
			// The select sound comes before the slot lookup and is not tied to a valid position.
			selectItemSound.Play ();							//Play select item sound
			// Matches slots 0 to 7 only; anything else is ignored.
			if (crownPosition == 0) {							//Check item position
				itemLabel.text = "Crown";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Moves only x, keeping y and z, so the highlight stays on the slot row.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (crownPosition == 1) {						
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (crownPosition == 2) {
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (crownPosition == 3) {
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (crownPosition == 4) {
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (crownPosition == 5) {
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 5: -370 + 110 * 5 = 180.
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (crownPosition == 6) {
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (crownPosition == 7) {
				itemLabel.text = "Crown";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!crownSelected) {							//Check if crown item is no longer selected
			// Hides the shared highlight and label even when another item had set them.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                            
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Spear version of the select check. It shares the label and highlight with every other item.
	/// </summary>
	public void SpearSelectCheck ()								//Function for highlighting selected spear item in inventory
	{
		if (spearSelected) {									//Checks whether spear item is selected
			// Plays even when spearPosition matches no slot.
			selectItemSound.Play ();							//Play select item sound
			// Slots run 0 to 7. A value such as -1 falls through with no visible change.
			if (spearPosition == 0) {							//Check item position
				itemLabel.text = "Spear";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Slot x is -370 + 110 * spearPosition.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (spearPosition == 1) {						
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (spearPosition == 2) {
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (spearPosition == 3) {
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (spearPosition == 4) {
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (spearPosition == 5) {
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (spearPosition == 6) {
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (spearPosition == 7) {
				itemLabel.text = "Spear";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 7: -370 + 770 = 400, the rightmost slot.
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!spearSelected) {							//Check if spear item is no longer selected
			// Any call with spearSelected false plays the deselect sound and hides both
			// GameObjects.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                                
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Sandbag version of the select check, using the same 110-unit slot spacing as the others.
	/// </summary>
	public void SandbagSelectCheck ()							//Function for highlighting selected sandbag item in inventory
	{
		if (sandbagSelected) {									//Checks whether sandbag item is selected
			// Sound first, so an out-of-range sandbagPosition still plays it.
			selectItemSound.Play ();							//Play select item sound
			// Only 0 to 7 match. Other positions leave the label and highlight unchanged.
			if (sandbagPosition == 0) {							//Check item position
				itemLabel.text = "Sandbag";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// Slot 0 at x = -370. The y and z of the highlight are preserved.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (sandbagPosition == 1) {						
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (sandbagPosition == 2) {
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (sandbagPosition == 3) {
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (sandbagPosition == 4) {
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 4: -370 + 440 = 70.
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (sandbagPosition == 5) {
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (sandbagPosition == 6) {
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (sandbagPosition == 7) {
				itemLabel.text = "Sandbag";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!sandbagSelected) {							//Check if sandbag item is no longer selected
			// Hides the shared highlight regardless of which item last placed it.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                            
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}

	/// <summary>
	/// Candle version of the select check. Whichever SelectCheck runs last decides the shared label
	/// and highlight.
	/// </summary>
	public void CandleSelectCheck ()							//Function for highlighting selected candle item in inventory
	{
		if (candleSelected) {									//Checks whether candle item is selected
			// Played before the position check and independent of it.
			selectItemSound.Play ();							//Play select item sound
			// Eight slots, 0 to 7. Unmatched positions change nothing.
			if (candlePosition == 0) {							//Check item position
				itemLabel.text = "Candle";						//Update label text for current item from initialized text
				itemLabelGameObject.SetActive (true);			//Updated label GameObject accordingly
				selectGameObject.SetActive (true);              //Updated selected GameObject accordingly
				// x = -370 + 110 * candlePosition. Only x is replaced.
				selectGameObject.transform.localPosition = new Vector3 (-370, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);  //Move item select highlight to indicate currently selected item
			} else if (candlePosition == 1) {						
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-260, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (candlePosition == 2) {
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-150, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (candlePosition == 3) {
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-40, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (candlePosition == 4) {
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				// Slot 4: -370 + 110 * 4 = 70.
				selectGameObject.transform.localPosition = new Vector3 (70, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (candlePosition == 5) {
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (180, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (candlePosition == 6) {
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (290, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			} else if (candlePosition == 7) {
				itemLabel.text = "Candle";
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (400, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else if (!candleSelected) {							//Check if candle item is no longer selected
			// Runs on every call with candleSelected false and always hides both shared
			// GameObjects.
			deselectItemSound.Play ();							//Play deselect item sound
			selectGameObject.SetActive (false);					//Disable select GameObject                             
			itemLabelGameObject.SetActive (false);              //Disable item label GameObject
		}
	}
}
