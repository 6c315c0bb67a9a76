using UnityEngine;
using System;

/// <summary>
/// Serializable, so these virtual controls can be assigned in the Inspector on whichever component
/// holds this class.
/// </summary>
[Serializable]
public class Inputs{
	public FP_Joystick moveJoystick;						//Virtual joystick to move the character
	public FP_Lookpad lookPad;								//Virtual joystick to look around
	public FP_Button runButton;								//Virtual button to activate character running
	public FP_Button jumpButton;							//Virtual button to make the character jump
	public FP_Button crouchButton;							//Virtual button to make the character crouch
	public FP_Button shotButton;							//Virtual button to make the character shoot
	public FP_Button reloadButton;							//Virtual button to make the character reload
}
