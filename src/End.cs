/*
 * Shows the end-of-run summary screen: it loads saved records and totals, and when the przelicz
 * flag is set it plays a chained tally animation. The tally adds the run's coins, shows the floor
 * reached, counts destruction into experience and level progress, then reveals new records. It
 * saves records, totals and level progress, submits scores to Play Game Services, and asks once
 * for a review. The stages are linked through iTween callbacks named by string (value1/Dalej1,
 * value2/Dalej2, value3/Dalej3). The static DestructScore and CollectedCoins hold the run's
 * results until the tally moves them into the saved totals and sets them back to zero.
 */
using UnityEngine;
using System.Collections;
using Prime31;
 using System;

[Serializable]
public class End : MonoBehaviour {
    public GameObject gameCentObj;
    public Org OrgS;
    public float TotalScoreD;
    public float HigfFlrAch;
    public float rekordScore;
    public UILabel HFlrAchLebStats;
    public UILabel TScoreDlebStats;
	public static float DestructScore;
	public static float CollectedCoins;
	public int TempLewelExpr;
    public float TempDestructScore;
	public float TempTotalDestruct;
    public float TempTotalCoins;
    public bool przelicz;
    public UILabel LebDestruct;
    public UILabel LebCons;
    public UILabel TotalLebCons;
    public UILabel lebExp;
    public UILabel lebFloor;
    public GameObject DestructObj;
    public GameObject Flore;
    public UIFilledSprite lewelPrel;
    public GameObject Record1;
    public GameObject Record2;
    public GameObject CoinKont;
    public GameObject DestrKont;
    public GameObject FloorKont;
    public GameObject CaloscKont;
    /// <summary>
    /// Experience thresholds per level, rebuilt on every enable as 0, 2000, 4000, …; index L is the
    /// start of level L and L+1 is its end.
    /// </summary>
    public float[] lewelExpVal;
    /// <summary>
    /// Last rounded values shown by the tweens, used to skip redundant label updates; x is shared
    /// by value1 (coins) and value2 (experience), z is used by value3 (destruction).
    /// </summary>
    public float x, z;
    public GameObject AusioS;
    public AudioClip audio1;
    public AudioClip rekordAudio;
    public AudioClip ExpAudio;
    public AudioClip tadatada;
    public AudioClip fju;
    public AudioClip ChlipA;
    public AudioClip BongA;
    public AudioClip Melodia;
    public AudioClip rekordHit;
    public float coinSound;
    public float coinPcz;
    public bool rekordScoreFlaga;
    public bool rekordFloorFlaga;
    public float skala;
    public GameObject partikle1,partikle2, whiteKolo, whiteOkrag;
    public Transform SpamPartikle;
    public bool przeliczam;
    public bool zapytajORate;
    public float totalScore;
    public UILabel tScoreStatLebel;
    public GameObject AndrObj;
    public Achiv AchivSkr;
    public GameObject MisjeKont;
    public GameObject TabelkaGw;
    public GameObject pasek1;
    public GameObject pasek2;
    public GameObject pasek3;
    public mojGameCenter AchibSkypt;
	public virtual void  Start (){
	}
	  
