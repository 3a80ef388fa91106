/*
 * Checks for press-down, no running Back transition and an active more-games screen on each press.
 */
using UnityEngine;

public class MoreGamesCaverns : MonoBehaviour
{

	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		
		
		
		if (isPressed && !Back.instance.transition && Globals.instance.moregamesActive) {
		}
		
		
		
		
		
	}
}
