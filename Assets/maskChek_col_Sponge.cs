using UnityEngine;
/// <summary>
/// The sponge's twin of maskChek_col. The shower stamps the same DepthMask copies, so the flags are
/// set only while the sponge is being dragged.
/// </summary>
public class maskChek_col_Sponge : MonoBehaviour {

	public static int mask_value1_spng;
	public static int mask_value2_spng;
	public static int mask_value3_spng;
	public static int mask_value4_spng;
	public static int mask_value5_spng;
	public static int mask_value6_spng;
	public static int mask_value7_spng;
	public static int mask_value8_spng;
	public static int mask_value9_spng;

	void OnTriggerEnter2D(Collider2D other) {
		if (Sponge_Tool.Soap_drag_chek != 1) {
			return;
		}
		switch (other.gameObject.tag) {
			case "tyr1": mask_value1_spng = 1; break;
			case "tyr2": mask_value2_spng = 1; break;
			case "tyr3": mask_value3_spng = 1; break;
			case "tyr4": mask_value4_spng = 1; break;
			case "tyr5": mask_value5_spng = 1; break;
			case "tyr6": mask_value6_spng = 1; break;
			case "tyr7": mask_value7_spng = 1; break;
			case "tyr8": mask_value8_spng = 1; break;
			case "tyr9": mask_value9_spng = 1; break;
		}
	}
}
