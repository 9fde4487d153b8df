// Stand-in for the NGUI interface plug-in: the widgets' members that the game's scripts use.
// Clicks and presses reach the scripts through GameObject.SendMessage, as NGUI sends them.
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
}

public class UILabel : MonoBehaviour
{
    public string text = "";
}
