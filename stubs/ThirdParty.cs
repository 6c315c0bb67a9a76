// Stand-ins for the third-party scripts that the game uses: FP_* stand in for a first-person
// controller package (its camera look, movement and virtual controls), AI_System for a chasing AI.
// The game only switches them on and off, so each is an empty MonoBehaviour.
using UnityEngine;

public class FP_CameraLook : MonoBehaviour { }
public class FP_Controller : MonoBehaviour { }
public class FP_Joystick : MonoBehaviour { }
public class FP_Lookpad : MonoBehaviour { }
public class FP_Button : MonoBehaviour { }
public class AI_System : MonoBehaviour { }
