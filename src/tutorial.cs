/*
 * Four panel scripts share one call chain: AnimStart resets Calosc to scale 0.1, shows tlo and
 * springs this object open over 0.4 s, and iTween then calls the next steps by name through
 * oncomplete. AnimEnd stops the running tweens, hides tlo and, if Calosc is active, springs the
 * object back to 0.1, with koniec deactivating it at the end. OnClick runs AnimEnd and then sends
 * SlowMoOutFunc3 to OrgObj. Every tween sets ignoretimescale, so the panels animate in real time
 * even when the game's time scale changes. The classes differ in the opening scale and in what
 * follows the opening tween.
 */
using UnityEngine;

[System.Serializable]
public class tutorial1 : MonoBehaviour {

	public GameObject Calosc;
	public GameObject Reka;
	public GameObject Strzalka;
	public GameObject ASpurce;
	public AudioClip Sound1;
	public AudioClip Sound2;
	public bool test;
	public GameObject OrgObj;
	public GameObject tlo;

	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}

	public virtual void  AnimStart (){
		// Stopping both first keeps a repeated AnimStart from stacking on a still-running hand
		// loop or closing tween.
		iTween.Stop(Reka);
		iTween.Stop(gameObject);
		// Calosc starts small so the spring below grows the panel; that tween names only x and y,
		// so it leaves z as it is.
		Calosc.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
		Reka.SetActive(false);
		Strzalka.SetActive(false);
		// When the 0.4 s spring ends, iTween calls dalej on this object by name.
		iTween.ScaleTo(gameObject, iTween.Hash("x",1,"y",1,"time",0.4f,"islocal",true,"easetype","spring",
			                                  "ignoretimescale",true,"oncomplete","dalej"));
		tlo.SetActive(true);
	}

	public virtual void  dalej (){
		Strzalka.SetActive(true);
		// The 0-to-8 values go to the empty value1, so this tween only serves as a 0.3 s delay
		// before Dalej1.
		iTween.ValueTo(gameObject, iTween.Hash("from",0,"to",8,"time",0.3f,"onupdate","value1","oncomplete","Dalej1",
			                                     "ignoretimescale",true));
	}
	
	/// <summary>
	/// Each run puts Reka back at the local origin, slides it to y -33 over 0.4 s and queues Dalej1
	/// again after 0.8 s. The hand gesture therefore repeats every 0.8 s until AnimEnd or AnimStart
	/// stops the tweens on this object.
	/// </summary>
	public virtual void  Dalej1 (){
		iTween.Stop(Reka);
		iTween.Stop(gameObject);
		Reka.SetActive(true);
		Reka.transform.localPosition = new Vector3(0,0,0);
		iTween.MoveTo(Reka, iTween.Hash("y",-33,"time",0.4f,"islocal",true,
			                                "easetype","linear","ignoretimescale",true));	
		iTween.ValueTo(gameObject, iTween.Hash("from",0,"to",8,"time",0.8f,"onupdate","value1","oncomplete","Dalej1",
			                                     "ignoretimescale",true));
	}
	
	public virtual void  Dalej2 (){
	}

	/// <summary>
	/// Stopping this object's tweens also breaks the Dalej1 loop, because its timer tween runs on
	/// this object.
	/// </summary>
	public virtual void  AnimEnd (){
		iTween.Stop(Reka);
		iTween.Stop(gameObject);
		// With Calosc inactive no closing tween starts, so koniec is not reached and the object
		// stays active; tlo is hidden either way.
		if(Calosc.activeSelf)
			iTween.ScaleTo(gameObject, iTween.Hash("x",0.1f,"y",0.1f,"time",0.4f,"islocal",true,"easetype","spring",
			                                       "ignoretimescale",true,"oncomplete","koniec"));
		tlo.SetActive(false);
	}
	/// <summary>
	/// Called by name when the closing spring finishes.
	/// </summary>
	public virtual void  koniec (){
		gameObject.SetActive(false);
	}

	public virtual void   value1(float x){
	}

	/// <summary>
	/// SendMessage reports an error if no component on OrgObj has a method named SlowMoOutFunc3.
	/// </summary>
	public virtual void  OnClick (){
		AnimEnd();
		OrgObj.SendMessage("SlowMoOutFunc3");
	}
}
/// <summary>
/// Same chain as tutorial1, except that the hand in Dalej1 slides up to y 33 instead of down to
/// -33.
/// </summary>
[System.Serializable]
public class tutorial2 : MonoBehaviour {
	
	public GameObject Calosc;
	public GameObject Reka;
	public GameObject Strzalka;
	public GameObject ASpurce;
	public AudioClip Sound1;
	public AudioClip Sound2;
	public bool test;
	public GameObject OrgObj;
	public GameObject tlo;

	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
	
	public virtual void  AnimStart (){
		iTween.Stop(Reka);
		iTween.Stop(gameObject);
		Calosc.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
		Reka.SetActive(false);
		Strzalka.SetActive(false);
		tlo.SetActive(true);
		iTween.ScaleTo(gameObject, iTween.Hash("x",1,"y",1,"time",0.4f,"islocal",true,"easetype","spring",
			                                  "ignoretimescale",true,"oncomplete","dalej"));
		
	}
	
	public virtual void  dalej (){
		Strzalka.SetActive(true);
		iTween.ValueTo(gameObject, iTween.Hash("from",0,"to",8,"time",0.3f,"onupdate","value1","oncomplete","Dalej1",
			                                       "ignoretimescale",true));
	}
	
