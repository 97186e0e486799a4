/*
 * Lets the player drag a welding tool across the screen and weld an object named scratch1 or
 * scratch2 on touch. Update records the mouse position and clamps the tool to x in [-3.6, 3.6] and
 * y in [-2, 2]. OnMouseDrag places the tool at that mouse point, 2 units in front of the camera.
 * The PlayerPrefs key "set" picks which of four scratch and welding-child groups a touch acts on.
 * The static flags are shared: scracth_tool_Btn reads and clears scratch1_colided and
 * scratch2_colided, and moveToInternal needs both final flags before it leaves the scene.
 */
using UnityEngine;

public class dragWelding : MonoBehaviour {
	
	float x, y;
	float a=-2f;
	
	public float m;
	
	public float seconds;
	public float minutes;
	public float clock_timer;
	public GameObject welding_childs;
	public GameObject welding_childs2;
	public GameObject scratch1;
	public GameObject scratch2;
	
	
	
	public GameObject welding_childs21;
	public GameObject welding_childs22;
	public GameObject scratch21;
	public GameObject scratch22;
	
	public GameObject welding_childs31;
	public GameObject welding_childs32;
	public GameObject scratch31;
	public GameObject scratch32;
	
	public GameObject welding_childs41;
	public GameObject welding_childs42;
	public GameObject scratch41;
	public GameObject scratch42;
	
	
	
	/// <summary>
	/// Set to 1 on a weld and cleared back to 0 by scracth_tool_Btn on release. While a flag is 1,
	/// it drives that class's timer for that scratch.
	/// </summary>
	public static int scratch1_colided=0;
	public static int scratch2_colided=0;
	
	/// <summary>
	/// These stay at 1 once set, because no class here sets them back to 0. They record that each
	/// scratch has been welded at least once.
	/// </summary>
	public static int scratch1_colided_final=0;
	public static int scratch2_colided_final=0;
	
	public GameObject welding_sound;
	
	 public GameObject scratch_place;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Read every frame so that OnMouseDrag can use the latest pointer position.
		x = Input.mousePosition.x;
        y = Input.mousePosition.y;
		
		
		if(transform.position.x<=-3.6f){
		transform.position=new Vector2(-3.6f,transform.position.y );
		}
		else if (transform.position.x>=3.6f){
		transform.position=new Vector2(3.6f,transform.position.y );
		}
		
		
		
		
		
		
		if(transform.position.y<=-2f){
		transform.position=new Vector2(transform.position.x, -2f);
		}
		else if (transform.position.y>=2f){
		transform.position=new Vector2(transform.position.x ,2f);
		}
		}
	
	
	void OnMouseDown(){
		
		}
	
	void OnMouseDrag(){
		transform.position=Camera.main.ScreenToWorldPoint(new Vector3(x,y,2f));

		}
		
		
	/// <summary>
	/// Each branch for a "set" value moves the touched scratch object onto scratch_place and shows
	/// its welding child. If "set" is outside 1 to 4, no flag or object changes, yet the tool still
	/// hides itself.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.name.Equals ("scratch1")) {
			if(PlayerPrefs.GetInt("set")==1){
		scratch1_colided=1;
				scratch1_colided_final=1;
				scratch1.transform.position=scratch_place.transform.position;
					welding_childs.SetActive(true);
					
					if(PlayerPrefs.GetInt("SoundPref")==0)
					{
			welding_sound.GetComponent<AudioSource>().Play();
					}
			}
			
//2
			if(PlayerPrefs.GetInt("set")==2){
		scratch1_colided=1;
				scratch1_colided_final=1;
				scratch21.transform.position=scratch_place.transform.position;
					welding_childs21.SetActive(true);
				if(PlayerPrefs.GetInt("SoundPref")==0)
				{
			welding_sound.GetComponent<AudioSource>().Play();
				}
			}
			
//3
			if(PlayerPrefs.GetInt("set")==3){
		scratch1_colided=1;
				scratch1_colided_final=1;
				scratch31.transform.position=scratch_place.transform.position;
						welding_childs31.SetActive(true);
				if(PlayerPrefs.GetInt("SoundPref")==0)
				{
			welding_sound.GetComponent<AudioSource>().Play();
				}
			}
			
			
			//4
			if(PlayerPrefs.GetInt("set")==4){
		scratch1_colided=1;
				scratch1_colided_final=1;
				scratch41.transform.position=scratch_place.transform.position;
						welding_childs41.SetActive(true);
				if(PlayerPrefs.GetInt("SoundPref")==0)
				{
			welding_sound.GetComponent<AudioSource>().Play();
				}
			}
			
			// Deactivating the tool ends the drag, so the tool must be activated again before it
			// can weld another scratch.
			this.gameObject.SetActive(false);
		}
		
		if (other.gameObject.name.Equals ("scratch2")) {
		
			if(PlayerPrefs.GetInt("set")==1){
		scratch2_colided=1;
				scratch2_colided_final=1;
				scratch2.transform.position=scratch_place.transform.position;
				welding_childs2.SetActive(true);
					if(PlayerPrefs.GetInt("SoundPref")==0)
					{
			welding_sound.GetComponent<AudioSource>().Play();
					}
			}
			
			//2
			
			if(PlayerPrefs.GetInt("set")==2){
		scratch2_colided=1;
				scratch2_colided_final=1;
				scratch22.transform.position=scratch_place.transform.position;
				welding_childs22.SetActive(true);
					if(PlayerPrefs.GetInt("SoundPref")==0)
					{
			welding_sound.GetComponent<AudioSource>().Play();
					}
			}
			
			
			//3
			
			if(PlayerPrefs.GetInt("set")==3){
		scratch2_colided=1;
				scratch2_colided_final=1;
				scratch32.transform.position=scratch_place.transform.position;
				welding_childs32.SetActive(true);
					if(PlayerPrefs.GetInt("SoundPref")==0)
					{
			welding_sound.GetComponent<AudioSource>().Play();
					}
			}
			
			 
			
			
			//4
			
			if(PlayerPrefs.GetInt("set")==4){
		scratch2_colided=1;
				scratch2_colided_final=1;
				scratch42.transform.position=scratch_place.transform.position;
				welding_childs42.SetActive(true);
					if(PlayerPrefs.GetInt("SoundPref")==0)
					{
			welding_sound.GetComponent<AudioSource>().Play();
					}
			}
			 
			
			this.gameObject.SetActive(false);
		}
	}
}
