/*
 * Manages one floor of the building. Awake caches helper components and hides every optional
 * piece. The Reset coroutine turns on or spawns the pieces whose bool flags are set once resetGlob
 * is raised, and the Wylacz coroutine tears them down once wylacz is raised. Spawned pieces are
 * parented under objElem and taken from shared sets on OrgSkr, whose rotating indices move on each
 * time a floor uses them. Every frame Update checks coin and floor-contact state to award a bonus
 * or record a miss.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class dom : MonoBehaviour
{
    public float dlugosc;
    public bool resetGlob;
    public bool reset;
    public bool wylacz;

    public GameObject[] ObjCosLod;
    /// <summary>
    /// Filled in Awake with the Cos component of each ObjCosLod entry, at the same index.
    /// </summary>
    public Cos[] ObjCosSLod;

    public GameObject[] ObjLaser;
    public Cos[] ObjLaserS;

    public GameObject[] Babcia;
    public BabciaN[] BabciaSkr;

    public GameObject[] Polic;
    public Pol[] PoliSkr;

    public GameObject[] MonPack;
    /// <summary>
    /// Filled in Awake with the moneyPack component of each MonPack entry, at the same index; Reset
    /// starts each one's Reset coroutine.
    /// </summary>
    public moneyPack[] MonPackSkr;

    public Transform objElem;
    public GameObject[] Obiekt;
    public GameObject[] HomerObj;

    public bool Meble;
    public GameObject MebleObj;

    public bool Wanna;
    public GameObject WannaObj;
    public bool Policja;
    public GameObject PolicjaObj;
    public bool BBabcia;
    public GameObject BBabciaObj;

    public GameObject KasaRakiet;
    public bool KasaDomRak;
    public bool Kasa;
    public GameObject KasaObj;

    public bool Lodowka;
    public GameObject LodowkaObj;

    public bool LaserPion;
    public GameObject LaserPionObj;

    public bool Laser;
    public GameObject LaserObj;

    public bool Magnez;
    public GameObject MagnezObj;

    public bool Halk;
    public GameObject HalkObj;
    public Cos HalkSkr;
    public tk2dSprite HalkSkrSpr;
    public GameObject HalkMTlo;

    public int IdPietro;

    public float IloscMonet;
    public bool podlogaDotknieta;
    /// <summary>
    /// Total coin count, summed over all money packs in Awake; Reset copies it into
    /// LiczbaMonetTemp.
    /// </summary>
    public float LiczbaMonet;
    /// <summary>
    /// Coins still to collect. It starts at 100 and is replaced by LiczbaMonet when money packs
    /// exist and on every reset; SprawdzajCzyBonus treats zero or less as all collected.
    /// </summary>
    public float LiczbaMonetTemp;

    /// <summary>
    /// Set once the bonus for this floor has fired; while true it blocks both the bonus and the
    /// miss checks until Reset clears it.
    /// </summary>
    public bool bonus;
    public GameObject[] bonusEx;
    public bonusP[] bonusExS;
    public float pozBonus;
    /// <summary>
    /// Must be true for the bonus to fire; Bonus clears it, so only one bonus is given until it is
    /// set again.
    /// </summary>
    public bool dawaj;

    /// <summary>
    /// Marks that the floor was touched with coins left; set at most once per reset.
    /// </summary>
    public bool skucha;

    public GameObject RakietaZObj;
    public GameObject RakietaFObj;
    public bool RakietaZ;
    public bool RakietaF;

    public GameObject TlaObj;

    public tk2dTextMesh NumrText;

    public tk2dTextMesh rekordText;
    public bool Rekord;
    public GameObject RekordObj;

    public GameObject KasynoObjX;
    public GameObject[] KasynoObj;
    public bool Kasyno;
    public bool KasynoSkr;
    /// <summary>
    /// Index into KasynoObj of the casino prefab spawned when OrgSkr.basen is false.
    /// </summary>
    public int kasynoNr;

    public bool PrzedKasyno;
    public GameObject PrzedKasynoObj;
    public Transform MonKont;

    public bool PolSkrz;
    public GameObject PolStrzObj;

    public GameObject MebleZst;

    public Org OrgSkr;

    public bool Metalowe;
    public GameObject MetaloweObj;

    public GameObject HomerZst;
    public bool HomerBol;

    public bool Ufo;
    public GameObject UfoObj;

    /// <summary>
    /// Counts the frames Reset spends waiting for the Ufo atlas.
    /// </summary>
    public int klatki;

    public bool NormPokoj;
    public GameObject JetPRoom;
    public bool JetPuck;
	
	/// <summary>
	/// Builds component arrays parallel to the GameObject arrays, so index i in one matches index i
	/// in the other, and deactivates every listed object so Reset starts from a hidden floor. Each
	/// listed element must carry the requested component, because Reset later calls methods on the
	/// cached components.
	/// </summary>
	public virtual void Awake () {
        // Default for floors without money packs; replaced below when packs exist.
        LiczbaMonetTemp = 100f;
		
        if (ObjCosLod.Length > 0)
        {
            ObjCosSLod = new Cos[ObjCosLod.Length];
            for (int i = 0; i <= ObjCosLod.Length - 1; i++)
            {
                ObjCosSLod[i] = (Cos)ObjCosLod[i].GetComponent(typeof(Cos));
                ObjCosLod[i].SetActive(false);
                Wanna = false;
            }
        }
		
        if (ObjLaser.Length > 0)
        {
            ObjLaserS = new Cos[ObjLaser.Length];
            for (int i = 0; i <= ObjLaser.Length - 1; i++)
            {
                ObjLaserS[i] = (Cos)ObjLaser[i].GetComponent(typeof(Cos));
                ObjLaser[i].SetActive(false);
                Wanna = false;
            }
        }
		
        if (Babcia.Length > 0)
        {
			
            BabciaSkr = new BabciaN[Babcia.Length];
            for (int i = 0; i <= Babcia.Length - 1; i++)
            {
                BabciaSkr[i] = (BabciaN)Babcia[i].GetComponent(typeof(BabciaN));
                Babcia[i].SetActive(false);
                BBabcia = false;
            }
        }

		
        if (Polic.Length > 0)
        {
			
            PoliSkr = new Pol[Polic.Length];
            for (int i = 0; i <= Polic.Length - 1; i++)
            {
                PoliSkr[i] = (Pol)Polic[i].GetComponent(typeof(Pol));
                Polic[i].SetActive(false);
                Policja = false;
            }
        }
		
        if (MonPack.Length > 0)
        {
			
            MonPackSkr = new moneyPack[MonPack.Length];
            for (int i = 0; i <= MonPack.Length - 1; i++)
            {
                MonPackSkr[i] = (moneyPack)MonPack[i].GetComponent(typeof(moneyPack));
                // Each pack's Obiekty length counts as its coins; packs with 5, 4 and 6 objects
                // give a total of 15.
                LiczbaMonet += MonPackSkr[i].Obiekty.Length;
                LiczbaMonetTemp = LiczbaMonet;
                MonPack[i].SetActive(false);
            }
        }
		
        if (HomerObj.Length > 0)
        {
            for (int i = 0; i <= HomerObj.Length - 1; i++)
            {
                HomerObj[i].SetActive(false);
            }
        }
		
        // Cached so Reset can switch this sprite depending on Org.HalkMagnez.
        if (HalkObj != null)
        {
            HalkSkrSpr = HalkObj.GetComponent<tk2dSprite>();
        }
	}

    //BRAK STARTA
    public virtual void Start()
    {

    }
    // Update is called once per frame
    public virtual void Update()
    {
        // Runs the bonus and miss check every frame, even before any reset.
        SprawdzajCzyBonus();
    }


    /// <summary>
    /// Coroutine that rebuilds the floor only when resetGlob is true, and clears that flag so one
    /// request builds the floor once. It must be started with StartCoroutine. Police and grandma
    /// spawning and the Ufo wait spread it over several frames, so the sections after them run only
    /// once those yields are done.
    /// </summary>
    public virtual IEnumerator Reset()
    {

        float pozX = 0f;
		
        if (resetGlob)
        {
            // Restarts the coin count for this new run of the floor.
            LiczbaMonetTemp = LiczbaMonet;
			
            // Moves the container to this floor's local position with X forced to zero; a floor at
            // (3, 12, 0) puts objElem at (0, 12, 0).
            objElem.localPosition = transform.localPosition;

            objElem.locPosX(0);

            podlogaDotknieta = false;

            resetGlob = false;
			
            bonus = false;
            skucha = false;
            podlogaDotknieta = false;
			
            if (TlaObj != null)
            {
                TlaObj.SetActive(true);
            }
			
            // Only one rocket variant is shown; RakietaZ wins when both flags are set.
            if (RakietaZ && RakietaZObj != null)
            {
                RakietaZObj.SetActive(true);
		
            }
            else if (RakietaF && RakietaFObj != null)
            {
				
                RakietaFObj.SetActive(true);
            }
			
            if (PrzedKasyno && PrzedKasynoObj != null)
            {
                PrzedKasynoObj.SetActive(true);
            }
			
            if (PolSkrz && PolStrzObj != null)
            {
                PolStrzObj.SetActive(true);
				
                // Random X between -1.4 and 1.2. A positive value turns the object -180 degrees on
                // Y so it faces the other way: 0.5 gives -180, while -0.3 gives 0.
                pozX = UnityEngine.Random.Range(-1.4f, 1.2f);
				
                PolStrzObj.transform.locPosX(pozX);
				
                if (pozX > 0)
                {
                    PolStrzObj.transform.locRotEulY(-180);
                }
                else
                {
                    PolStrzObj.transform.locRotEulY(0);
                }
            }
			
            // Casino floors alternate through the shared OrgSkr.basen flag. When it is false,
            // casino prefab kasynoNr is spawned and the flag is set; when it is true, a pool is
            // spawned and the flag is cleared, so consecutive casino floors swap between casino
            // and pool.
            if (Kasyno && KasynoSkr)
            {
                if (!OrgSkr.basen)
                {
				
                    KasynoObjX = (GameObject)UnityEngine.Object.Instantiate(KasynoObj[kasynoNr], objElem.position, objElem.rotation);
                    KasynoObjX.transform.parent = objElem;
				
                    OrgSkr.basen = true;
				
                }
                else
                {
                    // Loads the texture used with the pool; Wylacz unloads it again when the floor
                    // shuts down.
                    OrgSkr.ObslMenuS.MaterialUpdt.mainTexture = (Texture2D)Resources.Load("atlasUpd", typeof(Texture2D));

                    // Cycles BasId through 0 to 8, wrapping from 8 back to 0, so BasenObj needs at
                    // least nine entries.
                    if (OrgSkr.BasId < 8)
                    {
                        OrgSkr.BasId += 1;
                    }
                    else
                    {
                        OrgSkr.BasId = 0;
                    }
					
                    // Fish count grows with floor number. numerPietra 250 falls in the 200 to 299
                    // band and gives 50 fish, 650 gives 100 and 850 gives 150; the big-fish count
                    // stays 0 in every band.
                    if (OrgSkr.numerPietra < 100)
                    {						
                        OrgSkr.iloscRybWbas = 20;
                        OrgSkr.iloscRybDuz = 0;
                    }
                    else if (OrgSkr.numerPietra >= 100 && OrgSkr.numerPietra < 200)
                    {
                        OrgSkr.iloscRybWbas = 40;
                        OrgSkr.iloscRybDuz = 0;
                    }
                    else if (OrgSkr.numerPietra >= 200 && OrgSkr.numerPietra < 300)
                    {
                        OrgSkr.iloscRybWbas = 50;
                        OrgSkr.iloscRybDuz = 0;
                    }
                        else if (OrgSkr.numerPietra >= 300 && OrgSkr.numerPietra < 400)
                        {
                        OrgSkr.iloscRybWbas = 70;
                        OrgSkr.iloscRybDuz = 0;
                    }
                        else if (OrgSkr.numerPietra >= 400 && OrgSkr.numerPietra < 500)
                        {
                        OrgSkr.iloscRybWbas = 80;
                        OrgSkr.iloscRybDuz = 0;
                    }
                      else if (OrgSkr.numerPietra >= 500 && OrgSkr.numerPietra < 700)
                          {
                        OrgSkr.iloscRybWbas = 100;
                        OrgSkr.iloscRybDuz = 0;
                    }
                        else if (OrgSkr.numerPietra >= 700 && OrgSkr.numerPietra < 800)
                        {
                        OrgSkr.iloscRybWbas = 120;
                        OrgSkr.iloscRybDuz = 0;
                    }
                        else if (OrgSkr.numerPietra >= 800)
                        {
                        OrgSkr.iloscRybWbas = 150;
                        OrgSkr.iloscRybDuz = 0;
                    }					
					
                    KasynoObjX = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.BasenObj[OrgSkr.BasId], objElem.position, objElem.rotation);
					
                    // The spawned pool's Basen_obj exposes its TresRybek, which receives the
                    // counts chosen above.
                    TresRybek TresRybekSkr = ((Basen_obj)KasynoObjX.GetComponent(typeof(Basen_obj))).Treser;

                    TresRybekSkr.spamRyb = (int)OrgSkr.iloscRybDuz;
                    TresRybekSkr.ilosc = (int)OrgSkr.iloscRybWbas;

                    KasynoObjX.transform.parent = objElem;

                    OrgSkr.basen = false;
                }
            }
			
            if (LaserPion)
            {
                // Spawned under objElem so it moves with the floor; Wylacz destroys it and clears
                // LaserPion.
                LaserPionObj = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.laserPoz, objElem.position, objElem.rotation);
                LaserPionObj.transform.parent = objElem;
            }
			
            if (Metalowe)
            {
                MetaloweObj = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.MetaloweZest[OrgSkr.MetalZID], objElem.position, objElem.rotation);
                MetaloweObj.transform.parent = objElem;
				
                // MetalZID cycles 0 to 19, so MetaloweZest needs twenty sets; each metal floor
                // takes the next one.
                OrgSkr.MetalZID += 1;
                if (OrgSkr.MetalZID >= 20)
                {
                    OrgSkr.MetalZID = 0;
                }
            }
			
            if (Magnez && MagnezObj != null)
            {
                MagnezObj.SetActive(true);
            }
			
            if (Meble)
            {
                // Removes a set left from an earlier reset before a new one is spawned.
                if (MebleZst != null)
                {
                    UnityEngine.Object.Destroy(MebleZst);
                }
                if (MebleObj != null)
                {
                    // MebleZest1Id cycles 0 to 39 across furniture floors, so MebleZest1 needs
                    // forty sets.
                    MebleZst = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.MebleZest1[OrgSkr.MebleZest1Id], objElem.position, objElem.rotation);
                    MebleZst.transform.parent = objElem;
					
                    OrgSkr.MebleZest1Id += 1;
                    if (OrgSkr.MebleZest1Id >= 40)
                    {
                        OrgSkr.MebleZest1Id = 0;
                    }
                }
            }
			
            if (Halk && HalkObj != null)
            {
                HalkObj.SetActive(true);
				
                HalkSkr.Reset();
				
                // The sprite choice follows the global Org.HalkMagnez flag. HalkSkrSpr is cached
                // in Awake, so HalkObj must already be set at that point.
                if (Org.HalkMagnez)
                {
                    HalkSkrSpr.SetSprite(82);
                      
                }
                else
                {
                    HalkSkrSpr.SetSprite(205);
                }
				
                // A new background is spawned under objElem on each reset; Wylacz destroys it.
                HalkMTlo = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.HalksTlo, objElem.position, objElem.rotation);
                HalkMTlo.transform.parent = objElem;
            }
			
            if (Lodowka)
            {
                if (LodowkaObj != null)
                {
                    LodowkaObj.SetActive(true);
                }
                // Reactivates each fridge object and resets it through the component cached at the
                // same index in Awake.
                if (ObjCosLod.Length > 0)
                {
                    for (int i = 0; i <= ObjCosLod.Length - 1; i++)
                    {
                        ObjCosLod[i].SetActive(true);
                        ObjCosSLod[i].Reset();
                    }
                }
            }
			
            if (Laser)
            {
                if (LaserObj != null)
                {
                    LaserObj.SetActive(true);
                }
                if (ObjLaser.Length > 0)
                {
                    for (int i = 0; i <= ObjLaser.Length - 1; i++)
                    {
                        ObjLaser[i].SetActive(true);
                        ObjLaserS[i].Reset();
                    }
                }
            }
			
            if (Wanna)
            {
                if (WannaObj != null)
                {
                    WannaObj.SetActive(true);
                }
                if (Obiekt.Length > 0)
                {
                    for (int i = 0; i <= Obiekt.Length - 1; i++)
                    {
                        // SendMessage calls a Reset method on the object's components; by default
                        // Unity logs an error if no component has one.
                        Obiekt[i].SendMessage("Reset");
                    }
                }
            }
			
            if (HomerBol && OrgSkr != null)
            {
                HomerZst = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.HomerZest, objElem.position, objElem.rotation);
                HomerZst.transform.parent = objElem;
				
                // Random X between -0.82 and 0.71 places the spawned set within the floor.
                HomerZst.transform.locPosX(UnityEngine.Random.Range(-0.82f, 0.71f));
            }
			
            if (Policja)
            {
                if (PolicjaObj != null)
                {
                    PolicjaObj.SetActive(true);
                }
				
                if (Polic.Length > 0)
                {
					
                    //SPAWN POLICJI	
                    int i = 0;
                    // Each officer is activated and one frame passes before Restart, so three
                    // officers take three frames and the rest of Reset waits for them.
                    while (i <= Polic.Length - 1)
                    {
                        Polic[i].SetActive(true);
                        yield return 0;
                        PoliSkr[i].Restart();
                        i += 1;
                    }
                }
            }
			
            if (BBabcia)
            {
                if (BBabciaObj != null)
                {
                    BBabciaObj.SetActive(true);
                }
				
                if (Babcia.Length > 0)
                {
                    //SPAWN BABCII	
					
                    int i = 0;
                    // Same one-frame-per-object pattern as the police, run after every officer is
                    // done.
                    while (i <= Babcia.Length - 1)
                    {
                        Babcia[i].SetActive(true);
                        yield return 0;
                        BabciaSkr[i].Restart();
                        i += 1;
                    }
                }
            }
			
            if (Kasa)
            {
                if (KasaObj != null)
                {
                    KasaObj.SetActive(true);
                }
                if (MonKont != null)
                {
                    // Random X between -1.02 and 0.98 shifts the coin container sideways.
                    MonKont.locPosX(UnityEngine.Random.Range(-1.02f, 0.98f));
                }
				
                LiczbaMonetTemp = LiczbaMonet;
				
                if (MonPack.Length > 0)
                {
                    for (int i = 0; i <= MonPack.Length - 1; i++)
                    {
                        // Each pack's reset runs as a coroutine owned by this component, so
                        // deactivating this floor's object stops it.
                        StartCoroutine(MonPackSkr[i].Reset());
						
                        MonPack[i].SetActive(true);
                    }
                }
				
                if (KasaDomRak)
                {
                    // Not parented to objElem; Wylacz destroys it directly when Kasa and
                    // KasaDomRak are set.
                    KasaRakiet = (GameObject)UnityEngine.Object.Instantiate(OrgSkr.KasaZest, objElem.position, objElem.rotation);
                    KasaRakiet.transform.locPosX(UnityEngine.Random.Range(-1.02f, 0.98f));
                }
            }
			
            if (HomerObj.Length > 0)
            {
                for (int i = 0; i <= HomerObj.Length - 1; i++)
                {
                    HomerObj[i].SetActive(true);
                    HomerObj[i].SendMessage("Reset");
                }
            }
			
            if (NumrText != null)
            {
                // Floors are shown 1-based: IdPietro 0 displays 1.
                NumrText.text = (IdPietro + 1).ToString();
                NumrText.Commit();
            }						
					
            // Marks this floor as the record floor when the stored best is above 25 and equals
            // this floor's 1-based number; a record of 40 matches IdPietro 39.
            if (Org.instance.EndS.HigfFlrAch > 25 && IdPietro + 1 == Org.instance.EndS.HigfFlrAch)
            {
                Rekord = true;
            }
				
            if (Rekord && RekordObj != null)
            {
                RekordObj.SetActive(true);
					
                rekordText.text = (IdPietro + 1).ToString();
                rekordText.Commit();
					
                // The record banner replaces the pre-casino object on the same floor.
                if (PrzedKasynoObj != null && PrzedKasynoObj.activeSelf)
                {
                    PrzedKasynoObj.SetActive(false);
                }
            }
			
            if (Ufo)
            {
                // Loads the prefab asset; the spawned instance replaces it below, and that
                // instance is what Wylacz later destroys.
                UfoObj = (GameObject)Resources.Load("Ufo/UfoKont", typeof(GameObject));
	
                Org.instance.AtlasUfoText = (Texture)Resources.Load("Ufo/atlas0mUfo", typeof(Texture));
				
                // Waits frame by frame, counting in klatki, until the atlas is non-null before
                // assigning it to the material.
                while (Org.instance.AtlasUfoText == null)
                {
                    klatki++;
                    yield return 0;
                }

                Org.instance.ObslMenuS.MaterialUfo.mainTexture = Org.instance.AtlasUfoText;

                UfoObj = (GameObject)GameObject.Instantiate(UfoObj, objElem.position, objElem.rotation);
				
                // The spawned Ufo is not parented to objElem; the shared odKiedyUfo counter is
                // reset to zero here.
                Org.instance.odKiedyUfo = 0;				
            }

            if (JetPuck)
            {
                // JetPuck spawns only on floors also flagged NormPokoj; both atlases are loaded
                // before the room prefab.
                if (NormPokoj)
                {
                    OrgSkr.ObslMenuS.MaterialJetPuck.mainTexture = (Texture2D)Resources.Load("atlJetPuck", typeof(Texture2D));
					
                    OrgSkr.ObslMenuS.MaterialJetPuckInt.mainTexture = (Texture2D)Resources.Load("AtJetPuckint", typeof(Texture2D));
					
                    JetPRoom = (GameObject)Resources.Load("JetPuck/JetRoom", typeof(GameObject));

                    GameObject JetP = (GameObject)Instantiate(JetPRoom, objElem.position, objElem.rotation);
                    JetP.transform.parent = objElem;
                    // Replaces the loaded prefab reference with the instance, so Wylacz destroys
                    // the instance rather than the asset.
                    JetPRoom = JetP;
				
                    Org.instance.odKiedyJetPuck = 0;
						
						
                }
            }
        }
    }
	
    /// <summary>
    /// Coroutine that tears the floor down when wylacz is true, clearing that flag first. Reused
    /// objects are hidden, spawned ones destroyed, and each handled feature flag is cleared, so a
    /// later Reset rebuilds only what has been flagged again. Laser, Lodowka, Wanna, Meble,
    /// Metalowe, PolSkrz and HomerBol are cleared only when their object exists.
    /// </summary>
    public virtual IEnumerator Wylacz()
    {
	
        if (wylacz)
        {
            wylacz = false;
            bonus = false;
            podlogaDotknieta = false;

            // Both rocket flags are cleared, so a later Reset shows a rocket only if one is set
            // again.
            RakietaZ = false;
            RakietaF = false;
            if (RakietaZObj != null)
            {
                if (RakietaZObj.activeSelf)
                {
                    RakietaZObj.SetActive(false);
                }
                if (RakietaFObj != null && RakietaFObj.activeSelf)
                {
                    RakietaFObj.SetActive(false);
                }
            }
			
            if (Rekord)
            {
                Rekord = false;
            }
            if (RekordObj != null && RekordObj.activeSelf)
            {
                RekordObj.SetActive(false);
            }
			
            if (LaserPion)
            {
                LaserPion = false;
                UnityEngine.Object.Destroy(LaserPionObj);
            }
			
            if (PrzedKasyno)
            {
                PrzedKasyno = false;
                if (PrzedKasynoObj != null)
                {
                    PrzedKasynoObj.SetActive(false);

                }
            }
			
            if (Kasyno)
            {

                Kasyno = false;
                if (KasynoSkr)
                {
                    // Destroys whichever of casino or pool was spawned, then unloads the pool
                    // texture and any assets no longer referenced.
                    UnityEngine.Object.Destroy(KasynoObjX);


                    Resources.UnloadAsset(OrgSkr.ObslMenuS.MaterialUpdt.mainTexture);

                    OrgSkr.ObslMenuS.MaterialUpdt.mainTexture = null;
                    Resources.UnloadUnusedAssets();


                    KasynoObjX = null;
                }
            }

            if (HomerBol && HomerZst != null)
            {
                UnityEngine.Object.Destroy(HomerZst);
                HomerBol = false;
            }
            if (Metalowe && MetaloweObj != null)
            {
                Metalowe = false;
                UnityEngine.Object.Destroy(MetaloweObj);
            }

            if (TlaObj != null)
            {
                TlaObj.SetActive(false);
            }

            if (Halk)
            {
                Halk = false;

                if (HalkObj != null)
                {
                    HalkObj.SetActive(false);

                    if (HalkMTlo != null)
                    {
                        UnityEngine.Object.Destroy(HalkMTlo);
                    }
                }
            }

            if (PolSkrz && PolStrzObj != null)
            {
                PolSkrz = false;
                PolStrzObj.SetActive(false);
            }

            if (Magnez)
            {
                Magnez = false;
                if (MagnezObj != null)
                {
                    MagnezObj.SetActive(false);
                }
            }

            if (Ufo)
            {
                Ufo = false;

                // The spawned Ufo is destroyed only while Org.instance.UfoKontGame is null.
                if (UfoObj != null && Org.instance.UfoKontGame == null)
                {
                    UnityEngine.Object.Destroy(UfoObj);
                }
            }

            if (Kasa)
            {
                Kasa = false;
                if (KasaObj != null)
                {
                    KasaObj.SetActive(false);
                }
                if (KasaDomRak)
                {
                    UnityEngine.Object.Destroy(KasaRakiet);
                }
            }

            if (Laser && LaserObj != null)
            {
                Laser = false;
                LaserObj.SetActive(false);
            }

            if (Meble)
            {
                if (MebleObj != null)
                {
                    if (MebleZst != null)
                    {
                        UnityEngine.Object.Destroy(MebleZst);
                        Meble = false;
                    }

                }

            }

            if (Lodowka)
            {
                if (LodowkaObj != null)
                {
                    Lodowka = false;
                    LodowkaObj.SetActive(false);
                }
            }

            if (BBabcia)
            {
                if (Babcia.Length > 0)
                {
                    for (int i = 0; i <= Babcia.Length - 1; i++)
                    {
                        Babcia[i].SetActive(false);
                    }

                }
                BBabcia = false;
            }		
			
            if (Policja)
            {
				
                Policja = false;
	
                if (Polic.Length > 0)
                {
					
                    for (int j = 0; j <= Polic.Length - 1; j++)
                    {

                        Polic[j].SetActive(false);


                    }
                }
            }

            if (JetPuck)
            {
                JetPuck = false;
                if (JetPRoom != null)
                {
                    UnityEngine.Object.Destroy(JetPRoom);
                }
            }
			
            if (Wanna)
            {
			
				
                if (WannaObj != null)
                {
				
                    Wanna = false;			
			
                    if (Obiekt.Length > 0)
                    {
						
                        for (int k = 0; k <= Obiekt.Length - 1; k++)
                        {
                            if (Obiekt[k] != null)
                            {
                                Obiekt[k].SendMessage("Wylacz");
                            }
						
                        }
                    }
				

                    // Keeps the bath visible for 0.1 seconds after its objects get Wylacz; this is
                    // the last step, so nothing else waits on it.
                    yield return new WaitForSeconds(0.1f);
                    WannaObj.SetActive(false);

                }

            }

        }
    }

    /// <summary>
    /// Two checks, each firing at most once per reset. The bonus fires when every coin is gone
    /// before the floor is touched, provided MebleObj is set and dawaj is true. A miss is recorded
    /// when the floor is touched with coins left.
    /// </summary>
    public virtual void SprawdzajCzyBonus()
    {
        if (LiczbaMonetTemp <= 0 && podlogaDotknieta == false && bonus == false && MebleObj != null)
        {

            if (dawaj)
            {
                bonus = true;
                Bonus();
            }
        }


        if (skucha == false && podlogaDotknieta && LiczbaMonetTemp > 0 && bonus == false)
        {
            skucha = true;
            // A miss zeroes the shared Org.EcxNal counter that Bonus advances.
            Org.EcxNal = 0;
        }
    }

    /// <summary>
    /// EcxNal steps 1, 2, 3, 4, 5 and then back to 1, restarting at 1 after a miss zeroes it.
    /// BExcelId alternates between 0 and 1, so bonusEx needs two entries, used in turn.
    /// </summary>
    public virtual void Bonus()
    {
        if (Org.EcxNal < 5)
        {
            Org.EcxNal = Org.EcxNal + 1;
        }
        else
        {
            Org.EcxNal = 1;
        }


        if (Org.BExcelId < 1)
        {
            Org.BExcelId = Org.BExcelId + 1;
        }
        else
        {
            Org.BExcelId = 0;
        }

        // The effect is placed 0.8 below this floor: y 5.0 gives 4.2, which is sent to the
        // effect's D method.
        pozBonus = transform.position.y - 0.8f;

        bonusEx[Org.BExcelId].SetActive(true);
        bonusEx[Org.BExcelId].SendMessage("D", pozBonus);

        dawaj = false;
    }

}
