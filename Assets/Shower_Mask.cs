/*
 * Makes this object a drag tool that paints a reveal mask while it moves over the clipped sprite
 * "DuplicateLayer". Each drag frame inside that sprite's bounds adds a copy of "DepthMask" under
 * "MaskObject". The tool raises down, move and up events for listeners, and it sets the static
 * chekMask once any drag happens. Update keeps the tool inside a fixed play area.
 */
using UnityEngine;

[RequireComponent (typeof(BoxCollider))]
public class Shower_Mask : MonoBehaviour
{

    /// <summary>
    /// Never assigned here, so its z stays 0 in every screen-to-world conversion below.
    /// </summary>
    private Vector3 screenPoint;
    private Vector3 offset;
    private GameObject pef, maskObject;
    private tk2dClippedSprite _smask;
    public float seconds, minutes;
    public static bool chekMask = false;
    public float mpfloat = 430f;
    /// <summary>
    /// Raised from OnMouseDown, OnMouseDrag and OnMouseUp in that order. Each one is checked for
    /// null so that it works with no subscribers.
    /// </summary>
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;

    public float clock_timer;
    public static int GlobalChek2;
	void Awake()
	{
		GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.SoapBubble);
	}
    

    void Start()
    {
       if (PlayerPrefs.GetInt("SoundPref") == 0)
        {
            GetComponent<AudioSource>().Play();
        }
    }

    /// <summary>
    /// The child count is read once before the loop. Because Destroy only takes effect at the end
    /// of the frame, GetChild(d) still points at the original children while the loop runs.
    /// </summary>
    public void destroyChilds()
    {
        int counter = GameObject.Find("MaskObject").transform.childCount;
        Debug.Log("MASK COUNTER IS " + counter);
        if (counter != 0)
        {
            for (int d = 0; d < counter; d++)
            {
                Destroy(GameObject.Find("MaskObject").transform.GetChild(d).gameObject);
            }
        }
    }

    void OnMouseDown()
    {
        // The mask target and the template are looked up on each press, so OnMouseDrag relies on
        // OnMouseDown having run first in the same gesture.
        maskObject = GameObject.Find("DuplicateLayer");
        _smask = maskObject.GetComponent<tk2dClippedSprite>();
        pef = GameObject.Find("DepthMask");
        // The offset keeps the point where the pointer grabbed the object, so the tool does not
        // jump to centre itself under the cursor.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        Cursor.visible = false;

        if(this.ActionDownEvent != null)
        {
            this.ActionDownEvent();
        }
    }

    void OnMouseDrag()
    {
        Debug.Log("tp" + this.transform.position.x);
        // Puts the dust layer (13) above the duplicate layer (12) while dragging.
        GameObject.Find("DuplicateLayer").transform.GetComponent<Renderer>().sortingOrder = 12;
        GameObject.Find("dustLayer").transform.GetComponent<Renderer>().sortingOrder = 13;
        Vector3 insPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 pos = Camera.main.ScreenToWorldPoint(insPos) + offset;
        transform.position = pos;
        // The bounds are exclusive on every side, so a point exactly on an edge adds nothing.
        if (pos.x > _smask.GetBounds().min.x)
        {
            if (pos.x < _smask.GetBounds().max.x)
            {
                if (pos.y > _smask.GetBounds().min.y)
                {
                    if (pos.y < _smask.GetBounds().max.y)
                    {
                        // One mask copy is added per drag frame inside the bounds, so holding
                        // still also keeps adding copies at the same spot.
                        GameObject go = Instantiate(pef, new Vector3(pos.x, pos.y, 0), Quaternion.identity) as GameObject;
                        go.transform.parent = GameObject.Find("MaskObject").transform;
                    }
                }
            }
        }
        
        if (this.ActionMoveEvent != null)
        {
            this.ActionMoveEvent();
        }
        chekMask = true;

    }

    void OnMouseUp()
    {
        Cursor.visible = true;
       
        if (this.ActionUpEvent != null)
        {
            this.ActionUpEvent();
            
        }
        
    }

    void Update()
    {
        // Clamps x to [-3.6, 3.6] and y to [-2, 2]. For example, x = 4.1 becomes 3.6. Assigning a
        // Vector2 also sets z to 0.
        if (this.transform.position.x <= -3.6f)
        {
            this.transform.position = new Vector2(-3.6f, this.transform.position.y);
        }
        else if (this.transform.position.x >= 3.6f)
        {
            this.transform.position = new Vector2(3.6f, this.transform.position.y);
        }
        if (this.transform.position.y <= -2f)
        {
            this.transform.position = new Vector2(this.transform.position.x, -2f);
        }
        else if (this.transform.position.y >= 2f)
        {
            this.transform.position = new Vector2(this.transform.position.x, 2f);
        }
    }
    void OnTriggerEnter(Collider other)
    {
    }

}
