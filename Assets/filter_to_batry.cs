/*
 * Button that marks the filter step as done by setting a static flag to 1, then loads batry_total
 * on release.
 */
using UnityEngine;

public class filter_to_batry : MonoBehaviour {
    public static int filter_to_batry_int_chek;
    public GameObject blor;
    void OnMouseDown()
    {
        // The character selection screen resets this flag to 0.
        filter_to_batry_int_chek = 1;
  
    }
    void OnMouseUp()
    {
      filter_to_batry_int_chek = 1;
                Application.LoadLevel("batry_total");
    }
}
