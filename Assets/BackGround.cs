/*
 * Sets up the paint-the-car-body screen. Awake hides every car variant, tool panel, sticker set
 * and button, and Update then reveals the pieces picked by the saved CarSelect_Choice value.
 * Update also runs a short timed intro, turning on the bar sound at about one second and the tool
 * buttons at about three. Once the static sticker and tyre flags are both 1, it shows the next
 * button and, gated by the static text_animation value, plays the praise animation and a
 * one-second spark burst once.
 */
using UnityEngine;
using System.Collections;

public class BackGround : MonoBehaviour {
    public  GameObject GreenTool,RedTool,PinkTool;
    public GameObject yellowTool;
    public GameObject orangeTool,PurpleTool;
    /// <summary>
    /// Each row is one car family: four body variants matched by the units digit of
    /// CarSelect_Choice, plus the tyres and sticker objects shared by those four.
    /// </summary>
    public GameObject simplecar13, simplecar11,simplecar12,simplecar14,tyres1,stiker1;
    public GameObject spoertcar21, spoertcar22, spoertcar23, spoertcar24,tyres2,stiker2;
    public GameObject Policecar31, Policecar32, Policecar33, Policecar34, tyres3, stiker3;
    public GameObject Humercar41, Humercar42, Humercar43, Humercar44, tyres4, stiker4;
    public GameObject ToolBtns, PaintTools, stkrTools, stkrTools2, stkrTools3, stkrTools4, tyreTools, nextBtn,gp2,refreshbtn;
    /// <summary>
    /// Whole seconds since the scene started, rounded from clock_timer; it also gates the intro in
    /// Update, which stops advancing once this reaches 5.
    /// </summary>
    public float seconds=0;
    public float minutes = 0;
    public float clock_timer = 0;

	public GameObject final_stars,rateUs;

    public ParticleSystem Sparks_ps;

    public GameObject pop_three,bar_sound;

	// Use this for initialization
	void Awake () {
        GoogleAnalytics.instance.SendlogForView(GameAnalytics_Views.HC_CP_Grandpa_PaintCarBody);

        // Sorting order 50 draws the spark particles in front of the car sprites and tools.
        Sparks_ps.GetComponent<Renderer>().sortingOrder=(50);
        final_stars.SetActive(false);
        refreshbtn.SetActive(false);
        GreenTool.SetActive(false);
        RedTool.SetActive(false);
        PinkTool.SetActive(false);
        yellowTool.SetActive(false);
        orangeTool.SetActive(false);
        PurpleTool.SetActive(false);
        simplecar11.SetActive(false);
        simplecar12.SetActive(false);
        simplecar13.SetActive(false);
        simplecar14.SetActive(false);
        tyres1.SetActive(false);
        spoertcar21.SetActive(false);
        spoertcar22.SetActive(false);
        spoertcar23.SetActive(false);
        spoertcar24.SetActive(false);
        tyres2.SetActive(false);
        Policecar31.SetActive(false);
        Policecar32.SetActive(false);
        Policecar33.SetActive(false);
        Policecar34.SetActive(false);
        tyres3.SetActive(false);
        Humercar41.SetActive(false);
        Humercar42.SetActive(false);
        Humercar43.SetActive(false);
        Humercar44.SetActive(false);
        tyres4.SetActive(false);
        ToolBtns.SetActive(false);
        PaintTools.SetActive(false);
        stkrTools.SetActive(false);
        stkrTools2.SetActive(false);
        stkrTools3.SetActive(false);
        stkrTools4.SetActive(false);
        tyreTools.SetActive(false);
        stiker1.SetActive(false);
        stiker2.SetActive(false);
        stiker3.SetActive(false);
        stiker4.SetActive(false);
        nextBtn.SetActive(false);
        gp2.SetActive(false);
        rateUs.SetActive(false);
	}