	void OnEnable (){
	    float prog =0;
        AchivSkr = (Achiv)GameObject.Find("Achivmenty").GetComponent(typeof(Achiv));
	 // Fills every slot, so the array's inspector length sets how many levels have a threshold;
	 // e.g. length 5 gives 0, 2000, 4000, 6000, 8000.
	 for (int i=0; i<= lewelExpVal.Length-1 ; i++) {
	 		lewelExpVal[i]= prog;
	 		prog+= 2000;
	  }
        TotalLebCons.text = OrgS.TotalCoins.ToString();
        Record1.SetActive(false);
        Record2.SetActive(false);
        DestrKont.SetActive(false);
        FloorKont.SetActive(false);
        CoinKont.SetActive(true);
        whiteKolo.SetActive(false);
        whiteOkrag.SetActive(false);
        rekordScore = Load.LoadFloat("rekordScore");
        HigfFlrAch = Load.LoadFloat("HigfFlrAch");
       skala = Load.LoadFloat("skala");
        lewelPrel.fillAmount = skala;
        przeliczam=false;
        TotalScoreD = Load.LoadFloat("TotalScoreD");
        zapytajORate = Load.LoadBool("zapytORate3");
        totalScore = Load.LoadFloat("totalScore");
        HFlrAchLebStats.text = HigfFlrAch.ToString(); 
        TScoreDlebStats.text = rekordScore.ToString();
        tScoreStatLebel.text = totalScore.ToString();
        lebExp.text= Org.instance.YourLevel.ToString();
        // The tally runs only when przelicz is true at enable time, and the flag is cleared first
        // so a later re-enable only shows the stored values.
        if (przelicz)
        {
            przelicz = false;
            StartCoroutine(Przeliczanie());
        }
        

    }
	public virtual void  Update (){
	   if ( przeliczam==false){
	   }
	}
	/// <summary>
	/// Applies the run's results and starts the animation chain; przeliczam stays true until Dalej3
	/// finishes.
	/// </summary>
	public virtual IEnumerator  Przeliczanie (){
         Org.PodwajaczKasy = false;
	    przeliczam=true;
            Record1.SetActive(false);
            Record2.SetActive(false);
            whiteKolo.SetActive(false);
            whiteOkrag.SetActive(false);
            FloorKont.SetActive(false);
            DestrKont.SetActive(false);
        CoinKont.transform.locPosY(0.2f);
            // Record checks compare against the values loaded in OnEnable; the flags are consumed
            // later by Dalej3 to play the record effects.
            if(rekordScore<DestructScore)
            {
                rekordScoreFlaga = true;
                rekordScore = DestructScore;
                Save.SaveFloat("rekordScore", rekordScore);
                TScoreDlebStats.text = rekordScore.ToString();
            }
            if(HigfFlrAch<OrgS.FloorAchivd)
            {
                rekordFloorFlaga = true;
                HigfFlrAch = OrgS.FloorAchivd;
                Save.SaveFloat("HigfFlrAch", HigfFlrAch);
                HFlrAchLebStats.text = HigfFlrAch.ToString(); 
            }
            totalScore = totalScore + DestructScore;
            Save.SaveFloat("totalScore", totalScore);
            tScoreStatLebel.text = totalScore.ToString();
            if (PlayGameServices.isSignedIn())
            {
                PlayGameServices.submitScore("YOUR_TOTAL_SCORE_LEADERBOARD_ID", (long)totalScore, string.Empty);
                PlayGameServices.submitScore("YOUR_HIGHEST_FLOOR_LEADERBOARD_ID", (long)HigfFlrAch, string.Empty);
                PlayGameServices.submitScore("YOUR_RECORD_SCORE_LEADERBOARD_ID", (long)rekordScore, string.Empty);
                AchibSkypt.ZapiszAchivAndroid();
            }
            
            // The old values must be captured before the totals change: ObliczanieDestruction
            // animates from TempTotalDestruct up to the new TotalScoreD and counts 0 to
            // TempDestructScore. DestructScore is reset only after the copy.
            TempDestructScore = DestructScore;
	        TempTotalDestruct = TotalScoreD;
	        TotalScoreD = TotalScoreD + DestructScore;
	        Save.SaveFloat("TotalScoreD", TotalScoreD);
	        DestructScore=0;
	        TempLewelExpr= OrgS.YourLevel;
	        TotalLebCons.text= OrgS.TotalCoins.ToString();
	        coinSound =0;
	        coinPcz = OrgS.TotalCoins;
	        CoinKont.SetActive(true);
	        TempTotalCoins = OrgS.TotalCoins+ CollectedCoins;
	        CoinKont.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
        
	// Indexes the first three drawn missions, so WylosowaneMis needs at least three entries; if
	// any of them is completed the mission panel is shown before the summary.
	if (AchivSkr.MisjeDoOsiag[AchivSkr.WylosowaneMis[0]] || AchivSkr.MisjeDoOsiag[AchivSkr.WylosowaneMis[1]] || AchivSkr.MisjeDoOsiag[AchivSkr.WylosowaneMis[2]])
            {
   			 iTween.Stop(MisjeKont);
            iTween.MoveTo(TabelkaGw ,iTween.Hash("y", 2.471084f,"time",0.5f,"islocal",true,"easetype","easeInOutCubic","ignoretimescale",true));
	    	MisjeKont.SetActive(true);
            CaloscKont.transform.locPosY(4);
            MisjeKont.transform.locPosY(2.519597f);
            CaloscKont.SetActive(false); 
                // The bars are staggered 0.6 s apart, so each completed mission's animation starts
                // in turn; after 3 s the panel slides out and the summary slides back in.
                yield return new WaitForSeconds(0.6f);
                if (AchivSkr.MisjeDoOsiag[AchivSkr.WylosowaneMis[0]])
            {
                StartCoroutine(MisjaPasek1());
            }
            yield return new WaitForSeconds(0.6f);
            if (AchivSkr.MisjeDoOsiag[AchivSkr.WylosowaneMis[1]])
            {
                StartCoroutine(MisjaPasek2());
            }
            yield return new WaitForSeconds(0.6f);
                if (AchivSkr.MisjeDoOsiag[AchivSkr.WylosowaneMis[2]])
                {
                    StartCoroutine(MisjaPasek3());
                }
                yield return new WaitForSeconds(3);
                iTween.MoveTo(MisjeKont,iTween.Hash("y",4,"time",0.5f,"islocal",true,"easetype","easeInOutCubic","ignoretimescale",true));
	        yield return new WaitForSeconds(0.52f);
                CaloscKont.SetActive(true);
                CaloscKont.transform.locPosY(4);
                iTween.MoveTo(CaloscKont ,iTween.Hash("y", 2.764913f,"time",0.5f,"islocal",true,"easetype","easeInOutCubic","ignoretimescale",true));
                MisjeKont.SetActive(false);
              iTween.MoveTo(TabelkaGw ,iTween.Hash("y", 2.275035f,"time",0.5f,"islocal",true,"easetype","easeInOutCubic","ignoretimescale",true));
	    }
		else {
		    MisjeKont.SetActive(false);
		    CaloscKont.SetActive(true);
            CaloscKont.transform.locPosY(2.764913f);
            TabelkaGw.transform.locPosY(2.275035f);
		}
		iTween.ScaleTo( CoinKont,iTween.Hash("y",1,"x",1,"z",1,"time",0.2f,"islocal",true,"easetype","easeInOutCubic","ignoretimescale",true));

	    GetComponent<AudioSource>().clip = fju;
         GetComponent<AudioSource>().pitch=1;
	    GetComponent<AudioSource>().Play();
	    yield return new WaitForSeconds (0.2f);
        // The tween's start and end values are fixed here, before the balance is increased on the
        // next line. Its duration grows with the coins, e.g. 250 coins gives 0.5 + 250/500 = 1 s.
        // Each step calls value1, and Dalej1 runs at the end.
        iTween.ValueTo(gameObject,iTween.Hash("from",OrgS.TotalCoins ,"to", TempTotalCoins ,"time", 0.5f+CollectedCoins/500,"onupdate","value1","oncomplete","Dalej1"));
	    OrgS.TotalCoins= OrgS.TotalCoins + CollectedCoins;
        Save.SaveFloat("TotalCoins", OrgS.TotalCoins);
	    CollectedCoins = 0;
	    lewelPrel.fillAmount = skala;
	}
    /// <summary>
    /// Each MisjaPasek method sends "ZdobyteK" to one mission bar and then waits; the wait does not
    /// delay the caller, since they are started as separate coroutines.
    /// </summary>
    public virtual IEnumerator MisjaPasek1()
    {
        pasek1.SendMessage("ZdobyteK");
        yield return new WaitForSeconds(2);
    }
    public virtual IEnumerator MisjaPasek2()
    {
        pasek2.SendMessage("ZdobyteK");
        yield return new WaitForSeconds(2);
    }
    public virtual IEnumerator MisjaPasek3()
    {
        pasek3.SendMessage("ZdobyteK");
        yield return new WaitForSeconds(2);
    }
	/// <summary>
	/// Rounds the tweened value up and acts only when the rounded number changes, so the label and
	/// tick sound update once per whole coin. LebCons shows the coins gained so far.
	/// </summary>
	public virtual void   value1 ( float i  ){ 
	    float zaokraglone = Mathf.Ceil(i);
	    if ( x !=zaokraglone ){
	    	x= zaokraglone;
	 		TotalLebCons.text = x.ToString ();
	    	PlaySound1( x );
            LebCons.text = (x - coinPcz).ToString();
	 	} 
      
	}
	/// <summary>
	/// Pitch rises from 0 to 1.5 over the tally. With coinPcz = 100 and 30 coins collected, i = 115
	/// gives 15 / (30 / 1.5) = 0.75, and i = 130 gives 1.5. A zero gap yields pitch 0.
	/// </summary>
	public virtual void   PlaySound1 ( float i  ){  
      GetComponent<AudioSource>().clip = audio1;
       coinSound = TempTotalCoins-coinPcz;
	   GetComponent<AudioSource>().pitch = coinSound == 0 ? 0 : (i - coinPcz)/(coinSound/1.5f);
	   GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Second stage: waits 0.6 s, swaps the coin panel for the floor panel with sounds, then starts
	/// the destruction stage.
	/// </summary>
	public virtual IEnumerator  Dalej1 (){
	     yield return new WaitForSeconds (0.6f);
	     CoinKont.SetActive(false);
	     FloorKont.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
	     FloorKont.SetActive(true);
	     lebFloor.text = OrgS.FloorAchivd.ToString();
		iTween.ScaleTo( FloorKont,iTween.Hash("y",1,"x",1,"z",1,"time",0.4f,"islocal",true,"easetype","easeInOutCubic","ignoretimescale",true));
	    GetComponent<AudioSource>().clip = fju;
        GetComponent<AudioSource>().pitch = 1.2f;
	    GetComponent<AudioSource>().Play();
	    yield return new WaitForSeconds (0.4f);
	    GetComponent<AudioSource>().clip = BongA;
        GetComponent<AudioSource>().pitch = 1.2f;
        GetComponent<AudioSource>().Play();
        StartCoroutine(ObliczanieDestruction());
	}
    /// <summary>
    /// Two tweens run in parallel with the same duration: value2 moves the total destruction score
    /// for experience and level progress, and value3 counts this run's destruction on its label.
    /// The looping sound plays only when there is something to count.
    /// </summary>
    public virtual IEnumerator ObliczanieDestruction()
    {
        getGameover();
        DestrKont.SetActive(true);
        DestrKont.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        iTween.ScaleTo(DestrKont, iTween.Hash("y", 1, "x", 1, "z", 1, "time", 0.4f, "islocal", true, "easetype", "easeInOutCubic", "ignoretimescale", true));
        yield return new WaitForSeconds(0.4f);
        iTween.ValueTo(gameObject, iTween.Hash("from", TempTotalDestruct, "to", TotalScoreD, "time", 0.5f + TempDestructScore / 1000, "onupdate", "value2", "easetype", "linear", "oncomplete", "Dalej2"));
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", TempDestructScore, "time", 0.5f + TempDestructScore / 1000, "onupdate", "value3", "oncomplete", "Dalej3"));
        if (TempDestructScore > 0)
        {
            DestrKont.GetComponent<AudioSource>().clip = tadatada;
            DestrKont.GetComponent<AudioSource>().pitch = 1;
            DestrKont.GetComponent<AudioSource>().loop = true;
            DestrKont.GetComponent<AudioSource>().Play();
        }
    }
    /// <summary>
    /// Turns an experience total into the fill fraction of the current level. With TempLewelExpr 1
    /// and x = 3000, it computes (3000 − 2000) / (4000 − 2000) = 0.5. At level 0 the lower bound is
    /// taken as 0.
    /// </summary>
    public virtual void ObliczPunktySkale(float x)
    {
        print("TUTAJ!!!!!!!!!1111111111111111111  skala  "+ skala);
        if (OrgS.YourLevel <= 0)
        {
            skala = x / lewelExpVal[TempLewelExpr + 1];
        }
        else
        {
            skala = (x - lewelExpVal[TempLewelExpr]) / (lewelExpVal[TempLewelExpr + 1] - lewelExpVal[TempLewelExpr]);
        }
        // Exact 0 and 1 are not drawn, so the bar does not flash full or empty at a level
        // boundary.
        if(skala!=0 && skala !=1)
        {
            lewelPrel.fillAmount = skala;
        }
        // Crossing the next threshold raises both the saved level and TempLewelExpr. Later calls
        // then measure against the new level's bounds, so one long tween can pass several levels.
        if (x >= lewelExpVal[TempLewelExpr + 1] && lewelExpVal[TempLewelExpr] <= x)
        {
            OrgS.YourLevel++;
            TempLewelExpr++;
            StartCoroutine(DodanieExpLevel());
        }
        lebExp.text = TempLewelExpr.ToString();
    }
    /// <summary>
    /// Level progress is animated only while YourLevel is below 90; beyond that the tween runs
    /// without changing skala.
    /// </summary>
    public virtual void value2(float i)
    {
        if (OrgS.YourLevel < 90)
        {
            print("TUTAJ!!!!!!!!!1");
            float zaokraglone = Mathf.Ceil(i);
            if (x != zaokraglone)
            {
                x = zaokraglone;
                ObliczPunktySkale(x);
            }
        }
    }
	public virtual void   value3 ( float i  ){
	    float zaokraglone = Mathf.Ceil(i);
	    if ( z !=zaokraglone ){
	    	z= zaokraglone;
	 		LebDestruct.text = z.ToString ();
	    } 
	}
	/// <summary>
	/// Completion callback of the experience tween; persists the final fill so OnEnable can restore
	/// the bar.
	/// </summary>
	public virtual void   Dalej2 (){
	    Save.SaveFloat("skala", skala);
	}
	/// <summary>
	/// Final stage: stops the counting loop, plays the floor record and then the score record half
	/// a second apart if they were set, and sends "ChartB" to AndrObj.
	/// </summary>
	public virtual IEnumerator  Dalej3 (){
	    DestrKont.GetComponent<AudioSource>().Stop();
        DestrKont.GetComponent<AudioSource>().loop = false;
        yield return new WaitForSeconds(0.5f);
        if (rekordFloorFlaga == true)
        {
            rekordFloorFlaga = false;
            StartCoroutine(Rekord1F());
        }
        yield return new WaitForSeconds(0.5f);
        if (rekordScoreFlaga == true)
        {
            rekordScoreFlaga = false;
            StartCoroutine(Rekord2F());
        }
        yield return new WaitForSeconds(1);
        AndrObj.SendMessage("ChartB");
        // The review prompt is shown at most once: only after a run past floor 90, and the flag is
        // saved under "zapytORate3" before asking. WybranyJezyk picks the localized text; values
        // outside 0–4 set the flag without showing a prompt.
        if (zapytajORate == false && OrgS.FloorAchivd>90) {
            zapytajORate = true;
            Save.SaveBool("zapytORate3", zapytajORate);
            if (Org.instance.ObslMenuS.WybranyJezyk == 0)
            {
                EtceteraAndroid.askForReviewNow("Do you like this game?", "Please rate so we can keep the free updates coming", false);
                EtceteraAndroid.resetAskForReview();
            }
            else if (Org.instance.ObslMenuS.WybranyJezyk == 1)
            {
                EtceteraAndroid.askForReviewNow("Gefällt Dir dieses Spiel?", "Wenn ja, bitte bewerte es, sodass wir weiterhin kostenlose Updates veröffentlichen können.", false);
                EtceteraAndroid.resetAskForReview();
            }
            else if (Org.instance.ObslMenuS.WybranyJezyk == 2)
            {
                EtceteraAndroid.askForReviewNow("Вам понравилась эта игра?", "Если да, оцените его, чтобы наши обновления оставались бесплатными.", false);
                EtceteraAndroid.resetAskForReview();
            }
            else if (Org.instance.ObslMenuS.WybranyJezyk == 3)
            {
                EtceteraAndroid.askForReviewNow("你喜欢这个游戏吗？", "如果喜欢，请到 Google Play 给评价，这样我们便可以继续提供免费的更新。", false);
                EtceteraAndroid.resetAskForReview();
            }
            else if (Org.instance.ObslMenuS.WybranyJezyk == 4)
            {
                EtceteraAndroid.askForReviewNow("Lubisz naszą grę?", "Jeśli spodobała Ci się nasza gra, prosimy oceń ją. Stale pracujemy nad jej ulepszaniem.", false);
                EtceteraAndroid.resetAskForReview();
            }
        }
        // Marks the tally finished and shows the final coin balance.
        przeliczam = false;
        TotalLebCons.text = OrgS.TotalCoins.ToString();
    }
    /// <summary>
    /// Level-up feedback: saves the new level, spawns particles under SpamPartikle, and flashes the
    /// white rings for 0.5 s. The sound's pitch rises with level, e.g. level 4 gives 0.8 + 4/20 =
    /// 1.0.
    /// </summary>
    public virtual IEnumerator DodanieExpLevel()
    {
        whiteKolo.SetActive(true);
        whiteOkrag.SetActive(true);
        Save.SaveFloat("YourLevel", OrgS.YourLevel);
        GameObject prtik1 = (GameObject)Instantiate(partikle1, SpamPartikle.position, SpamPartikle.rotation);
        prtik1.transform.parent = SpamPartikle;
        GetComponent<AudioSource>().clip = ExpAudio;
        GetComponent<AudioSource>().pitch = 0.8f + (OrgS.YourLevel / 20f);
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.5f);
        whiteKolo.SetActive(false);
        whiteOkrag.SetActive(false);
    }

