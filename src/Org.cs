/*
 * Runs one game session and the menus around it from a single component whose Awake stores it in
 * the static instance, so that static wrappers such as Boom3, AddKase, SoundPokol and BomZiem can
 * reach it. Awake loads saved progress and settings, and Start launches two coroutine chains that
 * restart themselves: a one-second play timer and a 0.3 s check of destruction combos and
 * achievements. Each Update adds purchased coins, applies pause, reacts to a change of Podstrona,
 * and spawns a house whenever the gap below the player is small. It also serves reset, slow-motion
 * and magnet requests, which other code raises through flags. Houses stack downward:
 * SpamowanieDomu picks a prefab index that is not among the last six, SpamDomZestaw1 sets that
 * house's content flags and moves PozYKoniec down by its length. Restow rebuilds the first six
 * floors and respawns the player, and Zabity handles death, extra lives and a one-time rewarded-ad
 * revive.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//------------------------------------------------------------------------------------------------
[System.Serializable]
public class Org : MonoBehaviour
{
	//-----AndroidManager-------
	public bool AndroidWer = false; 
	
	//------LotWer-------
	public bool LiteWer = false;
	/// <summary>
	/// Loaded in Awake from the "YourLevel" float key and truncated to int.
	/// </summary>
	public int YourLevel = 0;
	
	
	//-----------Kasa
	public float TotalCoins = 2000f;
	
	//-----------Kasa do androida
	public float TotalAndroidCoins = 0f;
	
	//--------------FloorAchivd
	public float FloorAchivd = 0f;
	
	//--------------Najlepszy wynix
	public float BestScore = 0f;
	
    public ObslugaStoreCS StoreAppSkryp;
	
	public End EndS;
	public GameObject EndObj;
	public float podlogaY;
	
	/// <summary>
	/// Static flag set by store item 15 in ObsKupionychRzeczy; while true, AddKase credits 2 coins
	/// per pickup instead of 1.
	/// </summary>
	public static bool PodwajaczKasy = false;
	
	//---------------------tutoriale
	public GameObject tut1;
	public GameObject tut2;
	public GameObject tut3;
	public GameObject tut4;
	/// <summary>
	/// These flags are read from save keys in Awake.
	/// </summary>
	public int tut1Byl = 0;
	public int tut3Byl = 0;
	public int tut4Byl = 0;
	/// <summary>
	/// Set true when pausing or starting any slow-motion tween, and false on unpause or when a ramp
	/// back to normal speed begins.
	/// </summary>
	public bool WSlowMo = false;
	
	public Achiv AchivSkryp;
	public GameObject AchivObj;

	
	//-----------------------------achiewmnty
	public bool PolicTrzy = false;
	public bool PolicPiec = false;
	public int ilosExcJump = 0;
	
	public bool CasClear = false;
	public bool CasinoFast = false;
	public bool CasinoLong = false;
	/// <summary>
	/// Seconds of play, counted by NaliCzas only while Podstrona is 4 and reset by Restow;
	/// achievement 6 needs floor 50 within 60 of them.
	/// </summary>
	public int TimeS = 0;
	/// <summary>
	/// Compared by equality with 5, 10 and 15 in Obsuga_Achiv, so each of those achievements fires
	/// only on a pass where the count sits exactly at that value.
	/// </summary>
	public int ZdobKasyno = 0;
	public bool HalkSzal = false;
	/// <summary>
	/// Static so other scripts can bump it; achievement 12 fires once it reaches 10.
	/// </summary>
	public static int TvKount = 0;
	public bool WKostceWann = false;
	
	
	//-------------------Skrypty do gry-------
	public You YouSkr;
	
	/// <summary>
	/// Static running total of destruction, raised by 0.25 per spawned shard; SprawdzajDestrukcje
	/// compares it with destrScoreOld every 0.3 s to detect a streak.
	/// </summary>
	public static float destrScore = 0f;
	public float destrScoreOld = 0f;
	public bool destNaliczaj = false;
	public bool destSprawdzaj = false;
	/// <summary>
	/// Sum of the destrScore growth over the current streak, truncated to int at every pass; it
	/// picks the Nice or Mega bonus and is zeroed when the streak ends.
	/// </summary>
	public int destructBonus = 0;
	public GameObject MegaBouns;
	public GameObject NiceBouns;
	
	
	//Polic za ld i inne: Bonus Actions
	public static int hitBonusId = 0;
	/// <summary>
	/// Static hit counter; SprawdzajDestrukcje zeroes it when it did not change during a 0.3 s
	/// pass.
	/// </summary>
	public static int hiyPolic = 0;
	public int hiyPolicOld = 0;
	public int hitPolicCombo = 0;
	public int czapPolicId = 0;
	
	
	/// <summary>
	/// Switched on by store item 16 and cleared in KWyjscie when a run ends.
	/// </summary>
	public static bool TeczaOn = false;
	public bool MamTecze = false;
	public static bool PaczekOn = false;
	public bool MamPaczka = false;
	
    //Lyfy
    public float Life = 0f;
	
	/// <summary>
	/// These settings are inverted: true mutes. SoundObsl sets music volume to 0 when Music is true
	/// and AudioListener volume to 0 when Sound is true.
	/// </summary>
	public static bool Music = false;
	public static bool Sound = false;
	
	//Wysokosc Piëter Podlog
	public float pietro;
	
	/// <summary>
	/// Restow sets this to 100.
	/// </summary>
	public float RakietaPietro = 0.0f;
	
	//---------------GUI
	public UILabel MoneyinGame;
	public UISprite SercelPrel;
	public GameObject BtnReviev;
	
	public ObslMenu ObslMenuS;
	
	public GameObject GraKont;
	
    /// <summary>
    /// Restow spawns a player only while this is true.
    /// </summary>
    public static bool intro = false;
	
	//-------------PUD
	public GameObject Player;
	public Transform spawner;
	public Transform PlayerInG;
	public GameObject PlayerWgrze;
	/// <summary>
	/// Spawner position captured in Start; Restow moves the in-game player back here.
	/// </summary>
	public static Vector3 SpamPoz;
	public GameObject[] kosci;
	/// <summary>
	/// One-shot request: Update clears it and starts the Zabity coroutine, so setting it once gives
	/// exactly one death sequence.
	/// </summary>
	public static bool zabity = false;
	public static bool Pzabity = false;
	/// <summary>
	/// A y of 1999 makes odlG huge, so Endless spawns nothing until the value is updated to a real
	/// position; Restow restores this value.
	/// </summary>
	public static Vector3 PozYou = new Vector3(0.0f,1999f,0.0f);
	public GameObject Empty;
	public GameObject Duszek;
	public SmoothFollow KamSkr;
	public GameObject KamGO;
	public Transform kamHolder;
	public Vector3 pozKamery;
	/// <summary>
	/// Guard that keeps Restow from starting twice: Resetowanie starts it only while this is false,
	/// Restow sets it true at entry and false at the end.
	/// </summary>
	public bool pomocReset = true;
	/// <summary>
	/// Static request flag; PodstronyObsl raises it on entering page 4 and Restow clears it when
	/// finished.
	/// </summary>
	public static bool Reset = false;
	
	public TouchNew touch;
	public EasyTouch EasyTouchSkr;
	public GameObject TouchObj;
	
	public Transform Skrawki;
	public ParticleSystem SkrawkiP;
	public bool partPlay = false;
	public GameObject[] skrawki;
	/// <summary>
	/// Set to skrawki.Length in Awake and used by KurtSkr as the pool bound.
	/// </summary>
	public float liczbaSkraw;
	/// <summary>
	/// Pool cursor for KurtSkr; it is advanced before use and wraps to 0.
	/// </summary>
	public int wysr = 0;
	public static Vector3 pozSkr;
	
	
	//DOpalacz
	public static bool Dopalacz = false;
	
	
	//SOUNDY
	public AudioClip sound1Chrup,sound2Chrup,sound3Chrup,saundMoney,saundplup,saundSejfBoom,ExploSound,Spamowanie;
	/// <summary>
	/// Shared pitch for coin sounds; PlayMoneySound raises it by 0.005 per coin and wraps it to 0.7
	/// once it reaches 1.4.
	/// </summary>
	public static float spundPichC = 1f;
	public AudioClip sound1Pac;
	public AudioSource[] Asound;
	public AudioSource AsourceBObj,AsourceMObj;
	/// <summary>
	/// Static copies of Asound[0..3] and the two inspector sources, filled in Awake so static
	/// methods can play through them; Asound needs at least four entries.
	/// </summary>
	public static AudioSource Asource1,Asource2,Asource3,Asource4,AsourceB,AsourceM;
	public float ChrupId = 0f;
	
	//generyczne domy
	public float odlG = 0;
	/// <summary>
	/// Spawn threshold: a house is added while the gap odlG is below this; Restow sets it to 5.5.
	/// </summary>
	public float odlGPow = 5f;
	
	//----------- Zestaw 1
	public GameObject[] DomyZestaw1;
	public dom[] DomyZestaw1S;
	/// <summary>
	/// Each Dom_Old array is a history slot: [1] holds a house index and [0] is set to 1 once a
	/// house has been placed there. The six slots hold the last six houses, oldest in Dom_Old1, and
	/// need at least two entries each.
	/// </summary>
	public int[] Dom_Old1;
	public int[] Dom_Old2;
	public int[] Dom_Old3;
	public int[] Dom_Old4;
	public int[] Dom_Old5;
	public int[] Dom_Old6;
	
	/// <summary>
	/// Y at which the next house is placed; each spawn lowers it by that house's dlugosc, so the
	/// tower grows downward.
	/// </summary>
	public float PozYKoniec = 0.2f;
	public Vector3 heliPozPocz;
	public GameObject heliS;
	public helikopter HelikopSkr;
	private float PozYGlobal = 0.2f;
	
	//--------NormTest
	public GameObject DomPierwszy;
	public GameObject[] Domy;
	public int[] idKolejDomy;
	public int idDom = 0;
	public int idDomOld1 = -1;
	public int idDomOld2 = -1;
	public int idDomOld3 = -1;
	public float odliczanieTrzec = 0f;
	public GameObject StaryDom;
	public GameObject NowyDom;
	
	public float NrSegment = 0f;
	public float NrSegmentOld = 0f;
	
	//------ Enemy
	public GameObject[] Enemy1;
	public float EnemyOdli = -1;
	public float[,] enemyTab = new float[20,4];
	
	//Kasyno
	public bool Kasyno = false;
	
	//------ SkipowyScenkiLuub zestawiaj
	public static int DomkiZestaw = 0;
	/// <summary>
	/// Enables Endless; Restow holds it false while it rebuilds the first floors.
	/// </summary>
	public bool StrEndles = false;
	
	public UILabel labMetry;
	
	public GameObject[] monKont;
	/// <summary>
	/// Round-robin index over monKont; starting at -1 makes the first SejfJebut use entry 0.
	/// </summary>
	public int monKontId = -1;
	/// <summary>
	/// Toggles 0/1 so consecutive coin sounds alternate between Asource1 and Asource2.
	/// </summary>
	public float monIdSound = 0;
	
	//BombaCasSpawn
	public static Vector3 Boom3Poz;
	public static float Boom3size;
	
	
	//pozycja JEBUTU SEJFU
	public static Vector3 SejfPoz;
	//DestFunction
	public static int IDMMonKont = 0;
	public static bool soundPlup = false;
	/// <summary>
	/// Cycles 0, 1, 2 in Mon3.
	/// </summary>
	public static int IDMMonKont3 = 0;
	//Bomba3
	public static int IDBoom3 = 0;
	/// <summary>
	/// ExploBoom3 walks IDBoom3 through 1, 2, 3, 0, so this array and Boom3Skr need at least four
	/// entries.
	/// </summary>
	public GameObject[] Boom3Obj;
	public bomba3[] Boom3Skr;
	
	
	//----------- MAgnes Tutaj
	public static float MonKolSiz = 0.35f;
	/// <summary>
	/// Owned-for-good magnet from store item 21; it makes SpamDomZestaw1 place a magnet house every
	/// czestotliwoscMagnezu floors.
	/// </summary>
	public bool MamMagnezNaZawsze = false;
	/// <summary>
	/// While true, coin colliders use radius 1 instead of 0.35; Update detects the change through
	/// magPomocniczy.
	/// </summary>
	public static bool MamMagnez = false;
	/// <summary>
	/// Remembers that the enlarged radius was applied, so Update runs each radius loop once per
	/// change instead of every frame.
	/// </summary>
	public bool magPomocniczy = false;
	/// <summary>
	/// Next floor due a magnet house; it moves 2 floors later when that floor is already taken, and
	/// 45 floors past the placement floor once placed.
	/// </summary>
	public float OstMagnezPietro = 45.0f;
	public float czestotliwoscMagnezu = 45.0f;
	
	public static GameObject kontKam;
	
	public GameObject kam00;
	
	
	//Halk
	public static bool Maly = false;
	public static bool Halk = false;
	public bool HalkNaStale = false;
	public static bool HalkMagnez = false;
	/// <summary>
	/// Spacing between Halk floors, and the next Halk floor; they follow the same rules as the
	/// magnet pair.
	/// </summary>
	private float HalkCzestotliwosc = 83f;
	private float HalkPietro = 83.0f;
	
	//SlowMo
	public bool SlowMo = false;
	public bool SlowMoOut = false;
	public bool SlowMo2 = false;
	public static bool SlowMoOut2 = false;
	
	//Podstrony 
    private int OdplonaStrona = 200;
    /// <summary>
    /// Current page: 0 title, 1 shop, 2 achievements, 3 player choice, 4 game, 5 result and
    /// restart. Only 0, 4 and 5 are acted on in PodstronyObsl.
    /// </summary>
    public int Podstrona = 0;
	//  0)Tytuł
	//  1)Sklep
	//	2) Achievmenty
	//	3)Wybor Playera
	//	4)Gra
	//   5)Wynik + Restart
	public GameObject CamGlob;
	//Pauza
	public static bool Pauza = false;
	/// <summary>
	/// Edge detector for Pauza, so PuazaObsl changes time scale and audio only when the flag flips.
	/// </summary>
	public bool wPauzie = false;
	public GameObject[] MonKont1;
	public GameObject[] MonKont3;
	public GameObject[] MonKont6;
	//CosCrushSktipue
	public skr[] skrCos;
	
	//-------------------BombaCos
	public static GameObject BombCosObj;
	public bombCos BombCosObjS;
	
   
	//--StoreonithAviable
	public bool[] StorePlayerObj;
	public bool[] Obj1ExUnLock;
	public int[] ObjExLvlMision;
	
	//Odblokowane i wybrane
	public bool[] WybranySPlayerObj;
	
	public int[] ObjOdbloNaStale;
	
	//RAKIETA NA ZAWSZE
	public bool mamRakieteFioletowa = false;
	public bool RakietaNaZawsze = false;
	/// <summary>
	/// Rocket spacing and the next rocket floor; Restow resets the floor to 101.
	/// </summary>
	private float CzestotliRakiet = 101f;
	public float PietroRakieta = 101.0f;
	public float RakietaOstPietro = 0f;
	
	/// <summary>
	/// Glowy leaves exactly one of these true, matching the lowest selected index 1..10 in
	/// WybranySPlayerObj.
	/// </summary>
	public bool Glowa_Standard = false;
	public bool Glowa_Afro = false;
	public bool Glowa_Punk = false;
	public bool Glowa_Zajac = false;
	public bool Glowa_Kot = false;
	public bool Glowa_6 = false;
	public bool Glowa_7 = false;
	public bool Glowa_8 = false;
	public bool Glowa_9 = false;
	public bool Glowa_10 = false;
	
	
	public GameObject Serce;
	
	
	
	//---------------ZESTAW OGÃrKONTWnetrze
	public static int BExcelId = 0;
	/// <summary>
	/// Static counter; achievement 2 fires once it reaches 3.
	/// </summary>
	public static int EcxNal = 0;
	/// <summary>
	/// Current interior id, 0..13, which SpamDomZestaw1 maps to a content flag on the house.
	/// </summary>
	public int WnetrzaId = 0;
	/// <summary>
	/// Floors still to be built with the current interior; each spawn decrements it, and at 0 or
	/// below a new interior is drawn.
	/// </summary>
	public float IloscPozWnetrz = 0;
	/// <summary>
	/// LosojWnetrzePoziom acts only while this is true; IloscWylosowanychPoziomowWnetrz clears it.
	/// </summary>
	public bool losuj = true;
	/// <summary>
	/// The last three drawn interior ids, oldest first; a new draw may not repeat any of them.
	/// </summary>
	public int WylosWnetrzIdOld1 = -1;
	public int WylosWnetrzIdOld2 = -1;
	public int WylosWnetrzIdOld3 = -1;
	/// <summary>
	/// Number of the floor most recently built; Restow sets -1 so the first house becomes floor 0.
	/// </summary>
	public float numerPietra = 0;
	public bool DopalaczCzop = false;
	
	//KASYNO Pietro pojawienia
	private int CoIlePieKasyno = 55;
	/// <summary>
	/// Floor at which the next casino house goes; it is set 55 floors ahead whenever a casino is
	/// placed or the scheduled floor was missed.
	/// </summary>
	public int KasynoPiOld;
	/// <summary>
	/// Casino variant passed to the house; it cycles 0..14 after the random 0..15 start that Restow
	/// picks.
	/// </summary>
	public int KasynoId;
	public static bool wKasynie;
	
	//Mieszkania
	public GameObject[] MebleZest1;
	public int MebleZest1Id = 0;
	//WNETRZA HYA
	public GameObject KasaZest,laserPoz;
	
	public GameObject[] MetaloweZest;
	public int MetalZID;
	/// <summary>
	/// Countdown in houses of set 1; the metal houses 17 and 18 are used only after it reaches 0,
	/// and then it restarts at 12.
	/// </summary>
	public int MetalNalicz = 12;
	public GameObject HomerZest;
	public GameObject HalksTlo;
	
	public static Org instance;
	
	//Basen
	public bool basen = false;
	public GameObject[] BasenObj;
	public int BasId = 0;
    public float iloscRybWbas = 20f;
    public float iloscRybDuz = 3f;
	public bool Wwodzie = false;
	public BasenWoda BasenWodaSkr;
	
	
	//KamreaSharedObj
	public Camera mojKamera;
	
	//AudioSources Fotwarzanie
	public int soundIID = 0;
	
	//Bomba A Ziemin
	public GameObject BombAObj;
	/// <summary>
	/// Pool of up to three ground bombs, filled by the first three BomZiem calls.
	/// </summary>
	public GameObject[] BobmATab = new GameObject[3];
	public BombaA[] BobmASkr = new BombaA[3];
	/// <summary>
	/// Bid counts how many bombs are instantiated (0..3); after that, Biid selects the one to
	/// reuse.
	/// </summary>
	public int Bid = 0;
	public int Biid = 0;
	//Ufo do logo
	public GameObject UfoKontGame;
	public Material AtlasUfo;
	public Texture AtlasUfoText;
	
	public bool JestUfo = false;
	public bool UfoOdbl = false;
	/// <summary>
	/// Houses built since the last reset; the UFO interior needs 65 of them and JetPuck needs 30.
	/// </summary>
	public int odKiedyUfo = 0;
	public int odKiedyJetPuck = 0;
	
	//JeyPuck
	public GameObject prelJetPuck;
	public GameObject JetPuckObj;
	public bool JetPuckOdbl = false;
	
	public bool ExtraJetPuck = false;
	public bool ExtraUfo = false;
	
	//Raz na gre Dopen wkretko
	public bool JetBulUzyty = false;
	public bool UfoByloUzyte = false;
	
	public bool LiczydCzyMisja = false;
	
	public SphereCollider[] MonetyLista;
	
	//Mision2:
	public int Mision2 = 0;
	
	//Mision3:
	public int Mision3 = 0;
	public int Mision5 = 0;
	public int Mision10 = 0;
	
	//Mision11:
	public int Mision11 = 0;
	//Mision13:
	public int Mision13 = 0;
	//Mision14:
	public int Mision14 = 0;
	//Mision16:
	public int Mision16 = 0;
	//Mision17:
	public int Mision17 = 0;
	//Mision22:
	public int Mision22 = 0;
	//Mision23:
	public int Mision23 = 0;
	//Mision24:
	public int Mision24 = 0;
	//Mision25:
	public int Mision25 = 0;
	//Mision27:
	public int Mision27 = 0;
	//Mision30:
	public int Mision30 = 0;
	//Mision31:
	public int Mision31 = 0;
	public int Mision35 = 0;
	
	/// <summary>
	/// Persisted count of started games, incremented each time page 4 is entered.
	/// </summary>
	public int NaliczajGry = 0;
	/// <summary>
	/// Limits the rewarded-ad revive to one per run; Restow clears it.
	/// </summary>
	public bool CzyBylUnityAds = false;
	
	/// <summary>
	/// Interior ids excluded from the next draw; 100 disables a slot because Random.Range(0,14)
	/// never returns it.
	/// </summary>
	private int blokuj1;
	private int blokuj0;
	private int blokuj2;
	private int blokuj3;
	private int blokuj4;
	private int blokuj5;
	private int blokuj6;
	
	//metoda na tutorial CasinoS
	public void OdpTut1() {
		// Shows the tutorial and tweens time scale from 1 to 0 over 0.4 s of real time; since
		// ignoretimescale is set, the tween can finish while the game is slowing, and the game
		// then stays frozen until something restores time scale.
		tut1.SetActive(true);
		tut1.SendMessage("AnimStart");
		SlowMoFunc3();	
	}
	public void OdpTut2() {
		tut2.SetActive(true);
		tut2.SendMessage("AnimStart");
		SlowMoFunc3();
		
	}
	public void OdpTut3() {
		tut3.SetActive(true);
		tut3.SendMessage("AnimStart");
		SlowMoFunc3();
	}	
	public void OdpTut4() {
		tut4.SetActive(true);
		tut4.SendMessage("AnimStart");
		SlowMoFunc3();
	}
	
	//achiv
	
	
	public void Obsuga_Achiv() {
		
		//1)Losmer muie Poloclaie
		if(PolicTrzy && AchivSkryp.AchivMent[0] == false && AchivSkryp.wykonuje == false) {
			// Each achievement fires only while it is still locked and the Achiv script is not
			// busy (wykonuje). Its flag is set before AchivPlay is sent, so later 0.3 s passes do
			// not fire it again.
			AchivSkryp.AchivMent[0] = true;
			AchivObj.SendMessage("AchivPlay",(object)0);
		}
		//2) Losmerowac Pol6ana
		if(PolicPiec && AchivSkryp.AchivMent[1] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[1] = true;
			AchivObj.SendMessage("AchivPlay",1);
		}
		//3) 3 Serie
		if(EcxNal >= 3 && AchivSkryp.AchivMent[2] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[2] = true;
			AchivObj.SendMessage("AchivPlay",2);
		}
		
		//casino
		
		//4) CasinoClear: wskrocyedzne szcpuica
		if(CasClear && AchivSkryp.AchivMent[3] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[3] = true;
			AchivObj.SendMessage("AchivPlay",3);
		}
		//5) CasinoFast
		if(CasinoFast && AchivSkryp.AchivMent[4] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[4] = true;
			AchivObj.SendMessage("AchivPlay",4);
		}
		//6) CasinoLong
		if(CasinoLong && AchivSkryp.AchivMent[5] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[5] = true;
			AchivObj.SendMessage("AchivPlay",5);
		}
		//Czasowe
		
		//7) 50 pietro szybciutenko
		if(numerPietra + 1 == 50 && TimeS <= 60  && AchivSkryp.AchivMent[6] == false && AchivSkryp.wykonuje == false) {
			// Equality on numerPietra + 1, so this only counts on a pass made while the 50th floor
			// is the last one built and TimeS is at most 60.
			AchivSkryp.AchivMent[6] = true;
			AchivObj.SendMessage("AchivPlay",6);
		}
		//8)500 pietro yyyrest
		if(numerPietra + 1 >= 500 && AchivSkryp.AchivMent[7] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[7] = true;
			AchivObj.SendMessage("AchivPlay",7);
		}
		
		if(ZdobKasyno == 5 && AchivSkryp.AchivMent[8] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[8] = true;
			AchivObj.SendMessage("AchivPlay",8);
		}
		if(ZdobKasyno == 10 && AchivSkryp.AchivMent[9] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[9] = true;
			AchivObj.SendMessage("AchivPlay",9);
		}
		if(ZdobKasyno == 15 && AchivSkryp.AchivMent[10] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[10] = true;
			AchivObj.SendMessage("AchivPlay",10);
		}
		
		//11) HalkSzaleniec
		if(HalkSzal && AchivSkryp.AchivMent[11] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[11] = true;
			AchivObj.SendMessage("AchivPlay",11);
		}
		//12) MasseryTv
		if(TvKount >= 10 && AchivSkryp.AchivMent[12] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[12] = true;
			AchivObj.SendMessage("AchivPlay",12);
		}
		
		//13) OstrelWKostceWann
		if(WKostceWann && AchivSkryp.AchivMent[13] == false && AchivSkryp.wykonuje == false) {
			AchivSkryp.AchivMent[13] = true;
			AchivObj.SendMessage("AchivPlay",13);
		}
		
		
		
	}
	
	
	//------Losowanie pomieszczen
	public void LosojWnetrzePoziom() {
		// Builds the exclusion list from depth and unlocks, then draws until the id is allowed.
		// Example at floor 60: blokuj1 is freed (100) while 11, 9, 10 and 8 stay excluded, and 12
		// and 13 stay out unless their own gates open.
		if(losuj == true) {
			if(numerPietra < 50) {
				blokuj1 = 7;
			}
			else {blokuj1 = 100;}
			
			if(numerPietra < 100) {
				blokuj0 = 11;
			}
			else {blokuj0 = 100;}
			
			if(numerPietra < 150) {
				blokuj2 = 9;
				blokuj3 = 10;
			}
			else {blokuj2 = 100;blokuj3 = 100;}
			
			if(numerPietra < 200) {
				blokuj4 = 8;
			}
			else {blokuj4 = 100;}
			// The UFO interior (12) is allowed only when UFO is unlocked, none is active, at least
			// 10 floors exist and at least 65 houses were built since reset.
			if(JestUfo == true || numerPietra < 10 || odKiedyUfo < 65 || UfoOdbl == false) {
				blokuj5 = 12;
			}
			else if(JestUfo == false && numerPietra > 10 && odKiedyUfo > 12 && UfoOdbl == true) {blokuj5 = 100;}
			
			//blokuj Jet
			
			if(numerPietra < 12 || odKiedyJetPuck < 30 || JetPuckOdbl == false) {
				// The JetPuck interior (13) needs the unlock, at least 12 floors and at least 30
				// houses built since reset.
				blokuj6 = 13;}
			else if(numerPietra > 12 && odKiedyJetPuck > 30 && JetPuckOdbl == true) {blokuj6 = 100;}
			// Ids run 0..13 because the max is exclusive. At most 10 ids are excluded (3 recent
			// plus 7 blocks), so at least 4 remain and the loop ends.
			do {
				WnetrzaId = Random.Range(0,14);
				
			}
			while (WnetrzaId == WylosWnetrzIdOld1 || WnetrzaId == WylosWnetrzIdOld2 || WnetrzaId == WylosWnetrzIdOld3 ||
				WnetrzaId == blokuj1 || WnetrzaId == blokuj2 || WnetrzaId == blokuj3 || WnetrzaId == blokuj4 || WnetrzaId == blokuj0 || WnetrzaId == blokuj5 || WnetrzaId == blokuj6);
			
			
			// Shift the recent-interior history and append the new id.
			WylosWnetrzIdOld1 = WylosWnetrzIdOld2;
			WylosWnetrzIdOld2 = WylosWnetrzIdOld3;
			WylosWnetrzIdOld3 = WnetrzaId;
			
			IloscWylosowanychPoziomowWnetrz(WnetrzaId);
		}
		
	}
	/// <summary>
	/// Sets how many floors in a row get this interior. Integer Random.Range excludes the max, so
	/// Range(2,10) gives 2..9, Range(1,3) gives 1..2, and Range(1,1) returns 1.
	/// </summary>
	public void IloscWylosowanychPoziomowWnetrz(int WnetrzaIdTemp) {
		
		if(WnetrzaIdTemp == 0) {
			IloscPozWnetrz = (float)Random.Range(2, 10);
		}
		else if(WnetrzaIdTemp == 1) {
			IloscPozWnetrz = 1;
		}
		else if(WnetrzaIdTemp == 2) {
			//Policya - nie musi byc losowana pozioma
			if(numerPietra < 30) {
				IloscPozWnetrz = (float)Random.Range(1, 1);	
			}
			else if(numerPietra >= 30 && numerPietra < 100) {
				IloscPozWnetrz = (float)Random.Range(1, 3);		
			}
			else if(numerPietra >= 100 && numerPietra < 300) {
				IloscPozWnetrz = (float)Random.Range(1, 5);		
			}
			else if(numerPietra >= 300) {
				IloscPozWnetrz = (float)Random.Range(1, 6);
			}
		}
		else if(WnetrzaIdTemp == 3) {
			IloscPozWnetrz = (float)Random.Range(1, 2);	
		}
		else if(WnetrzaIdTemp == 4) {
			//MojeKasystwo - nie musi byc losowane poziomo kasys
			IloscPozWnetrz = (float)Random.Range(1, 6);
			
		}
		else if(WnetrzaIdTemp == 5) {
			IloscPozWnetrz = 1;
		}
		else if(WnetrzaIdTemp == 6) {
			IloscPozWnetrz = (float)Random.Range(1, 2);	
		}
		else if(WnetrzaIdTemp == 7) {
			if(numerPietra < 80) {
				IloscPozWnetrz = 1;	
			}
			else if(numerPietra >= 80 && numerPietra < 200) {
				IloscPozWnetrz = (float)Random.Range(1, 4);		
			}
			else if(numerPietra >= 200) {
				IloscPozWnetrz = (float)Random.Range(1, 5);
			}
		}
		else if(WnetrzaIdTemp == 8) {
			IloscPozWnetrz = 1;
		}
		else if(WnetrzaIdTemp == 9) {
			//MetalPet
			IloscPozWnetrz = 1;
		}
		else if(WnetrzaIdTemp == 10) {
			//SrobeconyPjat
			IloscPozWnetrz = 1;
		}
		else if(WnetrzaIdTemp == 11) {
			//jeden lasek tylko z boku tho
			IloscPozWnetrz = 1;
		}
		else if(WnetrzaIdTemp == 12) {
			IloscPozWnetrz = 1;
		}
		if(WnetrzaIdTemp == 13) {
			IloscPozWnetrz = 1;
		}
			
		// Clears the request, so a later LosojWnetrzePoziom call does nothing until a caller sets
		// losuj again.
		losuj = false;
	}
	
	

	/// <summary>
	/// Sets the static instance before anything else so the static wrappers work. It then looks up
	/// scene objects by name, loads saved flags, missions, coins and level, and prepares the bool
	/// arrays that Glowy needs at the end.
	/// </summary>
	void Awake () {
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT0");
		((Org)gameObject.GetComponent(typeof(Org))).enabled = true;
		
		instance = gameObject.GetComponent(typeof(Org)) as Org;
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT1");
		
		kontKam = GameObject.Find("kKmm");
		skrCos = new skr[9];
		Mision5 = Load.LoadInt("Mision5");
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT2");
		//BombaCos
		BombCosObj = GameObject.Find("BombCos");
		// GameObject.Find only returns active objects, so BombCos must be active in the scene at
		// load; it is hidden right after and kept in the static field.
		BombCosObj.SetActive(false);
		BombCosObjS = BombCosObj.GetComponent(typeof(bombCos)) as bombCos;
		
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT3");

		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT4");
		
		skrCos[0] = GameObject.Find("skrCos_DSzka").GetComponent(typeof(skr)) as skr;
		skrCos[1] = GameObject.Find("skrCos_Fotel").GetComponent(typeof(skr)) as skr;
		skrCos[2] = GameObject.Find("skrCos_Gaz").GetComponent(typeof(skr)) as skr;
		skrCos[3] = GameObject.Find("skrCos_Kosz").GetComponent(typeof(skr)) as skr;
		skrCos[4] = GameObject.Find("skrCos_Kosz").GetComponent(typeof(skr)) as skr;
		skrCos[5] = GameObject.Find("skrCos_mszfka").GetComponent(typeof(skr)) as skr;
		skrCos[6] = GameObject.Find("skrCos_Pralka").GetComponent(typeof(skr)) as skr;
		skrCos[7] = GameObject.Find("skrCos_Stolek").GetComponent(typeof(skr)) as skr;
		skrCos[8] = GameObject.Find("skrCos_Sejf").GetComponent(typeof(skr)) as skr;
		
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT5");
		
		// Sound and Music must be loaded before SoundObsl runs below.
		Sound = Load.LoadBool("SoundS");
		Music = Load.LoadBool("MusicM");
		Mision16 = Load.LoadInt("Mision16");
		Mision17 = Load.LoadInt("Mision17");
		
		Mision24 = Load.LoadInt("Mision24");
		
		
		
		Mision27 = Load.LoadInt("Mision27");
		
		Mision30 = Load.LoadInt("Mision30");
		Mision31 = Load.LoadInt("Mision31");
		
		// AsourceM is assigned here and read by the static SoundObsl, so the call below must stay
		// after these lines.
		Asource1 = Asound[0];
		Asource2 = Asound[1];
		Asource3 = Asound[2];
		Asource4 = Asound[3];
		AsourceB = AsourceBObj;
		AsourceM = AsourceMObj;
		
		
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT");
		TotalCoins = Load.LoadFloat("TotalCoins");
		Debug.Log ("TTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT2"+TotalCoins);
		
		YourLevel = (int)Load.LoadFloat("YourLevel");
		
		tut1Byl = Load.LoadInt("tut1Byl");
		tut4Byl = Load.LoadInt("tut4Byl");
		tut3Byl = Load.LoadInt("tut3Byl");
		
		
    	SoundObsl();
		
		// A null load means nothing was saved yet; 45 false slots are created and saved, and both
		// arrays are then reloaded from storage.
		if(Load.LoadBoolArray("StorePlayerObj") == null) {
			StorePlayerObj = new bool[45];
			
			Save.SaveBoolArray("StorePlayerObj",StorePlayerObj);
			
			
		}
		if(Load.LoadBoolArray("WybranySPlayerObj") == null) {
			
			WybranySPlayerObj = new bool[45];
			
			Save.SaveBoolArray("WybranySPlayerObj",WybranySPlayerObj); }
		
		StorePlayerObj = Load.LoadBoolArray("StorePlayerObj");
		WybranySPlayerObj = Load.LoadBoolArray("WybranySPlayerObj");
		
		if(AndroidWer) {
			TotalAndroidCoins = Load.LoadFloat("TotalAndroidCoins");
		}
		
		//Zserbione skrawki
		
		liczbaSkraw = skrawki.Length;
		
		// Only sized here; Start fills it from the DomyZestaw1 objects.
		DomyZestaw1S = new dom[DomyZestaw1.Length];
		
		// Needs WybranySPlayerObj loaded, and that array must have at least 11 slots because
		// indices 1..10 are read.
		Glowy();
		
	}
	/// <summary>
	/// Hides the shard pool and the three bones, caps the frame rate at 60 and records the camera
	/// holder and spawn positions. It then caches each house's dom component, deactivates the house
	/// and starts both repeating coroutines.
	/// </summary>
	void Start () {
		((Org)gameObject.GetComponent(typeof(Org))).enabled = true;
		Debug.Log("STARTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTTT");
		
		for(int i = 0; i <= skrawki.Length -1 ; i++) {
		
			skrawki[i].SetActive(false);
		
		}	
		Application.targetFrameRate = 60;
		this.kosci[0].SetActive(false);
		this.kosci[1].SetActive(false);
		this.kosci[2].SetActive(false);
		pozKamery = kamHolder.position;
		SpamPoz = spawner.position;
		
		for(int i = 0; i <= DomyZestaw1.Length -1 ; i++) {
		
			DomyZestaw1S[i] = DomyZestaw1[i].GetComponent(typeof(dom)) as dom;
			DomyZestaw1[i].SetActiveRecursively(false);
		
		}	
		
		//destrCalosciowaSkrypt
		StartCoroutine(SprawdzajDestrukcje());
		
		//Timer
		StartCoroutine(NaliCzas());
		
	}
	
	/// <summary>
	/// One tick per second of scaled time, so the timer stops while time scale is 0. It adds to
	/// TimeS only on the game page, then starts its next copy through Przekazzz1 and Przekazzz2.
	/// </summary>
	IEnumerator NaliCzas() {
		yield return new WaitForSeconds(1.0f);
		if(Podstrona == 4) {
			TimeS++;
		}
		Przekazzz1();
	}
	//------------Przekazoo
	void Przekazzz1() {
		Przekazzz2();
	}
	void Przekazzz2() {
		StartCoroutine(NaliCzas());
	}
	
	
	//DestSKryipt
	
	 IEnumerator SprawdzajDestrukcje () {
		// Runs every 0.3 s of scaled time, and only on the game page; it restarts itself at the
		// end through Przekaz1 and Przekaz2.
		yield return new WaitForSeconds(0.3f);
		if(Podstrona == 4) {
			//-----Obsluga achiv --------
			Obsuga_Achiv();
			
			// Example: a pass sees hiyPolic 2 and old 0, so old becomes 2; the next pass still
			// sees 2 and zeroes both. A combo therefore lapses after one quiet 0.3 s window.
			if(hiyPolic == hiyPolicOld) {
				hiyPolic = 0;
				hiyPolicOld = 0;
			}
			
			if(hiyPolic != hiyPolicOld) {
				hiyPolicOld = hiyPolic;
			}
			
			// No new destruction since the last pass ends the streak. Above 30 the Mega bonus
			// shows, and 21..25 shows Nice only if the streak lasted past its first pass
			// (destSprawdzaj). The counters are then cleared.
			if(destrScore == destrScoreOld) {
				if(destructBonus > 30  && MegaBouns.activeSelf == false) {
					MegaBouns.SetActive(true);
					MegaBouns.SendMessage("D",Boom3Poz);
				}
				if(destructBonus > 20 && destructBonus < 26 && NiceBouns.activeSelf == false && destSprawdzaj == true) {
					NiceBouns.SetActive(true);
					NiceBouns.SendMessage("D",Boom3Poz);
					
					
				}
				
				destructBonus = 0;
				destNaliczaj = false;
				destSprawdzaj = false;
			}
			
			
			// Destruction grew, so the streak goes on. The Mega check reads the total before this
			// pass's growth is added.
			if(destrScore != destrScoreOld) {
				if(destNaliczaj == false) {
					destNaliczaj = true;
				}
				if(destSprawdzaj == false && destNaliczaj == true) {
					destSprawdzaj = true;
					
				}
				
				if(destructBonus > 26 && MegaBouns.activeSelf == false) {
					MegaBouns.SetActive(true);
					MegaBouns.SendMessage("D",Boom3Poz);
				}
				
				// The sum is truncated to int. Example: a bonus of 10 plus growth from 3.0 to 5.75
				// gives (int)12.75 = 12, so each pass loses its fraction.
				destructBonus = (int)(destructBonus + destrScore - destrScoreOld);
				destrScoreOld = destrScore;
			}
		}
		
		Przekaz1();
	}
	
		//------------Przekazoo
	void Przekaz1() {
		Przekaz2();
	}
	void Przekaz2() {
		StartCoroutine(SprawdzajDestrukcje());
	}
	
	
	
	/// <summary>
	/// Selects the standard head (index 1), marks it owned and saves both arrays when none of
	/// indices 1..10 is selected. Then it raises only the Glowa flag of the lowest selected index.
	/// </summary>
	void Glowy() {
		
		//Gowa Standard
		if(WybranySPlayerObj[1] != true && WybranySPlayerObj[2] != true && WybranySPlayerObj[3] != true
		   && WybranySPlayerObj[4] != true && WybranySPlayerObj[5] != true && WybranySPlayerObj[6] != true
		   && WybranySPlayerObj[7] != true && WybranySPlayerObj[8] != true && WybranySPlayerObj[9] != true && WybranySPlayerObj[10] != true ) {
			
			
			WybranySPlayerObj[1] = true;
			StorePlayerObj[1] = true;
			Save.SaveBoolArray("WybranySPlayerObj",WybranySPlayerObj);
			Save.SaveBoolArray("StorePlayerObj",StorePlayerObj);
			
		}
		
		if(WybranySPlayerObj[1] == true) {
			Glowa_Standard = true;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[2] == true) {
			Glowa_Standard = false;
			Glowa_Afro = true;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
			
		}
		else if(WybranySPlayerObj[3] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = true;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[4] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = true;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[5] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = true;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[6] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = true;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[7] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = true;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[8] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = true;
			Glowa_9 = false;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[9] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = true;
			Glowa_10 = false;
		}
		else if(WybranySPlayerObj[10] == true) {
			Glowa_Standard = false;
			Glowa_Afro = false;
			Glowa_Punk = false;
			Glowa_Zajac = false;
			Glowa_Kot = false;
			Glowa_6 = false;
			Glowa_7 = false;
			Glowa_8 = false;
			Glowa_9 = false;
			Glowa_10 = true;
		}
		
		
		
		
		
	}
	/// <summary>
	/// Acts once per change of Podstrona by comparing it with OdplonaStrona; pages other than 0, 4
	/// and 5 leave OdplonaStrona alone and do nothing.
	/// </summary>
	void PodstronyObsl() {
		if(Podstrona != OdplonaStrona) {
			if(Podstrona == 0) {
				//Kasuj mapę i jebut graKont
				GraKont.SetActive(false);
				OdplonaStrona = 0;
				if(PlayerWgrze != null) {
					Destroy(PlayerWgrze);
				}
			}
			// Entering the game sets Reset and clears pomocReset; Update calls Resetowanie after
			// this method, so Restow starts in the same frame.
			if(Podstrona == 4) {
				//zinicjuj GraKont i mape i playerda obj
				if(GraKont.activeSelf == false) {
					GraKont.SetActive(true);
				}
				OdplonaStrona = 4;
				KamSkr.enabled = true;
				CamGlob.SendMessage("StartPocz");
				if(PlayerWgrze != null) {
					Destroy(PlayerWgrze);
				}
				intro = false;
				Reset = true;
				pomocReset = false;
				intro = false;
				NaliczajGry = Load.LoadInt("NaliczajGry");
				NaliczajGry = NaliczajGry + 1;
				Save.SaveInt("NaliczajGry",NaliczajGry);
				
			}
			// The camera follow is disabled only when a player object existed; time scale and
			// pause are restored before the result page opens.
			if(Podstrona == 5) {
				if(PlayerWgrze != null) {
					Destroy(PlayerWgrze);
					KamSkr.enabled = false;
				}
				Time.timeScale = 1;
				Pauza = false;
				OdplonaStrona = 5;
				//Wynik i restart
				ObslMenuS.ZmianaStron(5);
			}
		}
	}
	
	/// <summary>
	/// Freezes time and pauses music and helicopter audio on the rising edge of Pauza, and restores
	/// them on the falling edge.
	/// </summary>
	void PuazaObsl() {
		if(Pauza == true && wPauzie == false) {
			wPauzie = true;	
			WSlowMo = true;
			Time.timeScale = 0;
			AsourceM.Pause();
			heliS.GetComponent<AudioSource>().mute = true;
		}
		if(Pauza == false && wPauzie == true) {
			wPauzie = false;
			Time.timeScale = 1;
			WSlowMo = false;
			AsourceM.Play();
			heliS.GetComponent<AudioSource>().mute = false;
		}
	}
	void DdawanieKupionejKasy() {
	// The store amount is zeroed after transfer, so each purchase is credited and saved once.
	if(StoreAppSkryp.KasaMn > 0) {
		TotalCoins = TotalCoins + StoreAppSkryp.KasaMn;
		StoreAppSkryp.KasaMn = 0;
		Save.SaveFloat("TotalCoins",TotalCoins);	
	}
	
	
	
}
	
	void LebeleRozne() {
		MoneyinGame.text = End.CollectedCoins.ToString();
		
	}
	
	/// <summary>
	/// Static so settings screens can reapply audio; it reads AsourceM, which must already be
	/// assigned.
	/// </summary>
	public static void SoundObsl() {
		if(Music == true) {
			AsourceM.volume = 0.0f;	
		}
		else {AsourceM.volume = 0.65f;}
		
		if(Sound == true) {
			AudioListener.volume = 0.0f;
		}
		else {AudioListener.volume = 1f;}
	}
	
	
	/// <summary>
	/// Step order matters: pages are handled before Resetowanie so a fresh game resets in the same
	/// frame, and Endless spawns at most one house per frame.
	/// </summary>
	void Update () {
		
		DdawanieKupionejKasy();
		
		LebeleRozne();
		PuazaObsl();
		PodstronyObsl();
		
		// Gap between PozYou and the bottom of the tower. Example: PozYou.y -10 and PozYKoniec -14
		// give 4, below 5.5, so a house spawns.
		odlG = PozYou.y - PozYKoniec;
		//-------METRAH CDM MD
		if(PozYou.y < 0) {
			float result = Mathf.Round(PozYou.y);
			labMetry.text = pietro.ToString();
		}
		else {labMetry.text = 0.ToString();}
		//Zabity
		if(zabity == true) {
			zabity = false;
			StartCoroutine(Zabity());
		}
		
		//Endless CoJilePiaterek
		Endless();
		
		
		//Reset
		Resetowanie();
		//SLowMo
		if(SlowMo == true) {
			SlowMo = false;
			SlowMoFunc();
		}
		if(SlowMo2 == true) {
			SlowMo2 = false;
			SlowMoFunc2();
		}
		
		if(SlowMoOut2 == true) {
			SlowMoOut2 = false;
			SlowMoOutFunc2();
		}
		
		
		//Slow2
		if(SlowMoOut == true) {
			SlowMoOut = false;
			SlowMoOutFunc();
		}
		
		//Magnezy
		if(MamMagnez == true && magPomocniczy == false) {
			magPomocniczy = true;
			MonKolPow();
		}
		else if(MamMagnez == false && magPomocniczy == true) {
			MonKolPomn();
		}

		

	}
	
	//Magnezy
	void MonKolPow() {
		// Applies radius 1 to every non-null coin collider in MonetyLista and stores it in the
		// static MonKolSiz.
		float ox = MonKolSiz;
		MonKolSiz = 1f;
		for(int i=0;i<= MonetyLista.Length -1;i++)
		{           
			    if(MonetyLista[i] != null) {
					MonetyLista[i].radius = MonKolSiz;
			
				}
		}
		
	}
	
	/// <summary>
	/// magPomocniczy is cleared first, so while the purple rocket is in use the shrink is skipped
	/// and not retried on later frames; the radius then stays 1.
	/// </summary>
	void MonKolPomn() {
		magPomocniczy = false;
		if(mamRakieteFioletowa && YouSkr.WrakiecieJest == true) {
		}
		else {
			MonKolSiz = 0.35f;
			for(int i=0;i<= MonetyLista.Length -1;i++)
			{           
				    if(MonetyLista[i] != null) {
						MonetyLista[i].radius = MonKolSiz;
						
					}
				
			}
		}
	}
	
	
	//Slow FFFF
	void SlowMoFunc() {
		// Ramps time scale from 1 to 0.08 over 1 s of real time.
		WSlowMo = true;
		iTween.ValueTo(gameObject,iTween.Hash("from",1.0f,"to",0.08f,"time",1,"ignoretimescale",true,"onupdate","tween1","easetype","linear")); 
	}
	
	void SlowMoFunc2() {
		WSlowMo = true;
		iTween.ValueTo(gameObject,iTween.Hash("from",1.0f,"to",0.05f,"time",0.4f,"ignoretimescale",true,"onupdate","tween1","easetype","linear")); 
	}
	
	void SlowMoFunc3() {
		WSlowMo = true;
		iTween.ValueTo(gameObject,iTween.Hash("from",1.0f,"to",0f,"time",0.4f,"ignoretimescale",true,"onupdate","tween1","easetype","linear")); 
	}
	
	/// <summary>
	/// Scales the physics step with time scale so steps per game second stay the same; at 0.08 the
	/// step is 0.0016 s.
	/// </summary>
	void tween1(float i) {
		Time.timeScale = i;
		Time.fixedDeltaTime = i * 0.02f;
	}
	
	/// <summary>
	/// WSlowMo is cleared at once, not when the 1 s ramp back to 1 ends; iTween sends
	/// nakoniecSlowmotion on completion.
	/// </summary>
	void SlowMoOutFunc() {
		iTween.ValueTo(gameObject,iTween.Hash("from",0.08f,"to",1.0f,"time",1,"ignoretimescale",true,"onupdate","tween2","easetype","linear", "oncomplete","nakoniecSlowmotion")); 
		WSlowMo = false;
	}
	void SlowMoOutFunc2() {
		iTween.ValueTo(gameObject,iTween.Hash("from",0.05f,"to",1.0f,"time",1,"ignoretimescale",true,"onupdate","tween2","easetype","linear", "oncomplete","nakoniecSlowmotion")); 
		WSlowMo = false;
	}
	void SlowMoOutFunc3() {
		iTween.ValueTo(gameObject,iTween.Hash("from",0f,"to",1.0f,"time",1,"ignoretimescale",true,"onupdate","tween2","easetype","linear", "oncomplete","nakoniecSlowmotion")); 
		WSlowMo = false;
	}
	
	void tween2(float i) {
		Time.timeScale = i;
		Time.fixedDeltaTime = i * 0.02f;
	}
	
	
	/// <summary>
	/// The index is advanced before use, so calls go 1, 2, 3, 0, 1, and so on. The bomb gets its
	/// size and triple check size, and its Move coroutine runs on this component.
	/// </summary>
	void ExploBoom3() {
		if(IDBoom3 < 3) {
			IDBoom3++;
		}
		else {
			IDBoom3 = 0;
		}
		
		// The explosion is placed at the static Boom3Poz, which BomZiem also sets; bonus labels
		// reuse it.
		Boom3Obj[IDBoom3].transform.position = Boom3Poz;
		Boom3Obj[IDBoom3].SetActive(true);
		Boom3Skr[IDBoom3].wielkosc = Boom3size;
		Boom3Skr[IDBoom3].wielSpr2 = Boom3size * 3;
		Boom3Skr[IDBoom3].start = true;
		
		Boom3Skr[IDBoom3].Blok = false;
		
		StartCoroutine(Boom3Skr[IDBoom3].Move());
		
		Asource4.clip = ExploSound;
		Asource4.pitch = Random.Range(0.89f,1.13f);
		Asource4.Play();
		
		kontKam.SendMessage("Shake1");
		
	}
	
	
	void Mon3() {
		if(IDMMonKont3 < 2) {
			IDMMonKont3++;
		}
		else {
			IDMMonKont3 = 0;
		}
		
	}
	
	
	/// <summary>
	/// Cycles monKont 0, 1, 2 and sends Rozbij with the static SejfPoz, then plays the safe sound
	/// on Asource4 with a random pitch.
	/// </summary>
	void SejfJebut() {
		if(monKontId < 2) {
			monKontId++;
		}
		else {monKontId = 0;}
		
		monKont[monKontId].SendMessage("Rozbij",SejfPoz);
		
		
		
		//Play mausic od KOnta
		Asource4.clip = saundSejfBoom;
		Asource4.pitch = Random.Range(0.89f,1.13f);
		Asource4.GetComponent<AudioSource>().Play();
		
	}
	
	/// <summary>
	/// The pitch climbs 0.005 per coin from 1.0 to 1.4 in about 80 coins, then drops to 0.7.
	/// Alternating sources lets two coin sounds overlap.
	/// </summary>
	void PlayMoneySound() {
		if(spundPichC < 1.4f) {
			spundPichC += 0.005f;
		}
		else {spundPichC = 0.7f;}
		
		
		if(monIdSound == 0) {
			monIdSound += 1;
			Asource1.clip = saundMoney;
			Asource1.pitch = spundPichC;
			Asource1.Play();
			
		}	
		else  {
			monIdSound = 0;
			Asource2.clip = saundMoney;
			Asource2.pitch = spundPichC;
			Asource2.Play();
			
		}	
		
	}
	
	public void SoundChrupp() {
		// Integer range with exclusive max gives 1 or 2, so each crunch plays on Asource3 or
		// Asource4.
		int ktoryChrup = Random.Range(1, 3);
		if(ktoryChrup == 1) {
			
			Asource3.volume = 1;
			Asource3.clip = sound1Chrup;
			Asource3.pitch = Random.Range(0.98f,1.43f);
			Asource3.Play();
			
		}
		else if(ktoryChrup == 2) {
			Asource4.volume = 1;
			Asource4.clip = sound2Chrup;
			Asource4.pitch = Random.Range(0.98f,1.43f);
			Asource4.Play();
			
		}
		
		
	}
	
	public static void SoundPokol(AudioClip x) {
		
		// Pre-increment rotation: the first call uses index 1 (Asource2), then 2 (Asource1), then
		// 0 (Asource3).
		if(instance.soundIID < 2) {
			instance.soundIID++;
		}
		else {instance.soundIID = 0;}
		
		if(instance.soundIID == 0) {
			Asource3.clip = x;
			Asource3.pitch = Random.Range(0.98f,1.43f);
			Asource3.Play();	
		}
		else if(instance.soundIID == 1) {
			Asource2.clip = x;
			Asource2.pitch = Random.Range(0.98f,1.43f);
			Asource2.Play();
		}
		else if(instance.soundIID == 2) {
			Asource1.clip = x;
			Asource1.pitch = Random.Range(0.98f,1.43f);
			Asource1.Play();
		}
	}
	
	//Spamuwanie domu
	void Endless() {
		// Spawns one house per frame while spawning is enabled and the gap below the player is
		// under the threshold.
		if(StrEndles == true) {
			if(odlG < odlGPow) {
				SpamowanieDomu();	
			}
		}
	}
	
	void SpamowanieDomu() {
		// nrDomu stays 0 if no branch picks a house, for example when DomkiZestaw is 0, which
		// Restow replaces with 1.
		float nrDomu = 0;
		
		// The oldest of the six recorded houses is switched off before its index can be reused.
		if(Dom_Old1[0] == 1) {
			StartCoroutine(WylaczenieZestaw1(Dom_Old1[1]));
		}
		
		// Casino floors are skipped while set 2 is active; otherwise, on the scheduled floor,
		// house 16 is placed instead.
		if(numerPietra != KasynoPiOld || DomkiZestaw == 2) {
			
			if(DomkiZestaw == 1) {
				
				if(MetalNalicz > 0) {
					MetalNalicz--;
				}
				
				if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
				// Indices 1..7 minus the six recent ones. Example: with history 1, 2, 3, 4, 5, 6
				// only 7 can come out; a 15 or 16 in the history leaves more choices.
				if(WnetrzaId != 9 && WnetrzaId != 10) {
					do {
					nrDomu = Random.Range(0,8);
					}
					while (nrDomu == 0 || nrDomu == Dom_Old1[1] ||
						nrDomu == Dom_Old2[1] || nrDomu == Dom_Old3[1] ||
						nrDomu == Dom_Old4[1] || nrDomu == Dom_Old5[1] || nrDomu == Dom_Old6[1]);
				}
				else if(WnetrzaId == 9 && MetalNalicz < 1) {
					nrDomu = 18;
					MetalNalicz = 12;
				}
				else if(WnetrzaId == 10 && MetalNalicz < 1) {
					MetalNalicz = 12;
					nrDomu = 17;
				}
				else if(WnetrzaId == 9 || WnetrzaId == 10) {
					if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
					do {
					nrDomu = Random.Range(0,8);
					}
					while (nrDomu == 0 || nrDomu == Dom_Old1[1] ||
						nrDomu == Dom_Old2[1] || nrDomu == Dom_Old3[1] ||
						nrDomu == Dom_Old4[1] || nrDomu == Dom_Old5[1] || nrDomu == Dom_Old6[1]);
				}
			}
			
			else if(DomkiZestaw == 2) {
				// Set 2 draws from 8..14, so the check against 0 never matches here.
				do {
					nrDomu = Random.Range(8,15);
				}
				while (nrDomu == 0 || nrDomu == Dom_Old1[1] ||
					nrDomu == Dom_Old2[1] || nrDomu == Dom_Old3[1] ||
					nrDomu == Dom_Old4[1] || nrDomu == Dom_Old5[1] || nrDomu == Dom_Old6[1]);
			}
			else if(DomkiZestaw == 3) {
				nrDomu = 15;
				DomkiZestaw = 1;
			}
			
		}
		else {
			

			// Example: a casino at floor 55 schedules the next one for floor 110.
			KasynoPiOld = (int)numerPietra + CoIlePieKasyno;
			// Cycles 0..14: it increments while 13 or lower, otherwise wraps to 0.
			if(KasynoId <= 13) {
				KasynoId++;
			}
			else {
				KasynoId = 0;
			}
			
			nrDomu = 16;
			Kasyno = true;
		}
		//kasyno
		if(numerPietra - 4 > KasynoPiOld) {
			KasynoPiOld = (int)numerPietra + CoIlePieKasyno;
		}
		
		// Only the index column shifts; Dom_Old1[0] stays 1 after Restow, so every later spawn
		// switches off the oldest house.
		Dom_Old1[1] = Dom_Old2[1];
		Dom_Old2[1] = Dom_Old3[1];
		Dom_Old3[1] = Dom_Old4[1];
		Dom_Old4[1] = Dom_Old5[1];
		Dom_Old5[1] = Dom_Old6[1];
		Dom_Old6[1] = (int)nrDomu;
		
		
		SpamDomZestaw1((int)nrDomu);
		
		StrEndles = true;
		
	}
	
	/// <summary>
	/// The cursor advances before use, so shards 1..Length-1 are placed at pozSkr with zeroed
	/// velocity; reaching the end resets the cursor and skips that placement.
	/// </summary>
	IEnumerator KurtSkr () {
		wysr = wysr + 1;
		float Rand = Random.Range(-0.2f,0.3f);
		
		if(wysr <= liczbaSkraw - 1) {
			skrawki[wysr].SetActive(true);
			skrawki[wysr].transform.PosX(pozSkr.x);
			skrawki[wysr].transform.PosY(pozSkr.y);
			skrawki[wysr].GetComponent<Rigidbody>().velocity = Vector3.zero;
		}
		else {wysr = 0;}
		
		
		// After one frame the same check runs again for the current cursor, which repositions the
		// same shard unless another call moved the cursor meanwhile.
		yield return null;
		if(wysr <= liczbaSkraw - 1) {
			
			skrawki[wysr].SetActive(true);
			skrawki[wysr].transform.PosX(pozSkr.x);
			skrawki[wysr].transform.PosY(pozSkr.y);
			skrawki[wysr].GetComponent<Rigidbody>().velocity = Vector3.zero;
		}
		else {wysr = 0;}
		
	}
	
	//--Skrawki Dynackoscieji
	
	void SpamujSkraw() {
		// Each shard adds 0.25 to destrScore, so 10 shards in one 0.3 s window raise the streak
		// bonus by (int)2.5 = 2.
		End.DestructScore++;
		destrScore += 0.25f;
		SoundChrupp();
		StartCoroutine(KurtSkr());
	}
	
	/// <summary>
	/// Lets the house run its own Wylacz routine and deactivates it 0.1 s of scaled time later.
	/// </summary>
	IEnumerator WylaczenieZestaw1(int x) {
		DomyZestaw1S[x].wylacz = true;
		StartCoroutine(DomyZestaw1S[x].Wylacz());
		yield return new WaitForSeconds(0.1f);
		DomyZestaw1[x].SetActive(false);
		
	}
	
	
	/// <summary>
	/// Sets the special and interior flags on house x, places it at the bottom of the tower and
	/// advances the floor count. blokuj marks floors already holding a special item, so they get no
	/// interior.
	/// </summary>
	void SpamDomZestaw1(int x) {
		
	//Wylaczanie dom
	
		DomyZestaw1S[x].wylacz = false;
		bool blokuj = false;
		// The floor just before a casino is flagged PrzedKasyno unless basen is set.
		if(numerPietra == KasynoPiOld - 1 && basen == false) {
			blokuj = true;
			DomyZestaw1S[x].PrzedKasyno = true;
		}
		
		if(Kasyno == true) {
			blokuj = true;
			DomyZestaw1S[x].Kasyno = true;
			DomyZestaw1S[x].kasynoNr = KasynoId;
		}
		
		//SampowowanieRakiety
		if(numerPietra == PietroRakieta && RakietaNaZawsze == true && x != 17 && x != 18) {
			PietroRakieta = CzestotliRakiet + numerPietra;
			if(mamRakieteFioletowa == false) {
				DomyZestaw1S[x].RakietaZ = true;
			}
			else {
				DomyZestaw1S[x].RakietaF = true;
			}
			
			blokuj = true;
		}
		
		//SamporwoanieMagnezu
		if(numerPietra == OstMagnezPietro && MamMagnezNaZawsze == true && x != 17 && x != 18) {
			// If the floor already holds something, the magnet moves 2 floors later; otherwise it
			// is placed and the next one is scheduled 45 floors on.
			if(blokuj) {
				OstMagnezPietro = OstMagnezPietro + 2;
			}
			if(!blokuj) {
				OstMagnezPietro = czestotliwoscMagnezu + numerPietra;
				DomyZestaw1S[x].Magnez = true;
			}
			
			blokuj = true;
		}
		//Halk Halduw Halloor
		if(numerPietra == HalkPietro && HalkNaStale == true && x != 17 && x != 18) {
			// Halk uses the same rule as the magnet: postpone 2 floors when blocked, else place it
			// and schedule 83 floors later.
			if(blokuj) {
				HalkPietro = HalkPietro + 2;
			}
			if(!blokuj) {
				DomyZestaw1S[x].Halk = true;
				blokuj = true;
				HalkPietro = numerPietra + HalkCzestotliwosc;
			}
		}
		
		
		//--RAkieta Amgnez Halk
		
		if(numerPietra - 2 > PietroRakieta && RakietaNaZawsze == true) {
			PietroRakieta = CzestotliRakiet + numerPietra;
		}
		
		if(numerPietra - 2 > OstMagnezPietro && MamMagnezNaZawsze == true) {
			OstMagnezPietro = czestotliwoscMagnezu + numerPietra;
		}
		if(numerPietra - 2 > HalkPietro && HalkNaStale == true) {
			HalkPietro = numerPietra + HalkCzestotliwosc;
		}
		
		
		// Set 2 houses always hold money and no interior.
		if(DomkiZestaw == 2) {
			blokuj = true;
			//Kasa || BBabcia || Laser || LaserPion || Lodowka || Meble || PolSkrz || Policja || Wanna
			DomyZestaw1S[x].Kasa = true;
		}
		// Maps interior ids 0..13 to one content flag each; 9 and 10 both set Metalowe.
		if(blokuj == false) {
		if(WnetrzaId == 0) {
			DomyZestaw1S[x].Meble = true;
		}
		else if(WnetrzaId == 1) {
			DomyZestaw1S[x].Wanna = true;
		}
		else if(WnetrzaId == 2) {
			DomyZestaw1S[x].Policja = true;
		}
		else if(WnetrzaId == 3) {
			DomyZestaw1S[x].BBabcia = true;
		}
		else if(WnetrzaId == 4) {
			DomyZestaw1S[x].Kasa = true;
		}
		else if(WnetrzaId == 5) {
			DomyZestaw1S[x].Lodowka = true;
		}
		else if(WnetrzaId == 6) {
			DomyZestaw1S[x].Laser = true;
		}
		else if(WnetrzaId == 7) {
			DomyZestaw1S[x].PolSkrz = true;
		}
		else if(WnetrzaId == 8) {
			DomyZestaw1S[x].LaserPion = true;
		}
		else if(WnetrzaId == 9) {
			DomyZestaw1S[x].Metalowe = true;
		}
		else if(WnetrzaId == 10) {
			DomyZestaw1S[x].Metalowe = true;
		}
		
		else if(WnetrzaId == 11) {
			DomyZestaw1S[x].HomerBol = true;
		}
		else if(WnetrzaId == 12) {
			DomyZestaw1S[x].Ufo = true;
		}
		else if(WnetrzaId == 13) {
			DomyZestaw1S[x].JetPuck = true;
		}
		
		
		
		}
		
		
		// The house goes to the current bottom y at local x 0, activated with its children.
		DomyZestaw1[x].transform.PosY(PozYKoniec);
		DomyZestaw1[x].transform.locPosX(0);
		DomyZestaw1[x].SetActiveRecursively(true);
		// The floor is incremented after the flags are set, and IdPietro receives the new number.
		numerPietra = numerPietra + 1;
		DomyZestaw1S[x].IdPietro = (int)numerPietra;
		
		// Example: a bottom of 0.2 and a house length of 3 leave -2.8 for the next house.
		PozYKoniec = PozYKoniec - DomyZestaw1S[x].dlugosc;
		
		odKiedyUfo++;
		odKiedyJetPuck++;
		
		StrEndles = true;
		
		// The house's own Reset coroutine runs on this component.
		DomyZestaw1S[x].resetGlob = true;
		StartCoroutine(DomyZestaw1S[x].Reset());
		
		if(Kasyno == true) {
			Kasyno = false;
		}
		// Special floors also use up a floor of the current interior.
		IloscPozWnetrz--;
	}
	
	
	/// <summary>
	/// Items 11..17 are consumables: each is cleared in both arrays and grants its effect once (11,
	/// 12 and 13 add 1, 3 and 5 lives). Items 18, 19 and 21..27 are permanent; only the magnet flag
	/// is switched off when not owned, while the others are only ever set here.
	/// </summary>
	void ObsKupionychRzeczy() {
		if(StorePlayerObj[11] == true) {
			//DopalaczS
			WybranySPlayerObj[11] = false;
			StorePlayerObj[11] = false;
			Life = Life + 1;
			
		}
		if(StorePlayerObj[12] == true) {
			//DopalaczS
			WybranySPlayerObj[12] = false;
			StorePlayerObj[12] = false;
			Life = Life + 3;
			
		}
		if(StorePlayerObj[13] == true) {
			//DopalaczS
			WybranySPlayerObj[13] = false;
			StorePlayerObj[13] = false;
			Life = Life + 5;
			
		}
		if(StorePlayerObj[14] == true) {
			WybranySPlayerObj[14] = false;
			StorePlayerObj[14] = false;
			DopalaczCzop = true;
			
		}
		if(StorePlayerObj[15] == true) {
			//DopalaczS
			WybranySPlayerObj[15] = false;
			StorePlayerObj[15] = false;
			PodwajaczKasy = true;
			
		}
		if(StorePlayerObj[16] == true) {
			//DopalaczS
			WybranySPlayerObj[16] = false;
			StorePlayerObj[16] = false;
			TeczaOn = true;
			
		}
		if(StorePlayerObj[17] == true) {
			//DopalaczS
			WybranySPlayerObj[17] = false;
			StorePlayerObj[17] = false;
			PaczekOn = true;
			
		}
		if(StorePlayerObj[21] == true) {
			MamMagnezNaZawsze = true;
			
		}
		else {MamMagnezNaZawsze = false;}
		
		if(StorePlayerObj[22] == true) {
			RakietaNaZawsze = true;
			
		}
		if(StorePlayerObj[23] == true) {
			RakietaNaZawsze = true;
			mamRakieteFioletowa = true;
		}
		if(StorePlayerObj[24] == true) {
			HalkNaStale = true;
			
		}
		
		if(StorePlayerObj[25] == true) {
			HalkNaStale = true;
			HalkMagnez = true;
		}
		if(StorePlayerObj[26] == true) {
			UfoOdbl = true;
		}
		if(StorePlayerObj[27] == true) {
			JetPuckOdbl = true;
		}
		
		if(StorePlayerObj[18] == true) {
			ExtraUfo = true;
		}
		if(StorePlayerObj[19] == true) {
			ExtraJetPuck = true;
		}
		
		
		
	}
	
	//Resetowanie
	IEnumerator Restow () {
		pomocReset = true;
		// The player is moved to the spawn point only if one exists and the game page is open.
		if(touch.Player != null && Podstrona == 4) {
			PlayerInG.position = SpamPoz;
			kamHolder.locPosY(0);
		}
		heliS.transform.position = heliPozPocz;
		HelikopSkr.dajFory = false;
		HelikopSkr.strzelam = false;
		HelikopSkr.wylsowane = false;
		HelikopSkr.blokuj = false;
		// -1 so the first rebuilt house becomes floor 0.
		numerPietra = -1;
		for(int i = 0; i <= DomyZestaw1.Length -1 ; i++) {
			StartCoroutine(WylaczenieZestaw1(i));
		
		}	
		
		// The first casino comes at floor 55, with a random variant 0..15.
		KasynoPiOld = CoIlePieKasyno;
		KasynoId = Random.Range(0,16);
		wKasynie = false;
		
		//Reklama
		CzyBylUnityAds = false;
		BtnReviev.SetActive(false);
		
		HalkPietro = HalkCzestotliwosc;
		
		Mision2 = 0;
		Mision3 = 0;
		
		Mision10 = 0;
		Mision11 = 0;
		Mision13 = 0;
		Mision14 = 0;
		Mision22 = 0;
		Mision23 = 0;
		Mision25 = 0;
		
		MetalNalicz = 12;
		
		odKiedyUfo = 0;
		odKiedyJetPuck = 0;
		
		OstMagnezPietro = czestotliwoscMagnezu;
		
		Wwodzie = false;
		
		PietroRakieta = CzestotliRakiet;
		
		BasId = 0;
		
		basen = true;
		
		MetalZID = 0;
		
		//DestrScore
		destrScore = 0;
		WnetrzaId = 0;
		MebleZest1Id = 0;
		odlGPow = 5.5f;
		WSlowMo = false;
		
		TvKount = 0;
		WKostceWann = false;
		HalkSzal = false;
		TimeS = 0;
		ZdobKasyno = 0;
		CasinoLong = false;
		CasinoFast = false;
		CasClear = false;
		PolicTrzy = false;
		PolicPiec = false;
		Glowy();
		Kasyno = false;
		HalkMagnez = false;
		Halk = false;
		Maly = false;
		Pzabity = false;
		pietro = 0;
		hiyPolic = 0;
		DomkiZestaw = 1;
		RakietaPietro = 100;
		
		MamMagnez = false;
		magPomocniczy = false;
		
		iloscRybWbas = 20f;
        iloscRybDuz = 3f;
		BasId = 0;
		
		MamTecze = false;
		MamPaczka = false;
		
		LiczydCzyMisja = false;
		JestUfo = false;
		
		if(UfoKontGame != null) {
			Destroy(UfoKontGame);
		}
		
		if(JetPuckObj != null) {
			Destroy(JetPuckObj);
		}
		
		if(prelJetPuck != null) {
			Destroy(prelJetPuck);
		}
		
		// Purchases are applied before the delayed save, so consumed items are written back as
		// cleared.
		ObsKupionychRzeczy();
		
		yield return new WaitForSeconds(0.1f);
		Save.SaveBoolArray("WybranySPlayerObj",WybranySPlayerObj);
		Save.SaveBoolArray("StorePlayerObj",StorePlayerObj);
		//Spymowanei Pietrotko
		PozYKoniec = 0.2f;
		// Clearing the history lets the fixed rebuild below fill it with indices 0..5.
		Dom_Old1[0] = -1;
		Dom_Old1[1] = -1;
		
		Dom_Old2[0] = -1;
		Dom_Old2[1] = -1;
		
		Dom_Old3[0] = -1;
		Dom_Old3[1] = -1;
		
		Dom_Old4[0] = -1;
		Dom_Old4[1] = -1;
		
		Dom_Old5[0] = -1;
		Dom_Old5[1] = -1;
		
		Dom_Old6[0] = -1;
		Dom_Old6[1] = -1;
		
		// The first house uses WnetrzaId 0 set above, with whatever count IloscPozWnetrz still
		// holds. After each house a new interior is drawn if that count ran out.
		SpamDomZestaw1(0);
		// Marks the slot occupied, so the next SpamowanieDomu switches house 0 off first.
		Dom_Old1[0] = 1;
		Dom_Old1[1] = 0;
		
		if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
		
		SpamDomZestaw1(1);
		Dom_Old2[0] = 1;
		Dom_Old2[1] = 1;
		
		if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
		
		SpamDomZestaw1(2);
		Dom_Old3[0] = 1;
		Dom_Old3[1] = 2;
		
		if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
		
		SpamDomZestaw1(3);
		Dom_Old4[0] = 1;
		Dom_Old4[1] = 3;
		
		if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
		
		SpamDomZestaw1(4);
		Dom_Old5[0] = 1;
		Dom_Old5[1] = 4;
		
		if(IloscPozWnetrz <= 0) {
					losuj = true;
					LosojWnetrzePoziom();
				}
		
		SpamDomZestaw1(5);
		Dom_Old6[0] = 1;
		Dom_Old6[1] = 5;
		
		// Puts PozYou back to y 1999 and holds spawning off, so Endless adds nothing until the
		// player reports a position.
		PozYou = new Vector3(0.0f,1999f,0.0f);
		
		StrEndles = false;
		
		yield return new WaitForSeconds(0.3f);
		// A player is created only if none exists and intro is set; the camera follow and camera
		// holder are re-targeted to it.
		if(touch.Player == null && intro == true) {
			GameObject playNew = Instantiate(Player,spawner.position,spawner.rotation) as GameObject;
			PlayerWgrze = playNew;
			PlayerInG = playNew.transform;
			touch.Player = playNew.GetComponent(typeof(You)) as You;
			KamSkr.targetTrans = playNew.transform;
			kamHolder.position = pozKamery;
			kamHolder.locPosY(0);
		}	
		// Releases both reset guards and re-enables endless spawning.
		Reset = false;
		pomocReset = false;
		StrEndles = true;
		this.kosci[0].SetActive(false);
		this.kosci[1].SetActive(false);
		this.kosci[2].SetActive(false);
	}
	
	void Resetowanie() {
		// Starts Restow only once per request, thanks to pomocReset.
		if(Reset == true && pomocReset == false) {
			StartCoroutine(Restow());
			
		}
	}
	
	IEnumerator Odradzanie() {
		// Life was already decremented in Zabity, so Life+1 shows the count before this revive.
		GameObject newSerce = Instantiate(Serce,Duszek.transform.position,Duszek.transform.rotation) as GameObject;
		newSerce.SendMessage("RobTo",Life+1);
		this.kosci[0].GetComponent<Rigidbody>().isKinematic = false;
		this.kosci[1].GetComponent<Rigidbody>().isKinematic = false;
		this.kosci[2].GetComponent<Rigidbody>().isKinematic = false;
		
		
		// The bones fly into the ghost over 0.8 s of real time, while the wait below uses scaled
		// time.
		iTween.MoveTo(this.kosci[0],iTween.Hash("y",Duszek.transform.position.y,"x",Duszek.transform.position.x,"z",Duszek.transform.position.z,"time",0.8f,"islocal",false,"easetype","easeOutQuad","ignoretimescale",true));
		iTween.MoveTo(this.kosci[1],iTween.Hash("y",Duszek.transform.position.y,"x",Duszek.transform.position.x,"z",Duszek.transform.position.z,"time",0.8f,"islocal",false,"easetype","easeOutQuad","ignoretimescale",true));
		iTween.MoveTo(this.kosci[2],iTween.Hash("y",Duszek.transform.position.y,"x",Duszek.transform.position.x,"z",Duszek.transform.position.z,"time",0.8f,"islocal",false,"easetype","easeOutQuad","ignoretimescale",true));
		
		yield return new WaitForSeconds(0.8f);
		this.kosci[0].SetActive(false);
		this.kosci[1].SetActive(false);
		this.kosci[2].SetActive(false);
		
		
		
		// The new player appears at the ghost's position; touch input and camera follow are
		// pointed at it before it gets the Odradzanie message.
		GameObject playNew = Instantiate(Player, Duszek.transform.position, Duszek.transform.rotation) as GameObject;
		PlayerWgrze = playNew;
		PlayerInG = playNew.transform;
		touch.Player = playNew.GetComponent(typeof(You)) as You;
		KamSkr.targetTrans = playNew.transform;
			playNew.SendMessage("Odradzanie");
	}
	
	/// <summary>
	/// The static wrappers forward to instance and need Awake to have run.
	/// </summary>
	public static void Boom3() {
		instance.ExploBoom3();
	}
	public static void monKont3F() {
		instance.Mon3();
	}
	public static void monKontF() {
		instance.SejfJebut();
	}
	public static void SpmSkrawki() {
		// No shards are spawned while Dopalacz is set.
		if(!Dopalacz) {
		instance.SpamujSkraw();	
		}
		
	}
	
	
	public static void AddKase() {
		if(!PodwajaczKasy) {
			End.CollectedCoins += 1f;	
		}
		else {
			End.CollectedCoins += 2f;
		}
		
		
		instance.PlayMoneySound();
		
	}
	
	/// <summary>
	/// The first three calls instantiate bombs into the pool. Later calls reuse them in turn,
	/// starting with index 1 because Biid is advanced before use, and call Odnowa. Every call also
	/// sets Boom3Poz.
	/// </summary>
	public static void BomZiem(Vector3 poz,Quaternion rot) {
		Boom3Poz = poz;
		if(instance.Bid < 3) {
			GameObject newOb = Instantiate(instance.BombAObj,poz,rot) as GameObject;
			instance.BobmATab[instance.Bid] = newOb;
			instance.BobmASkr[instance.Bid] = newOb.GetComponent(typeof(BombaA)) as BombaA;
			instance.Bid++;
		}
		else {
			if(instance.Biid < 2) {
				instance.Biid++;
			}
			else {
				instance.Biid = 0;
			}
			
			instance.BobmATab[instance.Biid].transform.position = poz;
			instance.BobmATab[instance.Biid].transform.rotation = rot;
			instance.BobmATab[instance.Biid].SetActive(true);
			instance.BobmASkr[instance.Biid].Odnowa();
		}
		
	}
	
	
	
	//Kosciiiii
	IEnumerator Zabity() {
			// Stops the bone tweens and puts the bones at the ghost. After 2 s it spends a life,
			// or offers the one-time ad revive, and otherwise ends the run.
			Pzabity = true;
			
			iTween.Stop(this.kosci[0]);
			iTween.Stop(this.kosci[1]);
			iTween.Stop(this.kosci[2]);
			
			this.kosci[0].transform.position = Duszek.transform.position;
			this.kosci[1].transform.position = Duszek.transform.position;
			this.kosci[2].transform.position = Duszek.transform.position;
			
			// Bones float without gravity when the player died in water.
			if(Wwodzie == true) {
				this.kosci[0].GetComponent<Rigidbody>().useGravity = false;
		this.kosci[1].GetComponent<Rigidbody>().useGravity = false;
		this.kosci[2].GetComponent<Rigidbody>().useGravity = false;
			}
			else {
		this.kosci[0].GetComponent<Rigidbody>().useGravity = true;
		this.kosci[1].GetComponent<Rigidbody>().useGravity = true;
		this.kosci[2].GetComponent<Rigidbody>().useGravity = true;
			}
		
		yield return new WaitForSeconds(0.01f);
		this.kosci[0].SetActive(true);
		this.kosci[1].SetActive(true);
		this.kosci[2].SetActive(true);
		
		yield return new WaitForSeconds(2f);
		print ("Tuuuuu");
		// With a spare life the player is revived after the bone animation.
		if(Life > 0) {
			
			Life = Life - 1;
			StartCoroutine(Odradzanie());
		}
		else {
			
			//reklama
			bool CzyOdradzamPoReklamie = false;
			ObslMenuS.AndroidSkd.MyUnityAdsSkr.isAdReady();
			// The revive button shows only when an ad is ready, none was used this run and ads are
			// not switched off.
			if(ObslMenuS.AndroidSkd.MyUnityAdsSkr.ADisReady == true && CzyBylUnityAds == false && ObslMenuS.AndroidSkd.ReklWylaczone == false) {
				BtnReviev.SetActive(true);
			
			// 100 steps of WaitForSeconds(0.01), each lasting at least one frame, so at 60 fps the
			// window is about 1.7 s. The heart sprite fill falls from 1 to 0.01 meanwhile.
			float Licznik = 100;
		while(Licznik > 0) {
			yield return new WaitForSeconds(0.01f);
			
			SercelPrel.fillAmount = Licznik / 100;
			
			
			
			// Nagroda is cleared on use, so one reward starts one revive; the countdown keeps
			// running afterwards with the button hidden.
			if(ObslMenuS.AndroidSkd.MyUnityAdsSkr.Nagroda == true ) {
				ObslMenuS.AndroidSkd.MyUnityAdsSkr.Nagroda = false;
				CzyOdradzamPoReklamie = true;
				BtnReviev.SetActive(false);
				CzyBylUnityAds = true;
				
				StartCoroutine(Odradzanie());
			}
			Licznik--;
			
		}
			}
			BtnReviev.SetActive(false);
			
		// Without an ad revive the run ends and the bones are hidden.
		if(CzyOdradzamPoReklamie == false) {	
			KWyjscie();
			this.kosci[0].SetActive(false);
			this.kosci[1].SetActive(false);
			this.kosci[2].SetActive(false);
		}
			
		}
		
		
	}
	
	
	/// <summary>
	/// Stores the reached floor and switches to page 5, which PodstronyObsl handles on the next
	/// Update. It also asks End to recalculate and drops the rainbow effect.
	/// </summary>
	void KWyjscie() {
		BtnReviev.SetActive(false);
		FloorAchivd = pietro;
		
		Podstrona = 5;
		EndS.przelicz = true;
		
		if(TeczaOn == true) {
			TeczaOn = false;
		}
		
	}
	
	
	
	
	
	
	
}
