/*
 * A component holding just one static int counter, starting at 0.
 */
using UnityEngine;

public class Lits_Scratch_Col : MonoBehaviour {
	public static int bottom_chek_animation = 0;
}