	void Start() {
   
	}
    /// <summary>
    /// Lets the sparks run for one second after the praise, then stops emission.
    /// </summary>
    IEnumerator StopPs()
    {
        yield return new WaitForSeconds(1f);
        Sparks_ps.Stop();

    }
	void Update()
	{
		Debug.Log("set=" + PlayerPrefs.GetInt("set"));
		Debug.Log("a=" + PlayerPrefs.GetInt("a"));
		// The tens digit picks the family (1 simplecar, 2 spoertcar, 3 Policecar, 4 Humercar) and
		// the units digit the body, so 23 shows spoertcar23 with tyres2 and stiker2. Any other
		// value, including the 0 that GetInt returns for an unset key, shows no car. These checks
		// only switch objects on, never off.
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 11)
		{
			simplecar11.SetActive(true);
			tyres1.SetActive(true);
			  stiker1.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 12)
		{
			simplecar12.SetActive(true);
			tyres1.SetActive(true);
			stiker1.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 13)
		{
			simplecar13.SetActive(true);
		   tyres1.SetActive(true);
			  stiker1.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 14)
		{
			simplecar14.SetActive(true);
			tyres1.SetActive(true);
			  stiker1.SetActive(true);
		}

		if (PlayerPrefs.GetInt("CarSelect_Choice") == 21)
		{
			spoertcar21.SetActive(true);
			tyres2.SetActive(true);
			  stiker2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 22)
		{
			spoertcar22.SetActive(true);
			tyres2.SetActive(true);
			  stiker2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 23)
		{
			spoertcar23.SetActive(true);
		   tyres2.SetActive(true);
			  stiker2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 24)
		{
			spoertcar24.SetActive(true);
			tyres2.SetActive(true);
			  stiker2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 31)
		{
			Policecar31.SetActive(true);
		   tyres3.SetActive(true);
			  stiker3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 32)
		{
			Policecar32.SetActive(true);
			tyres3.SetActive(true);
			 stiker3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 33)
		{
			Policecar33.SetActive(true);
		 tyres3.SetActive(true);
			  stiker3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 34)
		{
			Policecar34.SetActive(true);
			tyres3.SetActive(true);
			  stiker3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 41)
		{
			Humercar41.SetActive(true);
			tyres4.SetActive(true);
			  stiker4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 42)
		{
			Humercar42.SetActive(true);
		  tyres4.SetActive(true);
			 stiker4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 43)
		{
			Humercar43.SetActive(true);
		  tyres4.SetActive(true);
			  stiker4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("CarSelect_Choice") == 44)
		{
			Humercar44.SetActive(true);
			tyres4.SetActive(true);
			  stiker4.SetActive(true);
		}

		// Once clock_timer reaches about 4.5 s, rounding gives 5 and this block is skipped for the
		// rest of the scene.
		if (seconds < 5)
		{
            clock_timer += Time.deltaTime;
            // Example: after 0.7 s, 0.7 % 60 rounds to 1; the modulo never matters because the
            // block stops long before 60 s.
            seconds = Mathf.RoundToInt(clock_timer % 60);

            if (seconds == 1)
            {
                bar_sound.SetActive(true);
            }
          

            if (seconds == 3)
            {
                ToolBtns.SetActive(true);
                pop_three.SetActive(true);
            }
		}

        // Both flags are statics set elsewhere; while they hold, the next button is re-shown every
        // frame.
        if (getStikerValue.chekStiker == 1 && getTyreValue.tyre_Col == 1)
        {
            nextBtn.SetActive(true);
           

            // GP1's praises leave text_animation at 4; it is moved on to 5 right after, so the praise
            // animation and sparks play once rather than every frame.
            if (bg.text_animation == 4)
            {


                // GameObject.Find only returns active objects, so an active object named
                // "Excelent" must exist here, or GetComponent is called on null.
                GameObject.Find("Excelent").GetComponent<Animation>().Play();

                bg.text_animation = 5;

                Sparks_ps.Play();

                StartCoroutine(StopPs());
            }




        }

					
	}
}
