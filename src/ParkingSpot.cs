/*
 * Decides how a level ends. Start clears the saved completion and failure flags and reports a
 * start event. Entering a trigger named Checkpoint7 marks the level complete, and hitting an
 * Enemy-tagged collider marks it failed. Each path checks both flags, so only the first outcome
 * counts. Either outcome then calls level_fin, which shows ads and hides the controls.
 */
using UnityEngine;

public class ParkingSpot : MonoBehaviour {

    public Save_score saves;
    public GameObject ctr_obj;
	public GameManager manager;
    GameObject ps2;
    public GameObject parking;
    public bool pickup_mission;
    GameObject UI_target;
    public UISlider yourSlider;
    public GameObject effect;
    public float health = 100f;
    public float fuel = 100f;
    public int lap_status;

	void Start () {
        lap_status = 1;
        if (pickup_mission == true)
        {
            parking.SetActive(false);
        } 
        // Sets time back to normal speed so physics and triggers run during the level.
        Time.timeScale = 1;
        saves.level_comp = false;
        saves.level_failed = false;

        //Results tracking
        Analytics.gua.sendEventHit("Level " + saves.current_lvl, "Start", null, -1);
	}

	void Update () {
	}

	void OnTriggerEnter(Collider other){
		if (other.name == "Checkpoint7" && saves.level_comp == false && saves.level_failed == false){
            saves.level_comp = true;
            // Level 20 opens the game-complete screen and every other level the level-complete
            // one; progress is saved in both cases.
            if(saves.current_lvl == 20)
            {
                manager.init_game_comp();
                saves.save_progress();
                
            }
            else
            {
                manager.init_level_comp();
                saves.save_progress();
            }
           
            level_fin();
		}

	}

    //fail
    void OnCollisionEnter(Collision other)
    {
        if (other.transform.tag == "Enemy" && saves.level_failed == false && saves.level_comp == false)
        {
            saves.level_failed = true;
            Analytics.gua.sendEventHit("Level " + saves.current_lvl, "Lose", null, -1);
            manager.init_level_failed();
            level_fin();
            
        }

    }
    void level_fin()
    {

        //show ads
        GameObject.Instantiate(Resources.Load("housead"));
        AdmobAd.Instance().Init("YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID");
        AdmobAd.Instance().LoadInterstitialAd();

        ctr_obj = GameObject.Find("controls");
        ctr_obj.SetActive(false);
        
    }
}