    /// <summary>
    /// Score-record effect: the badge shrinks from double size into place, particles attach to it,
    /// and the summary panel squashes to 0.8 and springs back to 0.93.
    /// </summary>
    public virtual IEnumerator  Rekord2F (){
	        Record2.SetActive(true);
	    Record2.transform.localScale = new Vector3(2,2,2);
	      iTween.ScaleTo( Record2, iTween.Hash("y", 1,"x",1,"z",1,"time",0.1f,"islocal",true,"easetype","easeOutQuad","ignoretimescale",true) );
	   yield return new WaitForSeconds (0.1f);
	     GameObject prtik = (GameObject) Instantiate(partikle2, Record2.transform.position, Record2.transform.rotation);
        prtik.transform.parent = Record2.transform;
        GetComponent<AudioSource>().clip = rekordAudio;
        GetComponent<AudioSource>().pitch = 1.2f;
	    GetComponent<AudioSource>().Play();
         iTween.ScaleTo(  CaloscKont,iTween.Hash("y",0.8f,"x",0.8f,"z",1,"time",0.1f,"islocal",true,"easetype","easeOutQuad","ignoretimescale",true));
        yield return new WaitForSeconds (0.2f);

        iTween.ScaleTo( CaloscKont, iTween.Hash("y",0.93f,"x",0.93f,"z",1,"time",1.5f,"islocal",true,"easetype","easeOutElastic","ignoretimescale",true) );

    }
	    /// <summary>
	    /// Floor-record effect: the same sequence as Rekord2F, but with normal pitch and a lighter
	    /// squash to 0.89.
	    /// </summary>
	    public virtual IEnumerator  Rekord1F (){
	        Record1.SetActive(true);
	    Record1.transform.localScale = new Vector3(2,2,2);
	      iTween.ScaleTo( Record1, iTween.Hash("y", 1,"x",1,"z",1,"time",0.1f,"islocal",true,"easetype","easeOutQuad","ignoretimescale",true) );
	   yield return new WaitForSeconds (0.1f);
	     GameObject prtik2 = (GameObject) Instantiate(partikle2, Record1.transform.position, Record1.transform.rotation);
        prtik2.transform.parent = Record1.transform;
        GetComponent<AudioSource>().clip = rekordAudio;
        GetComponent<AudioSource>().pitch = 1;
	    GetComponent<AudioSource>().Play();
        iTween.ScaleTo(CaloscKont,iTween.Hash("y",0.89f,"x",0.89f,"z",1,"time",0.1f,"islocal",true,"easetype","easeOutQuad","ignoretimescale",true));
	    yield return new WaitForSeconds (0.2f);
        iTween.ScaleTo( CaloscKont, iTween.Hash("y",0.93f,"x",0.93f,"z",1,"time",1.5f,"islocal",true,"easetype","easeOutElastic","ignoretimescale",true) );
    }
    /// <summary>
    /// Calls the static Java method "gameover" through AndroidJavaObject; it runs at the start of
    /// the destruction stage.
    /// </summary>
    public void getGameover()
    {
        AndroidJavaObject Utils = new AndroidJavaObject("com.evberia.thief.Utils");
        Utils.CallStatic("gameover");
    }
}
