// Stand-ins for the two movement scripts of an outside Unity character package, which the
// player's scripts switch on and off by name.
using UnityEngine;

public class PlatformCharacterController : MonoBehaviour { }

public class NormalCharacterMotor : MonoBehaviour { }
