/*
 * Records which tagged trigger zones this object's 2D collider has entered, with one static flag
 * per tag from tyr1 to tyr9 that other code can read without a reference to this component.
 */
using UnityEngine;
public class maskChek_col : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}


	/// <summary>
	/// Each flag starts at 0; this class only ever sets it to 1 and never clears it, so entering
	/// the same zone again changes nothing.
	/// </summary>
	public static int mask_value1;
	public static int mask_value2;
	public static int mask_value3;
	public static int mask_value4;
	public static int mask_value5;
	public static int mask_value6;
	public static int mask_value7;
	public static int mask_value8;
	public static int mask_value9;


	/// <summary>
	/// A collider has one tag, so each entry sets at most one flag, and any other tag is ignored.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "tyr1") {
			mask_value1 = 1;
			Debug.Log ("v1"+mask_value1);
		}

		if (other.gameObject.tag == "tyr2") {
			mask_value2 = 1;
			Debug.Log ("v2"+mask_value2);
		}

		if (other.gameObject.tag == "tyr3") {
			mask_value3 = 1;
			Debug.Log ("v3"+mask_value3);
		}

		if (other.gameObject.tag == "tyr4") {
			mask_value4 = 1;
			Debug.Log ("v4"+mask_value4);
		}

		if (other.gameObject.tag == "tyr5") {
			mask_value5 = 1;
			Debug.Log ("v5"+mask_value5);
		}

		if (other.gameObject.tag == "tyr6") {
			mask_value6 = 1;
			Debug.Log ("v6"+mask_value6);
		}

		if (other.gameObject.tag == "tyr7") {
			mask_value7 = 1;
			Debug.Log ("v7"+mask_value7);
		}

		if (other.gameObject.tag == "tyr8") {
			mask_value8 = 1;
			Debug.Log ("v8"+mask_value8);
		}

		if (other.gameObject.tag == "tyr9") {
			mask_value9 = 1;
			Debug.Log ("v9"+mask_value9);
		}

	}






}
