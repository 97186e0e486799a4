using UnityEngine;

/// <summary>
/// Main menu script. ExitInt is 1 while the exit dialog is open (exitDialog) and 0 otherwise
/// (Exit, exitNo); the menu buttons read it.
/// </summary>
public class MainMenu : MonoBehaviour {
	public static int ExitInt = 0;
}