	public virtual void  Dalej1 (){
		iTween.Stop(Reka);
		iTween.Stop(gameObject);
		Reka.SetActive(true);
		Reka.transform.localPosition = new Vector3(0,0,0);
		// A positive 33 moves the hand upward; it keeps the 0.8 s repeat timing of tutorial1.
		iTween.MoveTo(Reka, iTween.Hash("y",33,"time",0.4f,"islocal",true,
			                                "easetype","linear",   "ignoretimescale",true));	
		iTween.ValueTo(gameObject, iTween.Hash("from",0,"to",8,"time",0.8f,"onupdate","value1","oncomplete","Dalej1"
			                                       ,"ignoretimescale",true));
	}
	
	public virtual void  Dalej2 (){
	}
	
	public virtual void  AnimEnd (){
		iTween.Stop(Reka);
		iTween.Stop(gameObject);
		if(Calosc.activeSelf)
			iTween.ScaleTo(gameObject, iTween.Hash("x",0.1f,"y",0.1f,"time",0.4f,"islocal",true,"easetype","spring",
			                                       "ignoretimescale",true,"oncomplete","koniec"));
		tlo.SetActive(false);
	}
	public virtual void  koniec (){
		gameObject.SetActive(false);
	}
	
	public virtual void   value1(float x){
	}
	
	public virtual void  OnClick (){
		AnimEnd();
		OrgObj.SendMessage("SlowMoOutFunc3");
	}
}
/// <summary>
/// Has no hand or arrow: it opens to scale 1.2, and after the 0.3 s delay Dalej1 only stops this
/// object's tweens, so the chain ends there.
/// </summary>
[System.Serializable]
public class tutorial3 : MonoBehaviour {
	
	public GameObject Calosc;
	public GameObject ASpurce;
	public AudioClip Sound1;
	public AudioClip Sound2;
	public bool test;
	public GameObject OrgObj;
	public GameObject tlo;
	
	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
	
	public virtual void  AnimStart (){
		iTween.Stop( gameObject);
		Calosc.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
		tlo.SetActive(true);
		iTween.ScaleTo(gameObject, iTween.Hash("x",1.2f,"y",1.2f,"time",0.4f,"islocal",true,"easetype","spring",
			                                  "ignoretimescale",true,"oncomplete","dalej"));	
	}
	
	public virtual void  dalej (){
		iTween.ValueTo(gameObject, iTween.Hash("from",0,"to",8,"time",0.3f,"onupdate","value1","oncomplete","Dalej1",
			                                     "ignoretimescale",true));
	}
	
	public virtual void  Dalej1 (){
		iTween.Stop(gameObject);
	}
	
	public virtual void  Dalej2 (){
	}
	
	public virtual void  AnimEnd (){
		iTween.Stop(gameObject);
		if(Calosc.activeSelf)
			iTween.ScaleTo(gameObject, iTween.Hash("x",0.1f,"y",0.1f,"time",0.4f,"islocal",true,"easetype","spring",
			                                       "ignoretimescale",true,"oncomplete","koniec"));
		tlo.SetActive(false);
	}
	public virtual void  koniec (){
		gameObject.SetActive(false);
	}
	
	public virtual void   value1(float x){
	}
	
	public virtual void  OnClick (){
		AnimEnd();
		OrgObj.SendMessage("SlowMoOutFunc3");
	}
}
/// <summary>
/// Opens to 1.2 with no oncomplete, so AnimStart does not lead on to dalej or Dalej1; instead
/// TelKont rocks to z -18 and back.
/// </summary>
[System.Serializable]
public class tutorial4 : MonoBehaviour {
	
	public GameObject Calosc;
	public GameObject TelKont;
	public GameObject ASpurce;
	public AudioClip Sound1;
	public AudioClip Sound2;
	public bool test;
	public GameObject OrgObj;
	public GameObject tlo;
	
	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
	
	public virtual void  AnimStart (){
		iTween.Stop(TelKont);
		iTween.Stop(gameObject);
		Calosc.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
		tlo.SetActive(true);
		iTween.ScaleTo(gameObject, iTween.Hash("x",1.2f,"y",1.2f,"time",0.4f,"islocal",true,"easetype","spring",
			                                  "ignoretimescale",true));
		// The pingpong loop has no end of its own; only iTween.Stop on TelKont in AnimStart or
		// AnimEnd halts it.
		iTween.RotateTo(TelKont, iTween.Hash("z",-18,"time",0.4f,"islocal",true,"easetype","easeInOutQuad",
			                                    "ignoretimescale",true,"looptype","pingpong"));			
	}
	
	public virtual void  dalej (){
	}
	
	public virtual void  Dalej1 (){
		iTween.Stop( gameObject);
	}
	
	public virtual void  Dalej2 (){
	}
	public virtual void  AnimEnd (){
		// TelKont's rocking loop is ended here before the panel shrinks.
		iTween.Stop(TelKont);
		iTween.Stop( gameObject);
		if(Calosc.activeSelf)
			iTween.ScaleTo(gameObject, iTween.Hash("x",0.1f,"y",0.1f,"time",0.4f,"islocal",true,"easetype","spring",
			                                       "ignoretimescale",true,"oncomplete","koniec"));
		tlo.SetActive(false);
	}
	public virtual void  koniec (){
		gameObject.SetActive(false);
	}

	public virtual void   value1(float x){
	}
	
	public virtual void  OnClick (){
		AnimEnd();
		OrgObj.SendMessage("SlowMoOutFunc3");
	}
}
