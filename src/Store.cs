/*
 * Runs a four-tab shop screen, with skins, power-ups, upgrades and a bank, where each tab is a
 * horizontal strip of items moved with iTween. Update calls Obsluga every frame to switch tabs and
 * handle one-shot input flags. It then starts four coroutines, one per tab, and each of them lays
 * out the current item only when PlayerId differs from PlaIdW. Moving past either end of a strip
 * wraps PlayerId around inside these coroutines. Purchases and selections change ownership,
 * selection, unlock flags and coin totals held on OrgS, and are written out through Save.
 * ObslugaBtnowLebeliCenItd then rebuilds the price, lock and select widgets for the shown item.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Store : MonoBehaviour {
	
	
	/// <summary>
	/// Holds the shared shop state used here: coin totals, AndroidWer and LiteWer, and the per-item
	/// arrays StorePlayerObj, WybranySPlayerObj, Obj1ExUnLock, ObjExLvlMision and ObjOdbloNaStale.
	/// All of these arrays are indexed by the same item id as PlayerId.
	/// </summary>
	public Org OrgS;
	
	/// <summary>
	/// Tab that Obsluga last laid out. It starts at 0, so on the first frame it differs from
	/// PodstrId and Obsluga builds the requested tab.
	/// </summary>
	public int WybrId;
	
	/// <summary>
	/// Requested tab, 1 to 4. Each tab owns a block of item ids: 1-10 on tab 1, 11-19 on tab 2,
	/// 21-27 on tab 3 and 31-32 on tab 4.
	/// </summary>
	public int PodstrId = 1;
	
	/// <summary>
	/// Item id the tab coroutines last laid out. A coroutine redraws only while PlayerId differs
	/// from it. Obsluga sets it to 100, which no item uses, to force a redraw after switching to
	/// tabs 1 to 3.
	/// </summary>
	public int PlaIdW = 1;
	
	/// <summary>
	/// Item currently shown. Wprzod and WTyl step it by one without bounds, and the coroutine of
	/// the active tab wraps it back into that tab's range.
	/// </summary>
	public int PlayerId = 1;

	
	/// <summary>
	/// Strip for tab 1. After a tab switch, Obsluga leaves exactly one of PlayerKont, PowerUps,
	/// Upgrades, BankIos and BankAndroid active.
	/// </summary>
	public GameObject PlayerKont;
	
	public GameObject PowerUps;
	
	public GameObject Upgrades;
	
	public GameObject BankIos;
	
	public GameObject BankAndroid;
	
	/// <summary>
	/// Shown on tabs 1 to 3 and hidden on tab 4.
	/// </summary>
	public GameObject TloCena;
	
	/// <summary>
	/// btnRight and btnLight are placed at local y 2.192839 on tabs 1 to 3 and at 2.09526 on tab 4.
	/// </summary>
	public GameObject btnRight;
	
	public GameObject btnLight;
	
	public GameObject infoBtn;
	
	/// <summary>
	/// Tab-1 item strip moved by Player. Its local x selects the visible item, from 0.0006904065
	/// for item 1 down to -15.55523 for item 10.
	/// </summary>
	public GameObject PlyerListfa;
	
	public GameObject bbtnRight;
	
	public GameObject bbtnLeft;
	
	public GameObject ZaslepkaRight;
	
	public GameObject ZaslepkaLefy;
	
	public GameObject ASource;
	
	public AudioClip CashSound;
	
	public AudioClip Error;
	
	/// <summary>
	/// On a tab switch, Obsluga paints the three tabs that are not chosen with ColorNiez. It never
	/// sets the chosen tab's own colour.
	/// </summary>
	public UISprite Tlo1;
	
	public UISprite Tlo2;
	
	public UISprite Tlo3;
	
	public UISprite Tlo4;
	
	public Color ColorNiez;

	
	/// <summary>
	/// Tab marker that Obsluga slides to a fixed local x for each tab over 0.2 s.
	/// </summary>
	public GameObject Prostokat;

	
	/// <summary>
	/// Wprzod, WTyl, Kup, Select and info are one-shot requests. Obsluga handles each one on the
	/// next frame and clears it first, so setting it once acts once.
	/// </summary>
	public bool Wprzod;
	
	public bool WTyl;
	
	public bool Kup;
	
	public bool Select;
	
	public bool info;

	
	public GameObject OpisObj;
	
	/// <summary>
	/// Description text by item id. Awake and Jezyk fill ids 1-19 and 21-27, so ids 0, 20, 31 and
	/// 32 keep their serialized values. Tab 4 reads index 32, so the array needs at least 33
	/// entries.
	/// </summary>
	public string[] ObjOpis;
	
	public string[] ObjTytul;
	
	/// <summary>
	/// Regular price by item id. Player_GdyMojLewelExpiraneJestOkiMamkaseLubNie deducts it from
	/// OrgS.TotalCoins, and KupCena displays it.
	/// </summary>
	public float[] PlayerCenaObj;
	
	/// <summary>
	/// Coin price for buying an item that is still level-locked. The non-Android path deducts it,
	/// and it is shown in cenaUnlockEarly.
	/// </summary>
	public float[] CenaUnlockLevelsTab;
	
	/// <summary>
	/// Price for the Android level-lock path, deducted from OrgS.TotalAndroidCoins instead of
	/// TotalCoins.
	/// </summary>
	public float[] CenaAndroidUnlockLevelsTab;
	
	/// <summary>
	/// Player level needed per item id. Once OrgS.YourLevel reaches it, ObslugaBtnowLebeliCenItd
	/// latches Obj1ExUnLock for that item.
	/// </summary>
	public int[] PlayerLevelObj;

	
	public GameObject BtnKupObj;
	
	public GameObject BtnSelectObj;
	
	public GameObject GotIt;
	
	public GameObject KupLebel;
	
	public UILabel KupCena;
	
	public GameObject UnlockEarly;
	
	public GameObject UnlockErlAndroid;
	
	public UILabel cenaUnlockEarly;
	
	public UILabel cenaUnlockEarlyAndroid;
	
	public GameObject UnlockMision;
	
	/// <summary>
	/// Last item id viewed on each tab, restored into PlayerId when Obsluga switches back to that
	/// tab. The start values 1, 11, 21 and 32 each fall inside their tab's id block.
	/// </summary>
	private int LastIdWybrany1 = 1;
	
	private int LastIdWybrany2 = 11;
	
	private int LastIdWybrany3 = 21;
	
	/// <summary>
	/// Starts at 32, so the bank tab opens on its second item, not its first.
	/// </summary>
	private int LastIdWybrany4 = 32;
	
	public GameObject LExpLock;
	
	public UILabel LExpLoxkLebel;

	
	public UILabel OpisLabel;
	
	public UILabel TytulLabel;

	
	/// <summary>
	/// One-frame refresh flag. Update clears it after Obsluga and all four coroutines have run
	/// their synchronous part, so every one of them sees it true for exactly one frame.
	/// </summary>
	public bool Odswiez;

	
	/// <summary>
	/// KliknietyFacebook, KliknietyTwiter and kliknietyYoutube are loaded in Awake through
	/// Load.LoadBool, each under a key equal to its own name.
	/// </summary>
	public bool KliknietyFacebook;
	
	public bool KliknietyTwiter;
	
	public bool kliknietyYoutube;
	
	/// <summary>
	/// Star markers indexed 1 to 4. ObslugaBtnowLebeliCenItd indexes this array directly with
	/// ObjExLvlMision[x], so every mission value in use must be below its length.
	/// </summary>
	public GameObject[] Gwiazdki;

	
	/// <summary>
	/// panel1, panel2 and panel3 are shown for bank item 31 and hidden for item 32, but only on the
	/// BankIos strip. The BankAndroid branch does not touch them.
	/// </summary>
	public GameObject panel1;
	
	public GameObject panel2;
	
	public GameObject panel3;

	// Use this for initialization
	public virtual void  Awake (){

		// Fills the English titles and descriptions for item ids 1-19 and 21-27. These match the
		// id-0 case of Jezyk except for the wording of entry 6.
		ObjTytul[1]="Classic";
		ObjOpis[1]="The classic outfit with many hidden pockets, handy to hide a stash of gold coins.";
		ObjTytul[2]="Afro";
		ObjOpis[2]="Express yourself! Show your funky twisted soul.";
		ObjTytul[3]="Punk";
		ObjOpis[3]="What a combination of color and shape! Get everyoneâ€™s attention. Yeah baby...you are ready to roll.";
		ObjTytul[4]="Bunny";
		ObjOpis[4]="Bunny Beanies are the cutest accessories this year! Do you have your already?";
		ObjTytul[5]="Cat ears";
		ObjOpis[5]="Meow! Sweet and fluffy cat inspired cap. You will be cute! I swear";
		ObjTytul[6]="Stylish";
		ObjOpis[6]="OMG is this a hipster hat?";
		ObjTytul[7]="Pirate";
		ObjOpis[7]="So you wanna be a mighty pirate? OK then, but remember that costume may not be appropriate for formal events! Completing missions is necessary to unlock this item";
		ObjTytul[8]="Crocodile";
		ObjOpis[8]="This mask lets you be the wildest person in the city!!! So..how does that sound to you? Completing missions is necessary to unlock this item";
		ObjTytul[9]="Mexican";
		ObjOpis[9]="An authentic wide brim straw sombrero. Comes with a Tequila Shot! Completing missions is necessary to unlock this item";
		ObjTytul[10]="Horse";
		ObjOpis[10]="Go ahead, buy it. You know you want this mask! Oh, there is one more thing... You could also use it to beg for sweet sugar cubes. Completing missions is necessary to unlock this item";
		ObjTytul[11]="Safe life";
		ObjOpis[11]="One extra live because everybody can be wrong at least once.";
		ObjTytul[12]="Safe life";
		ObjOpis[12]="Three are better than one. Everyone knows that!";
		ObjTytul[13]="Safe life";
		ObjOpis[13]="5 extra lives for your gaming marathon.";
		ObjTytul[14]="Rocket blast";
		ObjOpis[14]="Gives you a head start! (Single use)";
		ObjTytul[15]="Money doubler";
		ObjOpis[15]="All coins will be worth twice as much during single play. Single use";
		ObjTytul[16]="Rainbow Trail";
		ObjOpis[16]="Leave a pretty looking trail of rainbow behind you! Sweet! Single use";
		ObjTytul[17]="Donut Trail";
		ObjOpis[17]="Leave a trail of sweet donuts behind you! Om nom nom! Single use";
		ObjTytul[18]="Extra ammo";
		ObjOpis[18]="Gives you extra ammo for UFO's weapon. Single use.Completing missions is necessary to unlock this item";
		ObjTytul[19]="Extra Fuel";
		ObjOpis[19]="It can be used in your jetpack. Extra fuel keeps you from having to walk much longer! (Single use).Completing missions is necessary to unlock this item";
		ObjTytul[21]="Money Magnet";
		ObjOpis[21]="Attracts all coins nearby easily and effortlessly.";
		ObjTytul[22]="Rocket";
		ObjOpis[22]=" It's a crazy ride. You baby and I!";
		ObjTytul[23]="Super Rocket";
		ObjOpis[23]="Even more crazy ride with Money Magnet attached!";
		ObjTytul[24]="Green Elixir";
		ObjOpis[24]="Become the strongest person on Earth and beyond...just like that!";
		ObjTytul[25]="Gold Elixir";
		ObjOpis[25]="Become the strongest person who attract coins!";
		ObjTytul[26]="UFO";
		ObjOpis[26]="Do you believe in UFOs? The truth is out here... Completing missions is necessary to unlock this item";
		ObjTytul[27]="Jetpack";
		ObjOpis[27]="Ever wonder what it feels like to move through the air? Now you got the chance! Completing missions is necessary to unlock this item";
		
		// Restores three saved flags, each under a key identical to its field name.
		KliknietyFacebook=Load.LoadBool("KliknietyFacebook");
		KliknietyTwiter=Load.LoadBool("KliknietyTwiter");
		kliknietyYoutube=Load.LoadBool("kliknietyYoutube");
	}
	
	/// <summary>
	/// Rewrites ObjTytul and ObjOpis for language id 0 to 4, covering the same ids as Awake. Any
	/// other id changes nothing. Labels already on screen keep their text until a coroutine lays
	/// out an item again and copies from these arrays.
	/// </summary>
	public virtual void  Jezyk ( int id  ){



		///ENGLISH
		if(id==0){///ENGLISH
			
			ObjTytul[1]="Classic";
			ObjOpis[1]="The classic outfit with many hidden pockets, handy to hide a stash of gold coins.";
			ObjTytul[2]="Afro";
			ObjOpis[2]="Express yourself! Show your funky twisted soul.";
			ObjTytul[3]="Punk";
			ObjOpis[3]="What a combination of color and shape! Get everyoneâ€™s attention. Yeah baby...you are ready to roll.";
			ObjTytul[4]="Bunny";
			ObjOpis[4]="Bunny Beanies are the cutest accessories this year! Do you have your already?";
			ObjTytul[5]="Cat ears";
			ObjOpis[5]="Meow! Sweet and fluffy cat inspired cap. You will be cute! I swear";
			ObjTytul[6]="Stylish";
			ObjOpis[6]="OMG is this a hipster's hat?";
			ObjTytul[7]="Pirate";
			ObjOpis[7]="So you wanna be a mighty pirate? OK then, but remember that costume may not be appropriate for formal events! Completing missions is necessary to unlock this item";
			ObjTytul[8]="Crocodile";
			ObjOpis[8]="This mask lets you be the wildest person in the city!!! So..how does that sound to you? Completing missions is necessary to unlock this item";
			ObjTytul[9]="Mexican";
			ObjOpis[9]="An authentic wide brim straw sombrero. Comes with a Tequila Shot! Completing missions is necessary to unlock this item";
			ObjTytul[10]="Horse";
			ObjOpis[10]="Go ahead, buy it. You know you want this mask! Oh, there is one more thing... You could also use it to beg for sweet sugar cubes. Completing missions is necessary to unlock this item";
			ObjTytul[11]="Safe life";
			ObjOpis[11]="One extra live because everybody can be wrong at least once.";
			ObjTytul[12]="Safe life";
			ObjOpis[12]="Three are better than one. Everyone knows that!";
			ObjTytul[13]="Safe life";
			ObjOpis[13]="5 extra lives for your gaming marathon.";
			ObjTytul[14]="Rocket blast";
			ObjOpis[14]="Gives you a head start! (Single use)";
			ObjTytul[15]="Money doubler";
			ObjOpis[15]="All coins will be worth twice as much during single play. Single use";
			ObjTytul[16]="Rainbow Trail";
			ObjOpis[16]="Leave a pretty looking trail of rainbow behind you! Sweet! Single use";
			ObjTytul[17]="Donut Trail";
			ObjOpis[17]="Leave a trail of sweet donuts behind you! Om nom nom! Single use";
			ObjTytul[18]="Extra ammo";
			ObjOpis[18]="Gives you extra ammo for UFO's weapon. Single use.Completing missions is necessary to unlock this item";
			ObjTytul[19]="Extra Fuel";
			ObjOpis[19]="It can be used in your jetpack. Extra fuel keeps you from having to walk much longer! (Single use).Completing missions is necessary to unlock this item";
			ObjTytul[21]="Money Magnet";
			ObjOpis[21]="Attracts all coins nearby easily and effortlessly.";
			ObjTytul[22]="Rocket";
			ObjOpis[22]=" It's a crazy ride. You baby and I!";
			ObjTytul[23]="Super Rocket";
			ObjOpis[23]="Even more crazy ride with Money Magnet attached!";
			ObjTytul[24]="Green Elixir";
			ObjOpis[24]="Become the strongest person on Earth and beyond...just like that!";
			ObjTytul[25]="Gold Elixir";
			ObjOpis[25]="Become the strongest person who attract coins!";
			ObjTytul[26]="UFO";
			ObjOpis[26]="Do you believe in UFOs? The truth is out here... Completing missions is necessary to unlock this item";
			ObjTytul[27]="Jetpack";
			ObjOpis[27]="Ever wonder what it feels like to move through the air? Now you got the chance! Completing missions is necessary to unlock this item";
			
		}
		
		
		//GERMAN
		if(id==1){
			ObjTytul[1]="Klassik";
			ObjOpis[1]="Das klassisches Outfit mit vielen versteckten Taschen, praktisch, um goldene Coins zu verstauen.";
			ObjTytul[2]="Afro";
			ObjOpis[2]="DrĂĽck Dich aus! Zeige Deine abgefahrene Seite!";
			ObjTytul[3]="Punk";
			ObjOpis[3]="Was fĂĽr eine Kombination aus Farbe und Form! Errege Aufsehen. Ja Baby...Du bist bereit fĂĽr Rock'n'Roll.";
			ObjTytul[4]="Bunny";
			ObjOpis[4]="Bunny-Beanies sind das sĂĽĂźeste Accessoire dieses Jahr! Hast Du bereits eins?";
			ObjTytul[5]="Katzenohren";
			ObjOpis[5]="Miau! Durch sĂĽĂźe und fluffige Katzen inspirierte Kappe. Du wirst sĂĽĂź aussehen! Ich schwĂ¶re!";
			ObjTytul[6]="Stylisch";
			ObjOpis[6]="OMG ist das ein Hipsterhut?";
			ObjTytul[7]="Pirat";
			ObjOpis[7]="Du mĂ¶chtest also ein mĂ¤chtiger Pirat sein? O.K., aber denke daran, dass dieses KostĂĽm fĂĽr formelle Auftritte nicht geeignet sein kann! Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			ObjTytul[8]="Krokodil";
			ObjOpis[8]="Dank dieser Maske bist Du die wildeste Person in der Stadt!!! Also..wie klingt das fĂĽr Dich? Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			ObjTytul[9]="Mexikaner";
			ObjOpis[9]="Ein echter Sombrero mit weitem Rand. Zusammen mit einem Tequila-Shot! Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			ObjTytul[10]="Pferd";
			ObjOpis[10]="Nur zu, kauf es! Du weiĂźt, dass Du diese Maske willst! Aha, da ist noch was... Du kĂ¶nntest es auch benutzen, um nach sĂĽĂźen ZuckerwĂĽrfeln zu schnorren. Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			ObjTytul[11]="Leben erhalten";
			ObjOpis[11]="1 zusĂ¤tzliches Leben, weil sich jeder zumindest einmal irren kann.";
			ObjTytul[12]="Leben erhalten";
			ObjOpis[12]="Drei sind besser als eins. Jeder weiĂź das!";
			ObjTytul[13]="Leben erhalten";
			ObjOpis[13]="5 zusĂ¤tzliche Leben fĂĽr deinen Gaming-Marathon";
			ObjTytul[14]="Rocket-Blast";
			ObjOpis[14]="Gibt Dir einen Vorsprung! (einmal verwendbar)";
			ObjTytul[15]="Gelddoppler";
			ObjOpis[15]="Alle Coins werden doppelt so viel wert sein wĂ¤hrend eines Spiels.";
			ObjTytul[16]="Regebogenschweif";
			ObjOpis[16]="Hinterlasse einen wunderschĂ¶nen Regenbogenschweif hinter Dir! SĂĽĂź! (einmal verwendbar)";
			ObjTytul[17]="Donutschweif";
			ObjOpis[17]="Hinterlasse sĂĽĂźe Donuts hinter Dir! Om nom nom! (einmal verwendbar)";
			ObjTytul[18]="ZusĂ¤tzliche Munition";
			ObjOpis[18]="Gibt Dir zusĂ¤tzliche Munition fĂĽr UFO-Waffen (UFO-Upgrade erforderlich) Einmal verwendbar";
			ObjTytul[19]="ZusĂ¤tzlicher Treibstoff";
			ObjOpis[19]="Du kannst ihn in Deinem Jetpack nutzen. ZusĂ¤tzlicher Treibstoff hilft Dir nicht zu viel gehen zu mĂĽssen! (einmal verwendbar) Jetpack-Upgrade erforderlich.";
			ObjTytul[21]="Geldmagnet";
			ObjOpis[21]="Zieht alle Coins in der NĂ¤he einfach und mĂĽhelos an.";
			ObjTytul[22]="Rakete";
			ObjOpis[22]="Eine wilde Fahrt! Du Baby und ich!";
			ObjTytul[23]="Super-Rakete";
			ObjOpis[23]="Noch wilder mit montiertem Geldmagneten!";
			ObjTytul[24]="GrĂĽnes Elixier";
			ObjOpis[24]="Werde die stĂ¤rkste Person auf der Welt und darĂĽber hinaus...einfach so!";
			ObjTytul[25]="Goldenes Elixier";
			ObjOpis[25]="Werde die stĂ¤rkste Person, die Coins anzieht!";
			ObjTytul[26]="UFO";
			ObjOpis[26]="Glaubst Du an UFOs? Die Wahrheit ist da drauĂźen... Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren";
			ObjTytul[27]="Jetpack";
			ObjOpis[27]="Hast Du dich jemals gewundert wie es sich anfĂĽhlt durch die Luft zu schweben? Jetzt hast Du die Chance! (Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren)";

		}
		

		//RUSSIAN
		if (id == 2) {///RUSSIAN
			
			
			ObjTytul[1]="ĐšĐ»Đ°Ń\u0081Ń\u0081Đ¸Ń‡ĐµŃ\u0081ĐşĐ¸Đą";
			ObjOpis[1]="ĐšĐ»Đ°Ń\u0081Ń\u0081Đ¸Ń‡ĐµŃ\u0081ĐşĐ¸Đą Đ˝Đ°Ń€ŃŹĐ´ Ń\u0081 ĐĽĐ˝ĐľĐ¶ĐµŃ\u0081Ń‚Đ˛ĐľĐĽ Ń\u0081ĐżŃ€ŃŹŃ‚Đ°Đ˝Đ˝Ń‹Ń… ĐşĐ°Ń€ĐĽĐ°Đ˝ĐľĐ˛, Ń\u0083Đ´ĐľĐ±Đ˝Ń‹Ń… Đ´Đ»ŃŹ Ń…Ń€Đ°Đ˝ĐµĐ˝Đ¸ŃŹ Ń‚Đ°ĐąĐ˝Đ¸ĐşĐ° Đ·ĐľĐ»ĐľŃ‚Ń‹Ń… ĐĽĐľĐ˝ĐµŃ‚.";
			ObjTytul[2]="Đ\u0090Ń„Ń€Đľ";
			ObjOpis[2]="Đ’Ń‹Ń€Đ°Đ·Đ¸Ń‚Đµ Ń\u0081ĐµĐ±ŃŹ! ĐźĐľĐşĐ°Đ¶Đ¸Ń‚Đµ Ń\u0081Đ˛ĐľŃŽ Đ·Đ°ĐĽĐµŃ‡Đ°Ń‚ĐµĐ»ŃŚĐ˝Ń\u0083ŃŽ, Đ˝Đľ Đ˝ĐµĐżŃ€ĐľŃ\u0081Ń‚Ń\u0083ŃŽ Đ´Ń\u0083Ń\u0088Ń\u0083.";
			ObjTytul[3]="ĐźĐ°Đ˝Đş";
			ObjOpis[3]="ĐšĐ°ĐşĐľĐµ Ń\u0081ĐľŃ‡ĐµŃ‚Đ°Đ˝Đ¸Đµ Ń„ĐľŃ€ĐĽŃ‹ Đ¸ Ń†Đ˛ĐµŃ‚Đ°! ĐźŃ€Đ¸Đ˛Đ»ĐµĐşĐ°ĐąŃ‚Đµ Đ˛Đ˝Đ¸ĐĽĐ°Đ˝Đ¸Đµ Đ˛Ń\u0081ĐµŃ…. Đ”Đ°, ĐĽĐ°Đ»Ń‹Ń\u0088, Ń‚Ń‹ ĐłĐľŃ‚ĐľĐ˛ Đş Đ¸ĐłŃ€Đµ.";
			ObjTytul[4]="Đ—Đ°ĐąŃ‡Đ¸Đş";
			ObjOpis[4]="Đ¨Đ°ĐżĐľŃ‡ĐşĐ¸ Đ·Đ°ĐąŃ‡Đ¸ĐşĐľĐ˛ â€“ ŃŤŃ‚Đľ Đ»Ń\u0083Ń‡Ń\u0088Đ¸Đµ Đ°ĐşŃ\u0081ĐµŃ\u0081Ń\u0081Ń\u0083Đ°Ń€Ń‹ Đ˛ ŃŤŃ‚ĐľĐĽ ĐłĐľĐ´Ń\u0083! ĐŁ Đ˛Đ°Ń\u0081 Ń\u0083Đ¶Đµ ĐµŃ\u0081Ń‚ŃŚ Ń\u0081Đ˛ĐľŃŹ?";
			ObjTytul[5]="ĐšĐľŃ\u0088Đ°Ń‡ŃŚĐ¸ Ń\u0083Ń\u0088ĐşĐ¸";
			ObjOpis[5]="ĐśŃŹŃ\u0083-ĐĽŃŹŃ\u0083! ĐˇĐ¸ĐĽĐżĐ°Ń‚Đ¸Ń‡Đ˝Đ°ŃŹ ĐżŃ\u0083Ń\u0088Đ¸Ń\u0081Ń‚Đ°ŃŹ Ń\u0088Đ°ĐżĐľŃ‡ĐşĐ° Ń\u0081 ĐşĐľŃ\u0088Đ°Ń‡ŃŚĐ¸ĐĽĐ¸ Ń\u0083Ń\u0088ĐşĐ°ĐĽĐ¸. Đ‘Ń\u0083Đ´ĐµŃ‚Đµ Đ˛Ń‹ĐłĐ»ŃŹĐ´ĐµŃ‚ŃŚ ĐľŃ‡ĐµĐ˝ŃŚ ĐĽĐ¸Đ»Đľ! ĐźŃ€Đ°Đ˛Đ´Đ°!";
			ObjTytul[6]="ĐˇŃ‚Đ¸Đ»ŃŚĐ˝Đľ";
			ObjOpis[6]="Đ‘ĐľĐ¶Đµ ĐĽĐľĐą, Ń€Đ°Đ·Đ˛Đµ ŃŤŃ‚Đľ Ń\u0088Đ»ŃŹĐżĐ° Ń…Đ¸ĐżŃ\u0081Ń‚ĐµŃ€Đ°?";
			ObjTytul[7]="ĐźĐ¸Ń€Đ°Ń‚";
			ObjOpis[7]="Đ—Đ˝Đ°Ń‡Đ¸Ń‚, Đ˛Ń‹ Ń…ĐľŃ‚Đ¸Ń‚Đµ Ń\u0081Ń‚Đ°Ń‚ŃŚ Đ˛Ń\u0081ĐµŃ\u0081Đ¸Đ»ŃŚĐ˝Ń‹ĐĽ ĐżĐ¸Ń€Đ°Ń‚ĐľĐĽ? ĐĄĐľŃ€ĐľŃ\u0088Đľ, Đ˝Đľ Đ˝Đµ Đ·Đ°Đ±Ń‹Đ˛Đ°ĐąŃ‚Đµ, Ń‡Ń‚Đľ ŃŤŃ‚ĐľŃ‚ Đ˝Đ°Ń€ŃŹĐ´ Đ˝Đµ ĐżĐľĐ´Ń…ĐľĐ´Đ¸Ń‚ Đ´Đ»ŃŹ ĐľŃ„Đ¸Ń†Đ¸Đ°Đ»ŃŚĐ˝Ń‹Ń… Ń\u0081Đ»Ń\u0083Ń‡Đ°ĐµĐ˛! Đ”Đ»ŃŹ Ń€Đ°Đ·Đ±Đ»ĐľĐşĐ¸Ń€ĐľĐ˛Đ°Đ˝Đ¸ŃŹ ŃŤŃ‚ĐľĐą ĐľĐżŃ†Đ¸Đ¸ Ń\u0081Đ»ĐµĐ´Ń\u0083ĐµŃ‚ Đ˛Ń‹ĐżĐľĐ»Đ˝Đ¸Ń‚ŃŚ ĐĽĐ¸Ń\u0081Ń\u0081Đ¸Đ¸.";
			ObjTytul[8]="ĐšŃ€ĐľĐşĐľĐ´Đ¸Đ»";
			ObjOpis[8]="Đ‘Đ»Đ°ĐłĐľĐ´Đ°Ń€ŃŹ ŃŤŃ‚ĐľĐą ĐĽĐ°Ń\u0081ĐşĐµ Đ˛Ń‹ Ń\u0081Ń‚Đ°Đ˝ĐµŃ‚Đµ Ń\u0081Đ°ĐĽŃ‹ĐĽ Đ´Đ¸ĐşĐ¸ĐĽ Ń‡ĐµĐ»ĐľĐ˛ĐµĐşĐľĐĽ Đ˛ ĐłĐľŃ€ĐľĐ´Đµ! Đ\u0098 ĐşĐ°Đş Đ˛Đ°ĐĽ ŃŤŃ‚Đľ Đ˝Ń€Đ°Đ˛Đ¸Ń‚Ń\u0081ŃŹ? Đ”Đ»ŃŹ Ń€Đ°Đ·Đ±Đ»ĐľĐşĐ¸Ń€ĐľĐ˛Đ°Đ˝Đ¸ŃŹ ŃŤŃ‚ĐľĐą ĐľĐżŃ†Đ¸Đ¸ Ń\u0081Đ»ĐµĐ´Ń\u0083ĐµŃ‚ Đ˛Ń‹ĐżĐľĐ»Đ˝Đ¸Ń‚ŃŚ ĐĽĐ¸Ń\u0081Ń\u0081Đ¸Đ¸.";
			ObjTytul[9]="ĐśĐµĐşŃ\u0081Đ¸ĐşĐ°Đ˝ĐµŃ†";
			ObjOpis[9]="ĐťĐ°Ń\u0081Ń‚ĐľŃŹŃ‰ĐµĐµ Ń\u0081ĐľĐ»ĐľĐĽĐµĐ˝Đ˝ĐľĐµ Ń\u0081ĐľĐĽĐ±Ń€ĐµŃ€Đľ Ń\u0081 Ń\u0088Đ¸Ń€ĐľĐşĐ¸ĐĽĐ¸ ĐżĐľĐ»ŃŹĐĽĐ¸. ĐźĐľŃ\u0081Ń‚Đ°Đ˛Đ»ŃŹĐµŃ‚Ń\u0081ŃŹ Ń\u0081Đľ Ń\u0081Ń‚Đ°ĐşĐ°Đ˝Ń‡Đ¸ĐşĐľĐĽ Ń‚ĐµĐşĐ¸Đ»Ń‹! Đ”Đ»ŃŹ Ń€Đ°Đ·Đ±Đ»ĐľĐşĐ¸Ń€ĐľĐ˛Đ°Đ˝Đ¸ŃŹ ŃŤŃ‚ĐľĐą ĐľĐżŃ†Đ¸Đ¸ Ń\u0081Đ»ĐµĐ´Ń\u0083ĐµŃ‚ Đ˛Ń‹ĐżĐľĐ»Đ˝Đ¸Ń‚ŃŚ ĐĽĐ¸Ń\u0081Ń\u0081Đ¸Đ¸.";
			ObjTytul[10]="Đ›ĐľŃ\u0088Đ°Đ´ŃŚ";
			ObjOpis[10]="ĐťĐµĐżĐ»ĐľŃ…Đľ, ĐşŃ\u0083ĐżĐ¸Ń‚Đµ ĐµĐµ! Đ’Ń‹ Đ¶Đµ Ń…ĐľŃ‚Đ¸Ń‚Đµ ŃŤŃ‚Ń\u0083 ĐĽĐ°Ń\u0081ĐşŃ\u0083! Đž, ĐµŃ‰Đµ ĐľĐ´Đ˝Đľ... Đˇ ĐµĐµ ĐżĐľĐĽĐľŃ‰ŃŚŃŽ ĐĽĐľĐ¶Đ˝Đľ ĐżŃ€ĐľŃ\u0081Đ¸Ń‚ŃŚ Ń\u0081Đ°Ń…Đ°Ń€Đ˝Ń‹Đµ ĐşŃ\u0083Đ±Đ¸ĐşĐ¸. Đ”Đ»ŃŹ Ń€Đ°Đ·Đ±Đ»ĐľĐşĐ¸Ń€ĐľĐ˛Đ°Đ˝Đ¸ŃŹ ŃŤŃ‚ĐľĐą ĐľĐżŃ†Đ¸Đ¸ Ń\u0081Đ»ĐµĐ´Ń\u0083ĐµŃ‚ Đ˛Ń‹ĐżĐľĐ»Đ˝Đ¸Ń‚ŃŚ ĐĽĐ¸Ń\u0081Ń\u0081Đ¸Đ¸.";
			ObjTytul[11]="Đ”ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝Đ°ŃŹ Đ¶Đ¸Đ·Đ˝ŃŚ";
			ObjOpis[11]="1 Đ·Đ°ĐżĐ°Ń\u0081Đ˝Đ°ŃŹ Đ¶Đ¸Đ·Đ˝ŃŚ, ĐżĐľŃ‚ĐľĐĽŃ\u0083 Ń‡Ń‚Đľ ĐşĐ°Đ¶Đ´Ń‹Đą ĐĽĐľĐ¶ĐµŃ‚ ĐľŃ\u0088Đ¸Đ±Đ¸Ń‚ŃŚŃ\u0081ŃŹ Ń…ĐľŃ‚ŃŹ Đ±Ń‹ Ń€Đ°Đ·.";
			ObjTytul[12]="Đ”ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝Đ°ŃŹ Đ¶Đ¸Đ·Đ˝ŃŚ";
			ObjOpis[12]="Â«ĐžĐ´Đ˝Đ° ĐłĐľĐ»ĐľĐ˛Đ° â€“ Ń…ĐľŃ€ĐľŃ\u0088Đľ, Đ° Ń‚Ń€Đ¸ â€“ Đ»Ń\u0083Ń‡Ń\u0088ĐµÂ» Đ’Ń\u0081Đµ ĐľĐ± ŃŤŃ‚ĐľĐĽ Đ·Đ˝Đ°ŃŽŃ‚!";
			ObjTytul[13]="Đ”ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝Đ°ŃŹ Đ¶Đ¸Đ·Đ˝ŃŚ";
			ObjOpis[13]="5 Đ·Đ°ĐżĐ°Ń\u0081Đ˝Ń‹Ń… Đ¶Đ¸Đ·Đ˝ĐµĐą Đ˝Đ° Đ¸ĐłŃ€ĐľĐ˛ĐľĐą ĐĽĐ°Ń€Đ°Ń„ĐľĐ˝.";
			ObjTytul[14]="Đ’Ń‹Ń\u0081Ń‚Ń€ĐµĐ» Ń€Đ°ĐşĐµŃ‚Ń‹";
			ObjOpis[14]="Đ”Đ°ĐµŃ‚ Đ˛Đ°ĐĽ Ń…ĐľŃ€ĐľŃ\u0088Đ¸Đą Đ·Đ°Đ´ĐµĐ» Đ˝Đ° Ń\u0081Ń‚Đ°Ń€Ń‚Đµ! (Đ”Đ»ŃŹ ĐľĐ´Đ˝ĐľŃ€Đ°Đ·ĐľĐ˛ĐľĐłĐľ ĐżŃ€Đ¸ĐĽĐµĐ˝ĐµĐ˝Đ¸ŃŹ)";
			ObjTytul[15]="ĐŁĐ´Đ˛ĐľĐµĐ˝Đ¸Đµ Đ´ĐµĐ˝ĐµĐł";
			ObjOpis[15]="Đ’Đľ Đ˛Ń€ĐµĐĽŃŹ ĐľĐ´Đ˝ĐľĐą Đ¸ĐłŃ€Ń‹ Ń†ĐµĐ˝Đ˝ĐľŃ\u0081Ń‚ŃŚ Đ˛Ń\u0081ĐµŃ… ĐĽĐľĐ˝ĐµŃ‚ Ń\u0083Đ´Đ˛ĐľĐ¸Ń‚Ń\u0081ŃŹ.";
			ObjTytul[16]="Đ\u00A0Đ°Đ´Ń\u0083Đ¶Đ˝Ń‹Đą Ń\u0081Đ»ĐµĐ´";
			ObjOpis[16]="ĐžŃ\u0081Ń‚Đ°Đ˛ŃŚŃ‚Đµ Đ·Đ° Ń\u0081ĐľĐ±ĐľĐą ĐżŃ€ĐµĐşŃ€Đ°Ń\u0081Đ˝Ń‹Đą Ń€Đ°Đ´Ń\u0083Đ¶Đ˝Ń‹Đą Ń\u0081Đ»ĐµĐ´! Đ—Đ´ĐľŃ€ĐľĐ˛Đľ! (Đ”Đ»ŃŹ ĐľĐ´Đ˝ĐľŃ€Đ°Đ·ĐľĐ˛ĐľĐłĐľ ĐżŃ€Đ¸ĐĽĐµĐ˝ĐµĐ˝Đ¸ŃŹ)";
			ObjTytul[17]="ĐźĐľĐ˝Ń‡Đ¸ĐşĐľĐ˛Ń‹Đą Ń\u0081Đ»ĐµĐ´";
			ObjOpis[17]="ĐžŃ\u0081Ń‚Đ°Đ˛ŃŚŃ‚Đµ Đ·Đ° Ń\u0081ĐľĐ±ĐľĐą Ń\u0081Đ»Đ°Đ´ĐşĐ¸Đą ĐżĐľĐ˝Ń‡Đ¸ĐşĐľĐ˛Ń‹Đą Ń\u0081Đ»ĐµĐ´! ĐťŃŹĐĽ-Đ˝ŃŹĐĽ! (Đ”Đ»ŃŹ ĐľĐ´Đ˝ĐľŃ€Đ°Đ·ĐľĐ˛ĐľĐłĐľ ĐżŃ€Đ¸ĐĽĐµĐ˝ĐµĐ˝Đ¸ŃŹ)";
			ObjTytul[18]="Đ”ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝Ń‹Đµ Đ±ĐľĐµĐżŃ€Đ¸ĐżĐ°Ń\u0081Ń‹";
			ObjOpis[18]="Đ”ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝Ń‹Đµ Đ±ĐľĐµĐżŃ€Đ¸ĐżĐ°Ń\u0081Ń‹ Đ´Đ»ŃŹ Đ˛Đ°Ń\u0088ĐµĐłĐľ ĐťĐ›Đž-ĐľŃ€Ń\u0083Đ¶Đ¸ŃŹ (Đ˝ĐµĐľĐ±Ń…ĐľĐ´Đ¸ĐĽ Đ°ĐżĐłŃ€ĐµĐąĐ´ ĐťĐ›Đž). Đ”Đ»ŃŹ ĐľĐ´Đ˝ĐľŃ€Đ°Đ·ĐľĐ˛ĐľĐłĐľ ĐżŃ€Đ¸ĐĽĐµĐ˝ĐµĐ˝Đ¸ŃŹ.";
			ObjTytul[19]="Đ”ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝Đľ Ń‚ĐľĐżĐ»Đ¸Đ˛Đľ";
			ObjOpis[19]="Đ’Ń‹ ĐĽĐľĐ¶ĐµŃ‚Đµ Đ¸Ń\u0081ĐżĐľĐ»ŃŚĐ·ĐľĐ˛Đ°Ń‚ŃŚ ĐµĐłĐľ Đ˛ Ń\u0081Đ˛ĐľĐµĐĽ Ń€Đ°ĐşĐµŃ‚Đ˝ĐľĐĽ Ń€Đ°Đ˝Ń†Đµ. Đ‘Đ»Đ°ĐłĐľĐ´Đ°Ń€ŃŹ Đ´ĐľĐżĐľĐ»Đ˝Đ¸Ń‚ĐµĐ»ŃŚĐ˝ĐľĐĽŃ\u0083 Ń‚ĐľĐżĐ»Đ¸Đ˛Ń\u0083 Đ˛Đ°ĐĽ Đ˝Đµ ĐżŃ€Đ¸Đ´ĐµŃ‚Ń\u0081ŃŹ ĐĽĐ˝ĐľĐłĐľ Ń…ĐľĐ´Đ¸Ń‚ŃŚ! Đ”Đ»ŃŹ ĐľĐ´Đ˝ĐľŃ€Đ°Đ·ĐľĐ˛ĐľĐłĐľ ĐżŃ€Đ¸ĐĽĐµĐ˝ĐµĐ˝Đ¸ŃŹ. (Đ˝ĐµĐľĐ±Ń…ĐľĐ´Đ¸ĐĽ Đ°ĐżĐłŃ€ĐµĐąĐ´ Đ\u00A0ĐµĐ°ĐşŃ‚Đ¸Đ˛Đ˝Ń‹Đą Ń€Đ°Đ˝ĐµŃ†).";
			ObjTytul[21]="Đ”ĐµĐ˝ĐµĐ¶Đ˝Ń‹Đą ĐĽĐ°ĐłĐ˝Đ¸Ń‚";
			ObjOpis[21]="Đ›ĐµĐłĐşĐľ ĐżŃ€Đ¸Ń‚ŃŹĐłĐ¸Đ˛Đ°ĐµŃ‚ Đ˛Ń\u0081Đµ Đ˝Đ°Ń…ĐľĐ´ŃŹŃ‰Đ¸ĐµŃ\u0081ŃŹ Ń€ŃŹĐ´ĐľĐĽ ĐĽĐľĐ˝ĐµŃ‚Ń‹.";
			ObjTytul[22]="Đ\u00A0Đ°ĐşĐµŃ‚Đ°";
			ObjOpis[22]="Đ\u00ADŃ‚Đľ Ń\u0081Ń\u0083ĐĽĐ°Ń\u0081Ń\u0088ĐµĐ´Ń\u0088Đ°ŃŹ ĐłĐľĐ˝ĐşĐ°. Đ˘ĐľĐ»ŃŚĐşĐľ Ń‚Ń‹ Đ¸ ŃŹ!";
			ObjTytul[23]="ĐˇŃ\u0083ĐżĐµŃ€Ń€Đ°ĐşĐµŃ‚Đ°";
			ObjOpis[23]="Đ•Ń‰Đµ ĐşŃ€Ń\u0083Ń‡Đµ Ń\u0081 Ń\u0083Ń\u0081Ń‚Đ°Đ˝ĐľĐ˛Đ»ĐµĐ˝Đ˝Ń‹ĐĽ Đ´ĐµĐ˝ĐµĐ¶Đ˝Ń‹ĐĽ ĐĽĐ°ĐłĐ˝Đ¸Ń‚ĐľĐĽ!";
			ObjTytul[24]="Đ—ĐµĐ»ĐµĐ˝Ń‹Đą ŃŤĐ»Đ¸ĐşŃ\u0081Đ¸Ń€";
			ObjOpis[24]="ĐˇŃ‚Đ°Đ˝ŃŚŃ‚Đµ Ń\u0081Đ°ĐĽŃ‹ĐĽ Ń\u0081Đ¸Đ»ŃŚĐ˝Ń‹ĐĽ Ń‡ĐµĐ»ĐľĐ˛ĐµĐşĐľĐĽ Đ˝Đ° Đ—ĐµĐĽĐ»Đµ Đ¸ Đ·Đ° ĐµĐµ ĐżŃ€ĐµĐ´ĐµĐ»Đ°ĐĽĐ¸... Đ˛ĐľŃ‚ Ń‚Đ°Đş!";
			ObjTytul[25]="Đ—ĐľĐ»ĐľŃ‚ĐľĐą ŃŤĐ»Đ¸ĐşŃ\u0081Đ¸Ń€";
			ObjOpis[25]="ĐˇŃ‚Đ°Đ˝ŃŚŃ‚Đµ Ń\u0081Đ°ĐĽŃ‹ĐĽ Ń\u0081Đ¸Đ»ŃŚĐ˝Ń‹ĐĽ Ń‡ĐµĐ»ĐľĐ˛ĐµĐşĐľĐĽ, ĐżŃ€Đ¸Ń‚ŃŹĐłĐ¸Đ˛Đ°ŃŽŃ‰Đ¸ĐĽ ĐĽĐľĐ˝ĐµŃ‚Ń‹!";
			ObjTytul[26]="ĐťĐ›Đž";
			ObjOpis[26]="Đ’ĐµŃ€Đ¸Ń‚Đµ Đ˛ ĐťĐ›Đž? Đ\u0098Ń\u0081Ń‚Đ¸Đ˝Đ° ĐłĐ´Đµ-Ń‚Đľ Ń€ŃŹĐ´ĐľĐĽ... (Đ”Đ»ŃŹ Ń€Đ°Đ·Đ±Đ»ĐľĐşĐ¸Ń€ĐľĐ˛Đ°Đ˝Đ¸ŃŹ ŃŤŃ‚ĐľĐą ĐľĐżŃ†Đ¸Đ¸ Ń\u0081Đ»ĐµĐ´Ń\u0083ĐµŃ‚ Đ˛Ń‹ĐżĐľĐ»Đ˝Đ¸Ń‚ŃŚ ĐĽĐ¸Ń\u0081Ń\u0081Đ¸Đ¸)";
			ObjTytul[27]="Đ\u00A0ĐµĐ°ĐşŃ‚Đ¸Đ˛Đ˝Ń‹Đą Ń€Đ°Đ˝ĐµŃ†";
			ObjOpis[27]="Đ’Ń‹ ĐşĐľĐłĐ´Đ°-Đ˝Đ¸Đ±Ń\u0083Đ´ŃŚ Đ´Ń\u0083ĐĽĐ°Đ»Đ¸, ĐşĐ°Đş ŃŤŃ‚Đľ â€“ ĐżĐµŃ€ĐµĐ´Đ˛Đ¸ĐłĐ°Ń‚ŃŚŃ\u0081ŃŹ ĐżĐľ Đ˛ĐľĐ·Đ´Ń\u0083Ń…Ń\u0083? ĐˇĐµĐąŃ‡Đ°Ń\u0081 ŃŤŃ‚Đľ ĐĽĐľĐ¶Đ˝Đľ ĐżŃ€ĐľĐ˛ĐµŃ€Đ¸Ń‚ŃŚ! (Đ”Đ»ŃŹ Ń€Đ°Đ·Đ±Đ»ĐľĐşĐ¸Ń€ĐľĐ˛Đ°Đ˝Đ¸ŃŹ ŃŤŃ‚ĐľĐą ĐľĐżŃ†Đ¸Đ¸ Ń\u0081Đ»ĐµĐ´Ń\u0083ĐµŃ‚ Đ˛Ń‹ĐżĐľĐ»Đ˝Đ¸Ń‚ŃŚ ĐĽĐ¸Ń\u0081Ń\u0081Đ¸Đ¸)";
			}
		
		
		//CHINESE = 3
		if (id == 3) {///CHINESE
			
			ObjTytul[1]="帅";
			ObjOpis[1]="帅";
			ObjTytul[2]="帅";
			ObjOpis[2]="帅";
			ObjTytul[3]="帅";
			ObjOpis[3]="帅";
			ObjTytul[4]="帅";
			ObjOpis[4]="帅";
			ObjTytul[5]="帅";
			ObjOpis[5]="帅";
			ObjTytul[6]="帅";
			ObjOpis[6]="帅";
			ObjTytul[7]="帅";
			ObjOpis[7]="帅";
			ObjTytul[8]="帅";
			ObjOpis[8]="帅";
			ObjTytul[9]="帅";
			ObjOpis[9]="帅";
			ObjTytul[10]="帅";
			ObjOpis[10]="帅";
			ObjTytul[11]="帅";
			ObjOpis[11]="帅";
			ObjTytul[12]="帅";
			ObjOpis[12]="帅";
			ObjTytul[13]="帅";
			ObjOpis[13]="帅";
			ObjTytul[14]="帅";
			ObjOpis[14]="帅";
			ObjTytul[15]="帅";
			ObjOpis[15]="帅";
			ObjTytul[16]="帅";
			ObjOpis[16]="帅";
			ObjTytul[17]="帅";
			ObjOpis[17]="帅";
			ObjTytul[18]="帅";
			ObjOpis[18]="帅";
			ObjTytul[19]="帅";
			ObjOpis[19]="帅";
			ObjTytul[21]="帅";
			ObjOpis[21]="帅";
			ObjTytul[22]="帅";
			ObjOpis[22]="帅";
			ObjTytul[23]="帅";
			ObjOpis[23]="帅";
			ObjTytul[24]="帅";
			ObjOpis[24]="帅";
			ObjTytul[25]="帅";
			ObjOpis[25]="帅";
			ObjTytul[26]="帅";
			ObjOpis[26]="帅";
			ObjTytul[27]="帅";
			ObjOpis[27]="帅";
		}
		
		
		//POLISH 4
		if (id == 4) {///POLISH
			
			ObjTytul[1]="Klasyczny";
			ObjOpis[1]="Klasyczny ubiĂłr z mnĂłstwem ukrytych kieszonek przydatnych do kamuflowania Ĺ‚upĂłw.";
			ObjTytul[2]="Afro";
			ObjOpis[2]="WyraĹş siebie! PokaĹĽ swojÄ… zakrÄ™conÄ…, zwariowanÄ… osobowoĹ›Ä‡.";
			ObjTytul[3]="Punk";
			ObjOpis[3]="CĂłĹĽ za poĹ‚Ä…czenie koloru i ksztaĹ‚tu! ĹšciÄ…gnij spojrzenia wszystkich na siebie. Tak... jesteĹ› gotowy na najlepszÄ… imprezÄ™ w mieĹ›cie.";
			ObjTytul[4]="KrĂłliczek";
			ObjOpis[4]="Uszka sÄ… najsĹ‚odszymi dodatkami w tym roku! Czy masz je juĹĽ w swojej kolekcji?";
			ObjTytul[5]="Kocie uszka";
			ObjOpis[5]="Miauuu! SĹ‚odkie i puszyste uszka inspirowane kociakami. PrzysiÄ™gam, nikt Ci siÄ™ nie oprze!";
			ObjTytul[6]="Stylowo";
			ObjOpis[6]="O rety... czy to naprawdÄ™... to chyba najbardziej hipsterski kapelusz! LOVE";
			ObjTytul[7]="Pirat";
			ObjOpis[7]="Chcesz byÄ‡ wĹ‚adcÄ… mĂłrz i oceanĂłw? Dobrze. PamiÄ™taj tylko, ĹĽe ten strĂłj moĹĽe nie byÄ‡ najlepszÄ… opcjÄ… na spotkania biznesowe! (Ĺ»eby odblokowaÄ‡ ten asortyment musisz zakoĹ„czyÄ‡ wymaganÄ… iloĹ›Ä‡ misji)";
			ObjTytul[8]="Krokodyl";
			ObjOpis[8]="Ten strĂłj sprawi, ĹĽe staniesz siÄ™ najbardziej ekscentrycznÄ… osobistoĹ›ciÄ… w mieĹ›cie!!! Brzmi caĹ‚kiem nieĹşle, czyĹĽ nie? (Ĺ»eby odblokowaÄ‡ ten asortyment musisz zakoĹ„czyÄ‡ wymaganÄ… iloĹ›Ä‡ misji)";
			ObjTytul[9]="Meksykanin";
			ObjOpis[9]="Autentyczne sombrero prosto z rozpalonego sĹ‚oĹ„cem Meksyku. Sprzedawane z shotem Tequili! (Ĺ»eby odblokowaÄ‡ ten asortyment musisz zakoĹ„czyÄ‡ wymaganÄ… iloĹ›Ä‡ misji)";
			ObjTytul[10]="KoĹ„ska gĹ‚owa";
			ObjOpis[10]="Po prostu jÄ… kup. Wiesz, ĹĽe tego chcesz! Aaaa jest jeszcze jedna rzecz... maska jest Ĺ›wietna, jeĹ›li chcesz wyĹĽebraÄ‡ parÄ™ kostek cukru. ChodzÄ… sĹ‚uchy, ĹĽe nadaje siÄ™ teĹĽ do zbierania suchego chleba! (Ĺ»eby odblokowaÄ‡ ten asortyment musisz zakoĹ„czyÄ‡ wymaganÄ… iloĹ›Ä‡ misji)";
			ObjTytul[11]="Zapasowe ĹĽycie";
			ObjOpis[11]="PrzecieĹĽ kaĹĽdy ma prawo raz siÄ™ pomyliÄ‡.";
			ObjTytul[12]="Zapasowe ĹĽycie";
			ObjOpis[12]="Trzy sÄ… lepsze niĹĽ jedno. KaĹĽde dziecko to wie!";
			ObjTytul[13]="Zapasowe ĹĽycie";
			ObjOpis[13]="5 dodatkowych ĹĽyÄ‡ zamieni twojÄ… rozgrywkÄ™ w niekoĹ„czÄ…cy siÄ™ maraton!";
			ObjTytul[14]="Kosmiczny start";
			ObjOpis[14]="ZdobÄ…dĹş przewagÄ™ na starcie! (Do wykorzystania podczas jednej gry)";
			ObjTytul[15]="Podwajacz monet";
			ObjOpis[15]="Liczba zdobytych w grze monet zostanie podwojona. Do wykorzystania podczas jednej gry";
			ObjTytul[16]="TÄ™czowa wstÄ™ga";
			ObjOpis[16]="TÄ™czowy szlak zostawiony za TobÄ…! Super! (Do wykorzystania podczas jednej gry)";
			ObjTytul[17]="SĹ‚odkie marzenie";
			ObjOpis[17]="Droga ktĂłrÄ… przejdziesz bÄ™dzie usĹ‚ana pÄ…czkami. KtĂłĹĽ nie lubi tych lukrowanych sĹ‚odkoĹ›ci? Om nom nom! (Do wykorzystania podczas jednej gry)";
			ObjTytul[18]="Zapas amunicji";
			ObjOpis[18]="Dodatkowa amunicja do UFO oznacza tylko jedno... Mega demolkÄ™!!! (Ĺ»eby kupiÄ‡ amunicjÄ™, musisz posiadaÄ‡ UFO. Do wykorzystania podczas jednej gry.)";
			ObjTytul[19]="Zapasowe paliwo";
			ObjOpis[19]="Nie masz ochoty na chodzenie? Nie szkodzi! Teraz moĹĽesz dokupiÄ‡ do swojego jetpacka dodatkowe paliwo i cieszyÄ‡ siÄ™ lataniem o wiele dĹ‚uĹĽej! (Do wykorzystania podczas jednej gry. Ĺ»eby kupiÄ‡ musisz posiadaÄ‡ Jetpack)";
			ObjTytul[21]="Magnes";
			ObjOpis[21]="Z Ĺ‚atwoĹ›ciÄ… przyciÄ…gnie wszystkie monety wokĂłĹ‚ Ciebie.";
			ObjTytul[22]="Rakieta";
			ObjOpis[22]="Kosmiczna podrĂłĹĽ rakietÄ… jest teraz w Twoim zasiÄ™gu!";
			ObjTytul[23]="Super rakieta";
			ObjOpis[23]="Kosmiczna podrĂłĹĽ nigdy wczeĹ›niej nie byĹ‚a tak Ĺ›wietnym ĹşrĂłdĹ‚em pieniÄ™dzy. Z magnesowym poszyciem to prostsze niĹĽ myĹ›lisz!";
			ObjTytul[24]="Zielony eliksir";
			ObjOpis[24]="ZostaĹ„ wszechpotÄ™ĹĽnÄ… istotÄ…...od tak!";
			ObjTytul[25]="ZĹ‚oty eliksir";
			ObjOpis[25]="ZostaĹ„ wszechpotÄ™ĹĽnÄ… istotÄ…, a dodatkowo przyciÄ…gaj wszystkie monety wokĂłĹ‚ siebie!";
			ObjTytul[26]="UFO";
			ObjOpis[26]="Wierzysz w UFO? Prawda kryje siÄ™ tu!... (Ĺ»eby odblokowaÄ‡ ten asortyment musisz zakoĹ„czyÄ‡ wymaganÄ… iloĹ›Ä‡ misji)";
			ObjTytul[27]="Jetpack";
			ObjOpis[27]="Chcesz poczuÄ‡ powiew wiatru na twarzy? Teraz masz szansÄ™! (Ĺ»eby odblokowaÄ‡ ten asortyment musisz zakoĹ„czyÄ‡ wymaganÄ… iloĹ›Ä‡ misji)";
		}
	}
	

	// Update is called once per frame
	public virtual void  Update (){

		// Obsluga runs first so that tab switches and step flags have already changed PlayerId and
		// PlaIdW before the coroutines compare them this frame.
		Obsluga();
		
		// All four coroutines are started every frame, and each returns at once unless its own tab
		// and PlayerId != PlaIdW hold. During a wrap, the running instance sets PlaIdW to PlayerId
		// before it yields. The instances started on later frames then see the two equal and do
		// nothing until the wrap finishes.
		StartCoroutine(Player());
		StartCoroutine(UpgradesF());
		StartCoroutine(PowerupsF());
		StartCoroutine(BankF());
		
		// StartCoroutine runs each coroutine up to its first yield before returning, so by this
		// point all of them have already read Odswiez. Clearing it here makes the refresh last one
		// frame.
		if(Odswiez)
		{
			Odswiez=false;
		}

	}
	
	/// <summary>
	/// Handles tab switches, then the info, Select, Kup, Wprzod and WTyl flags, in that order.
	/// </summary>
	public virtual void  Obsluga (){
		
		// Runs on a tab change or during a refresh. A refresh re-applies the current tab, which
		// resets PlayerId to the remembered item and PlaIdW to 100, so the item is redrawn.
		if ((PodstrId != WybrId || Odswiez)) {
				
				if ((PodstrId == 1)) {
					// A description panel that is still open is slid away before the new tab's
					// content appears.
					if (OpisObj.activeSelf) {
						StartCoroutine(ZamykOpis());
					}
					
					infoBtn.SetActive(true);
					TloCena.SetActive(true);
					
					btnRight.transform.locPosY(2.192839f);
					btnLight.transform.locPosY(2.192839f);
					
					// Restores the item last viewed on this tab. Setting PlaIdW to 100 makes it
					// differ from any tab-1 id, so Player redraws that item this same frame.
					PlayerId = LastIdWybrany1;
					PlaIdW = 100;
					
					// Exactly one strip stays active. Only the tab-1 strip, PlayerKont, is enabled
					// here.
					PlayerKont.SetActive(true);
					PowerUps.SetActive(false);
					Upgrades.SetActive(false);
					BankIos.SetActive(false);
					BankAndroid.SetActive(false);
					
					
					WybrId = 1;
					
					Tlo2.color = ColorNiez;
					Tlo3.color = ColorNiez;
					Tlo4.color = ColorNiez;
					
					
					// Slides the tab marker to the tab-1 position.
					iTween.MoveTo (Prostokat, iTween.Hash ("x", -0.3171988f, "time", 0.2f, "islocal", true, "easetype", "easeOutQuad"));
					
				} else {
					
					if ((PodstrId == 2)) {
						if (OpisObj.activeSelf) {
							StartCoroutine(ZamykOpis());
						}
						
						btnRight.transform.locPosY(2.192839f);
						btnLight.transform.locPosY(2.192839f);
						
						infoBtn.SetActive(true);
						TloCena.SetActive(true);
						
						// Same pattern for tab 2: restore LastIdWybrany2 and force a redraw
						// through PlaIdW = 100.
						PlayerId = LastIdWybrany2;
						
						PlaIdW = 100;
						
						PlayerKont.SetActive(false);
						PowerUps.SetActive(true);
						Upgrades.SetActive(false);
						BankIos.SetActive(false);
						BankAndroid.SetActive(false);
						
						WybrId = 2;
						
						Tlo1.color = ColorNiez;
						Tlo3.color = ColorNiez;
						Tlo4.color = ColorNiez;
						
						iTween.MoveTo (Prostokat, iTween.Hash ("x", -0.1024563f, "time", 0.2f, "islocal", true, "easetype", "easeOutQuad"));

					} else {
						
						if ((PodstrId == 3)) {
							if (OpisObj.activeSelf) {
								StartCoroutine(ZamykOpis());
							}
							
							btnRight.transform.locPosY(2.192839f);
							btnLight.transform.locPosY(2.192839f);
							
							infoBtn.SetActive(true);
							TloCena.SetActive(true);
							
							// Same pattern for tab 3, using LastIdWybrany3.
							PlayerId = LastIdWybrany3;
							
							PlaIdW = 100;
							
							PlayerKont.SetActive(false);
							PowerUps.SetActive(false);
							Upgrades.SetActive(true);
							BankIos.SetActive(false);
							BankAndroid.SetActive(false);
							
							WybrId = 3;
							
							Tlo2.color = ColorNiez;
							Tlo1.color = ColorNiez;
							Tlo4.color = ColorNiez;
							
							iTween.MoveTo (Prostokat, iTween.Hash ("x", 0.1149854f, "time", 0.2f, "islocal", true, "easetype", "easeOutQuad"));

							
						} else {
							
							if ((PodstrId == 4)) {
								
								if (OpisObj.activeSelf) {
									StartCoroutine(ZamykOpis());
								}
								
								// Tab 4 places btnRight and btnLight lower and hides the price
								// background and info button, which the other tabs show.
								btnRight.transform.locPosY(2.09526f);
								btnLight.transform.locPosY(2.09526f);
								
								TloCena.SetActive(false);
								infoBtn.SetActive(false);
								
								// Clears the lock marker and stars left over from a tabs 1 to 3
								// item, since the bank items do not use them.
								LExpLock.SetActive(false);
								
								Gwiazdki[1].SetActive(false);
								
								Gwiazdki[2].SetActive(false);
								
								Gwiazdki[3].SetActive(false);
								
								Gwiazdki[4].SetActive(false);
								
								
								// PlaIdW is not reset for tab 4. The value left by tabs 1 to 3 is
								// at most 28 or is 100, so it cannot equal 31 or 32, and BankF
								// still redraws.
								PlayerId = LastIdWybrany4;
								
								// OrgS.AndroidWer chooses which bank strip is shown. BankF uses
								// the same flag to choose which strip it moves.
								if (OrgS.AndroidWer == false) {
									
									PlayerKont.SetActive(false);
									PowerUps.SetActive(false);
									Upgrades.SetActive(false);
									BankIos.SetActive(true);
									BankAndroid.SetActive(false);
								} else {
									
									PlayerKont.SetActive(false);
									PowerUps.SetActive(false);
									Upgrades.SetActive(false);
									BankIos.SetActive(false);
									BankAndroid.SetActive(true);
								}
								
								WybrId = 4;
								
								Tlo2.color = ColorNiez;
								Tlo1.color = ColorNiez;
								Tlo3.color = ColorNiez;
								
								iTween.MoveTo (Prostokat, iTween.Hash ("x", 0.3212726f, "time", 0.2f, "islocal", true, "easetype", "easeOutQuad"));

								
							}
						}
					}
				} 
			}
						
			
		// Opens the description panel by placing it at y -1.32, the same y that ZamykOpis slides
		// it back to, and then tweening it up into view over 0.2 s.
		if (info) {
				
				
				info = false;
				
				OpisObj.SetActive (true);
				
				OpisObj.transform.locPosY(-1.32f);
				
				iTween.MoveTo (OpisObj, iTween.Hash ("y", -0.0550997f, "time", 0.2f, "islocal", true, "easetype", "easeOutQuad"));

		}
		
		
		// Selects the shown item without buying it. SelectedGotIt does not check ownership.
		if (Select) {
			
			Select = false;
			
			SelectedGotIt(PlayerId);

		}
		
		
		// All four purchase paths are tried in this order, and each checks its own conditions. The
		// first requires Obj1ExUnLock true. The second and fourth require it false and opposite
		// AndroidWer values. Once one of them succeeds, the item is marked owned and the later
		// paths' guards fail, so a single press buys at most once.
		if (Kup) {
			
			Kup = false;
			
			 Player_GdyMojLewelExpiraneJestOkiMamkaseLubNie( PlayerId );
			 Player_GdyMojLewelExpiranceJestZaMalyImamKaseLubNie( PlayerId );
			 GdyToJestWersjaLite();
			 GdyAndroid_MojLewelExpjestZaMaly_gdy_mam_kase_androidowa_lub_nie(PlayerId);

			
		}
		
		
		// Steps to the next item and stores the raw id for the current tab. The value can leave
		// the tab's range, for example 11 on tab 1. The tab's coroutine wraps PlayerId back, but
		// the stored value stays raw, so returning to that tab goes through the wrap branch again.
		if (Wprzod) {
			
			Wprzod = false;
			
			PlayerId++;
			
			if ((PodstrId == 1)) {
				
				LastIdWybrany1=PlayerId;
				
			} else {
				
				if ((PodstrId == 2)) {
					
					LastIdWybrany2=PlayerId;
					
				} else {
					
					if ((PodstrId == 3)) {
						
						LastIdWybrany3=PlayerId;
						
					} else {
						
						if ((PodstrId == 4)) {
							
							LastIdWybrany4=PlayerId;
							
						}
					}
				}
			}
			
		}
		
		
		// Steps back one item. Stepping below the first id, such as 0 on tab 1, triggers the
		// backward wrap in the tab's coroutine.
		if (WTyl) {
			
			WTyl = false;
			
			PlayerId--;
			
			if ((PodstrId == 1)) {
				
				LastIdWybrany1=PlayerId;
				
			} else {
				
				if ((PodstrId == 2)) {
					
					LastIdWybrany2=PlayerId;
					
				} else {
					
					if ((PodstrId == 3)) {
						
						LastIdWybrany3=PlayerId;
						
					} else {
						
						if ((PodstrId == 4)) {
							
							LastIdWybrany4=PlayerId;
							
						}
					}
				}
			}
			
		}
	}
	
	
	
	/// <summary>
	/// Lays out tab-1 items 1 to 10 on PlyerListfa and wraps at both ends. It only acts while
	/// PodstrId is 1 and PlayerId differs from PlaIdW.
	/// </summary>
	public virtual IEnumerator  Player ()
	{
		if ((PlayerId != PlaIdW && PodstrId == 1)) {
			
			// Backward wrap from item 1. The strip springs right to x 1.536372, jumps to x
			// -17.10761 past item 10, and PlayerId becomes 10.
			if ((PlayerId <= 0)) {
				
				// Setting PlaIdW before the yield makes coroutine instances started on the
				// following frames see PlayerId == PlaIdW and skip, so the wrap is not started
				// twice.
				PlaIdW = PlayerId;
				
				
				iTween.MoveTo (PlyerListfa, iTween.Hash ("x", 1.536372f, "time", 0.2f, "islocal", true, "easetype", "spring"));
				
				yield return new WaitForSeconds(0.2f);
				
				PlyerListfa.transform.locPosX(-17.10761f);
				
				// Execution continues into the if-chain below within the same run, so item 10 is
				// laid out at once, springing from -17.10761 to -15.55523.
				PlayerId = 10;		
				
				
			}
				
				// Every item branch hides all purchase widgets and stars first, records the id in
				// PlaIdW, copies the localized title and description, springs the strip to that
				// item's x over 0.4 s, and lets ObslugaBtnowLebeliCenItd turn the right widgets
				// back on.
				if ((PlayerId == 1)) {
					
					KupLebel.SetActive(false);
					GotIt.SetActive(false);
					UnlockEarly.SetActive(false);
					UnlockErlAndroid.SetActive(false);
					UnlockMision.SetActive(false);
					BtnKupObj.SetActive(false);
					BtnSelectObj.SetActive(false);
					LExpLock.SetActive(false);
					Gwiazdki[1].SetActive(false);
					Gwiazdki[2].SetActive(false);
					Gwiazdki[3].SetActive(false);
					Gwiazdki[4].SetActive(false);
					
					PlaIdW = 1;

					OpisLabel.text= ObjOpis[PlayerId];
					TytulLabel.text= ObjTytul[PlayerId];
					
					iTween.MoveTo(PlyerListfa, iTween.Hash("x", 0.0006904065f, "time", 0.4f, "islocal", true, "easetype", "spring"));
					
					// Must come after the hiding above, because the helper only switches widgets
					// on.
					ObslugaBtnowLebeliCenItd(PlayerId);
					
					
				} else {
					
					if ((PlayerId == 2)) {
						
						KupLebel.SetActive(false);
						GotIt.SetActive(false);
						UnlockEarly.SetActive(false);
						UnlockErlAndroid.SetActive(false);
						UnlockMision.SetActive(false);
						BtnKupObj.SetActive(false);
						BtnSelectObj.SetActive(false);
						LExpLock.SetActive(false);
						Gwiazdki[1].SetActive(false);
						Gwiazdki[2].SetActive(false);
						Gwiazdki[3].SetActive(false);
						Gwiazdki[4].SetActive(false);
						
						PlaIdW = 2;

						OpisLabel.text= ObjOpis[PlayerId];
						TytulLabel.text= ObjTytul[PlayerId];
			
						
						iTween.MoveTo(PlyerListfa, iTween.Hash("x", -1.523303f, "time", 0.4f, "islocal", true, "easetype", "spring"));
						
						ObslugaBtnowLebeliCenItd(PlayerId);
						
					} else {
						
						if ((PlayerId == 3)) {
							
							KupLebel.SetActive(false);
							GotIt.SetActive(false);
							UnlockEarly.SetActive(false);
							UnlockErlAndroid.SetActive(false);
							UnlockMision.SetActive(false);
							BtnKupObj.SetActive(false);
							BtnSelectObj.SetActive(false);
							LExpLock.SetActive(false);
							Gwiazdki[1].SetActive(false);
							Gwiazdki[2].SetActive(false);
							Gwiazdki[3].SetActive(false);
							Gwiazdki[4].SetActive(false);
							
							PlaIdW = 3;

							OpisLabel.text= ObjOpis[PlayerId];
							TytulLabel.text= ObjTytul[PlayerId];

							
							iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -2.977234f, "time", 0.4f, "islocal", true, "easetype", "spring"));
							
							OpisLabel.text= ObjOpis[PlayerId];
							TytulLabel.text= ObjTytul[PlayerId];
							ObslugaBtnowLebeliCenItd(PlayerId);
							
							
						} else {
							
							if ((PlayerId == 4)) {
								
								KupLebel.SetActive(false);
								GotIt.SetActive(false);
								UnlockEarly.SetActive(false);
								UnlockErlAndroid.SetActive(false);
								UnlockMision.SetActive(false);
								BtnKupObj.SetActive(false);
								BtnSelectObj.SetActive(false);
								LExpLock.SetActive(false);
								Gwiazdki[1].SetActive(false);
								Gwiazdki[2].SetActive(false);
								Gwiazdki[3].SetActive(false);
								Gwiazdki[4].SetActive(false);
								
								PlaIdW = 4;
								
								OpisLabel.text= ObjOpis[PlayerId];
								TytulLabel.text= ObjTytul[PlayerId];

								
								iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -4.858008f, "time", 0.4f, "islocal", true, "easetype", "spring"));
								
								OpisLabel.text= ObjOpis[PlayerId];
								TytulLabel.text= ObjTytul[PlayerId];
								ObslugaBtnowLebeliCenItd(PlayerId);
								
								
							} else {
								
								if ((PlayerId == 5)) {
									
									KupLebel.SetActive(false);
									GotIt.SetActive(false);
									UnlockEarly.SetActive(false);
									UnlockErlAndroid.SetActive(false);
									UnlockMision.SetActive(false);
									BtnKupObj.SetActive(false);
									BtnSelectObj.SetActive(false);
									LExpLock.SetActive(false);
									Gwiazdki[1].SetActive(false);
									Gwiazdki[2].SetActive(false);
									Gwiazdki[3].SetActive(false);
									Gwiazdki[4].SetActive(false);
									
									PlaIdW = 5;
									

									OpisLabel.text= ObjOpis[PlayerId];
									TytulLabel.text= ObjTytul[PlayerId];
									
									iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -7.007676f, "time", 0.4f, "islocal", true, "easetype", "spring"));
									
									ObslugaBtnowLebeliCenItd(PlayerId);
									
									
								} else {
									
									if ((PlayerId == 6)) {
										
										KupLebel.SetActive(false);
										GotIt.SetActive(false);
										UnlockEarly.SetActive(false);
										UnlockErlAndroid.SetActive(false);
										UnlockMision.SetActive(false);
										BtnKupObj.SetActive(false);
										BtnSelectObj.SetActive(false);
										LExpLock.SetActive(false);
										Gwiazdki[1].SetActive(false);
										Gwiazdki[2].SetActive(false);
										Gwiazdki[3].SetActive(false);
										Gwiazdki[4].SetActive(false);
										
										PlaIdW = 6;
										

										OpisLabel.text= ObjOpis[PlayerId];
										TytulLabel.text= ObjTytul[PlayerId];
										
										iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -9.196477f, "time", 0.4f, "islocal", true, "easetype", "spring"));
										
										ObslugaBtnowLebeliCenItd(PlayerId);
										
									} else {
										
										if ((PlayerId == 7)) {
											
											KupLebel.SetActive(false);
											GotIt.SetActive(false);
											UnlockEarly.SetActive(false);
											UnlockErlAndroid.SetActive(false);
											UnlockMision.SetActive(false);
											BtnKupObj.SetActive(false);
											BtnSelectObj.SetActive(false);
											LExpLock.SetActive(false);
											Gwiazdki[1].SetActive(false);
											Gwiazdki[2].SetActive(false);
											Gwiazdki[3].SetActive(false);
											Gwiazdki[4].SetActive(false);
											
											PlaIdW = 7;
											

											OpisLabel.text= ObjOpis[PlayerId];
											TytulLabel.text= ObjTytul[PlayerId];
											
											iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -11.49518f, "time", 0.4f, "islocal", true, "easetype", "spring"));
											
											ObslugaBtnowLebeliCenItd(PlayerId);
											
										} else {
											
											if ((PlayerId == 8)) {
												
												KupLebel.SetActive(false);
												GotIt.SetActive(false);
												UnlockEarly.SetActive(false);
												UnlockErlAndroid.SetActive(false);
												UnlockMision.SetActive(false);
												BtnKupObj.SetActive(false);
												BtnSelectObj.SetActive(false);
												LExpLock.SetActive(false);
												Gwiazdki[1].SetActive(false);
												Gwiazdki[2].SetActive(false);
												Gwiazdki[3].SetActive(false);
												Gwiazdki[4].SetActive(false);
												
												PlaIdW = 8;
												

												OpisLabel.text= ObjOpis[PlayerId];
												TytulLabel.text= ObjTytul[PlayerId];
												
												iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -12.83858f, "time", 0.4f, "islocal", true, "easetype", "spring"));
												
												ObslugaBtnowLebeliCenItd(PlayerId);
												
											} else {
												
												if ((PlayerId == 9)) {
													
													KupLebel.SetActive(false);
													GotIt.SetActive(false);
													UnlockEarly.SetActive(false);
													UnlockErlAndroid.SetActive(false);
													UnlockMision.SetActive(false);
													BtnKupObj.SetActive(false);
													BtnSelectObj.SetActive(false);
													LExpLock.SetActive(false);
													Gwiazdki[1].SetActive(false);
													Gwiazdki[2].SetActive(false);
													Gwiazdki[3].SetActive(false);
													Gwiazdki[4].SetActive(false);
													
													PlaIdW = 9;
													

													OpisLabel.text= ObjOpis[PlayerId];
													TytulLabel.text= ObjTytul[PlayerId];
													
													iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -14.09242f, "time", 0.4f, "islocal", true, "easetype", "spring"));
													
													ObslugaBtnowLebeliCenItd(PlayerId);
													
												} else {
													
													if ((PlayerId == 10)) {
														
														KupLebel.SetActive(false);
														GotIt.SetActive(false);
														UnlockEarly.SetActive(false);
														UnlockErlAndroid.SetActive(false);
														UnlockMision.SetActive(false);
														BtnKupObj.SetActive(false);
														BtnSelectObj.SetActive(false);
														LExpLock.SetActive(false);
														Gwiazdki[1].SetActive(false);
														Gwiazdki[2].SetActive(false);
														Gwiazdki[3].SetActive(false);
														Gwiazdki[4].SetActive(false);
														
														PlaIdW = 10;
														

														OpisLabel.text= ObjOpis[PlayerId];
														TytulLabel.text= ObjTytul[PlayerId];
														
														iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -15.55523f, "time", 0.4f, "islocal", true, "easetype", "spring"));
														
														ObslugaBtnowLebeliCenItd(PlayerId);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				
				// Forward wrap past item 10. The strip springs left to -17.10761, jumps to
				// 1.093217 on the right, and PlayerId becomes 1. The if-chain has already been
				// passed, so item 1 is laid out on the next frame, when PlayerId 1 differs from
				// PlaIdW 11.
				if ((PlayerId >= 11)) {
					
					PlaIdW = PlayerId;
					
					iTween.MoveTo (PlyerListfa, iTween.Hash ("x", -17.10761f, "time", 0.2f, "islocal", true, "easetype", "spring"));
					
					yield return new WaitForSeconds(0.23f);
					
					PlyerListfa.transform.locPosX(1.093217f);

					
					PlayerId = 1;
				}
		}
	}
	
	
	/// <summary>
	/// Tab-2 version of Player for items 11 to 19 on the PowerUps strip. It also handles a refresh
	/// frame.
	/// </summary>
	public virtual IEnumerator PowerupsF()
	{
		// The refresh part of this test does not depend on the tab. On a refresh frame the helper
		// below runs for whatever PlayerId is current, and the helper itself ignores tab 4.
		if ( (PlayerId != PlaIdW && PodstrId == 2) || Odswiez) {
			
			// On a refresh only the widgets are rebuilt. The helper is called without hiding
			// anything first, and every layout branch below requires !Odswiez. Because Obsluga
			// also set PlaIdW to 100, the full redraw happens on the next frame.
			if(Odswiez)
			{
				ObslugaBtnowLebeliCenItd(PlayerId);
			}


			// Backward wrap: an id of 10 or less jumps the strip to -15.21483 and continues with
			// item 19 in this same run.
			if (PlayerId <= 10 && !Odswiez) {
				
				PlaIdW = PlayerId;
				
				
				iTween.MoveTo (PowerUps, iTween.Hash ("x", 1.536372f, "time", 0.2f, "islocal", true, "easetype", "spring"));
				
				yield return new WaitForSeconds(0.2f);
				
				PowerUps.transform.locPosX(-15.21483f);
				
				PlayerId = 19;		
				
				
			}
				
				// Each branch matches the tab-1 pattern with the PowerUps strip offsets. Odswiez
				// must be false, so a refresh never moves the strip.
				if ((PlayerId == 11) && !Odswiez) {
					
					KupLebel.SetActive(false);
					GotIt.SetActive(false);
					UnlockEarly.SetActive(false);
					UnlockErlAndroid.SetActive(false);
					UnlockMision.SetActive(false);
					BtnKupObj.SetActive(false);
					BtnSelectObj.SetActive(false);
					LExpLock.SetActive(false);
					Gwiazdki[1].SetActive(false);
					Gwiazdki[2].SetActive(false);
					Gwiazdki[3].SetActive(false);
					Gwiazdki[4].SetActive(false);
					
					PlaIdW = 11;

					OpisLabel.text= ObjOpis[PlayerId];
					TytulLabel.text= ObjTytul[PlayerId];
		
					
					iTween.MoveTo(PowerUps, iTween.Hash("x", 0.0006904065f, "time", 0.4f, "islocal", true, "easetype", "spring"));
					
					
					ObslugaBtnowLebeliCenItd(PlayerId);
					
					
				} else {
					
					if ((PlayerId == 12) && !Odswiez) {
						
						KupLebel.SetActive(false);
						GotIt.SetActive(false);
						UnlockEarly.SetActive(false);
						UnlockErlAndroid.SetActive(false);
						UnlockMision.SetActive(false);
						BtnKupObj.SetActive(false);
						BtnSelectObj.SetActive(false);
						LExpLock.SetActive(false);
						Gwiazdki[1].SetActive(false);
						Gwiazdki[2].SetActive(false);
						Gwiazdki[3].SetActive(false);
						Gwiazdki[4].SetActive(false);
						
						PlaIdW = 12;

						OpisLabel.text= ObjOpis[PlayerId];
						TytulLabel.text= ObjTytul[PlayerId];
						
						iTween.MoveTo(PowerUps, iTween.Hash("x", -1.523303f, "time", 0.4f, "islocal", true, "easetype", "spring"));
						
						
						ObslugaBtnowLebeliCenItd(PlayerId);
						
					} else {
						
						if ((PlayerId == 13) && !Odswiez) {
							
							KupLebel.SetActive(false);
							GotIt.SetActive(false);
							UnlockEarly.SetActive(false);
							UnlockErlAndroid.SetActive(false);
							UnlockMision.SetActive(false);
							BtnKupObj.SetActive(false);
							BtnSelectObj.SetActive(false);
							LExpLock.SetActive(false);
							Gwiazdki[1].SetActive(false);
							Gwiazdki[2].SetActive(false);
							Gwiazdki[3].SetActive(false);
							Gwiazdki[4].SetActive(false);
							
							PlaIdW = 13;

							OpisLabel.text= ObjOpis[PlayerId];
							TytulLabel.text= ObjTytul[PlayerId];

							
							iTween.MoveTo (PowerUps, iTween.Hash ("x", -2.977234f, "time", 0.4f, "islocal", true, "easetype", "spring"));
							
							OpisLabel.text= ObjOpis[PlayerId];
							TytulLabel.text= ObjTytul[PlayerId];
							ObslugaBtnowLebeliCenItd(PlayerId);
							
							
						} else {
							
							if ((PlayerId == 14) && !Odswiez) {
								
								KupLebel.SetActive(false);
								GotIt.SetActive(false);
								UnlockEarly.SetActive(false);
								UnlockErlAndroid.SetActive(false);
								UnlockMision.SetActive(false);
								BtnKupObj.SetActive(false);
								BtnSelectObj.SetActive(false);
								LExpLock.SetActive(false);
								Gwiazdki[1].SetActive(false);
								Gwiazdki[2].SetActive(false);
								Gwiazdki[3].SetActive(false);
								Gwiazdki[4].SetActive(false);
								
								PlaIdW = 14;

								OpisLabel.text= ObjOpis[PlayerId];
								TytulLabel.text= ObjTytul[PlayerId];

								
								iTween.MoveTo (PowerUps, iTween.Hash ("x", -4.858008f, "time", 0.4f, "islocal", true, "easetype", "spring"));
								
								OpisLabel.text= ObjOpis[PlayerId];
								TytulLabel.text= ObjTytul[PlayerId];
								ObslugaBtnowLebeliCenItd(PlayerId);
								
								
							} else {
								
								if ((PlayerId == 15) && !Odswiez) {
									
									KupLebel.SetActive(false);
									GotIt.SetActive(false);
									UnlockEarly.SetActive(false);
									UnlockErlAndroid.SetActive(false);
									UnlockMision.SetActive(false);
									BtnKupObj.SetActive(false);
									BtnSelectObj.SetActive(false);
									LExpLock.SetActive(false);
									Gwiazdki[1].SetActive(false);
									Gwiazdki[2].SetActive(false);
									Gwiazdki[3].SetActive(false);
									Gwiazdki[4].SetActive(false);
									
									PlaIdW = 15;
									

									OpisLabel.text= ObjOpis[PlayerId];
									TytulLabel.text= ObjTytul[PlayerId];
									
									iTween.MoveTo (PowerUps, iTween.Hash ("x", -7.007676f, "time", 0.4f, "islocal", true, "easetype", "spring"));
									
									ObslugaBtnowLebeliCenItd(PlayerId);
									
									
								} else {
									
									if ((PlayerId == 16) && !Odswiez) {
										
										KupLebel.SetActive(false);
										GotIt.SetActive(false);
										UnlockEarly.SetActive(false);
										UnlockErlAndroid.SetActive(false);
										UnlockMision.SetActive(false);
										BtnKupObj.SetActive(false);
										BtnSelectObj.SetActive(false);
										LExpLock.SetActive(false);
										Gwiazdki[1].SetActive(false);
										Gwiazdki[2].SetActive(false);
										Gwiazdki[3].SetActive(false);
										Gwiazdki[4].SetActive(false);
										
										PlaIdW = 16;
										

										OpisLabel.text= ObjOpis[PlayerId];
										TytulLabel.text= ObjTytul[PlayerId];
										
										iTween.MoveTo (PowerUps, iTween.Hash ("x", -8.870863f, "time", 0.4f, "islocal", true, "easetype", "spring"));
										
										ObslugaBtnowLebeliCenItd(PlayerId);
										
										
									} else {
										
										if ((PlayerId == 17) && !Odswiez) {
											
											KupLebel.SetActive(false);
											GotIt.SetActive(false);
											UnlockEarly.SetActive(false);
											UnlockErlAndroid.SetActive(false);
											UnlockMision.SetActive(false);
											BtnKupObj.SetActive(false);
											BtnSelectObj.SetActive(false);
											LExpLock.SetActive(false);
											Gwiazdki[1].SetActive(false);
											Gwiazdki[2].SetActive(false);
											Gwiazdki[3].SetActive(false);
											Gwiazdki[4].SetActive(false);
											
											PlaIdW = 17;
											

											OpisLabel.text= ObjOpis[PlayerId];
											TytulLabel.text= ObjTytul[PlayerId];
											
											iTween.MoveTo (PowerUps, iTween.Hash ("x", -10.39308f, "time", 0.4f, "islocal", true, "easetype", "spring"));
											
											ObslugaBtnowLebeliCenItd(PlayerId);
											
										} else {
											
											if ((PlayerId == 18) && !Odswiez) {
												
												KupLebel.SetActive(false);
												GotIt.SetActive(false);
												UnlockEarly.SetActive(false);
												UnlockErlAndroid.SetActive(false);
												UnlockMision.SetActive(false);
												BtnKupObj.SetActive(false);
												BtnSelectObj.SetActive(false);
												LExpLock.SetActive(false);
												Gwiazdki[1].SetActive(false);
												Gwiazdki[2].SetActive(false);
												Gwiazdki[3].SetActive(false);
												Gwiazdki[4].SetActive(false);
												
												PlaIdW = 18;
												

												OpisLabel.text= ObjOpis[PlayerId];
												TytulLabel.text= ObjTytul[PlayerId];
												
												iTween.MoveTo (PowerUps, iTween.Hash ("x", -11.9047f, "time", 0.4f, "islocal", true, "easetype", "spring"));
												
												ObslugaBtnowLebeliCenItd(PlayerId);
												
											} else {
												
												if ((PlayerId == 19) && !Odswiez) {
													
													KupLebel.SetActive(false);
													GotIt.SetActive(false);
													UnlockEarly.SetActive(false);
													UnlockErlAndroid.SetActive(false);
													UnlockMision.SetActive(false);
													BtnKupObj.SetActive(false);
													BtnSelectObj.SetActive(false);
													LExpLock.SetActive(false);
													Gwiazdki[1].SetActive(false);
													Gwiazdki[2].SetActive(false);
													Gwiazdki[3].SetActive(false);
													Gwiazdki[4].SetActive(false);
													
													PlaIdW = 19;
													

													OpisLabel.text= ObjOpis[PlayerId];
													TytulLabel.text= ObjTytul[PlayerId];
													
													iTween.MoveTo (PowerUps, iTween.Hash ("x", -13.29058f, "time", 0.4f, "islocal", true, "easetype", "spring"));
													
													ObslugaBtnowLebeliCenItd(PlayerId);
													
												}
											}
										}
									}
								}
							}
						}
					}
				}
				
				// Forward wrap past item 19: the strip springs to -15.21483, waits 0.23 s, jumps
				// to 1.093217, and item 11 is laid out on the next frame.
				if ((PlayerId >= 20 && !Odswiez)) {
					PlaIdW = PlayerId;
					
					iTween.MoveTo (PowerUps, iTween.Hash ("x", -15.21483f, "time", 0.2f, "islocal", true, "easetype", "spring"));
					
					yield return new WaitForSeconds(0.23f);
					
					PowerUps.transform.locPosX(1.093217f);
					
					
					PlayerId = 11;
				}
		} 
	}
	
	
	/// <summary>
	/// Marks id as selected and clears the selection of every other item, except items listed in
	/// OrgS.ObjOdbloNaStale, whose flags are left untouched. There is no skin exception here, so
	/// selecting a skin also clears power-up selections. For example, with ObjOdbloNaStale = {12}
	/// and id = 3, index 3 becomes true, index 12 keeps its value, and all other indices become
	/// false.
	/// </summary>
	public virtual void  SelectedGotIt ( int id  ){
		

		
		for( int i = 0; i<= OrgS.WybranySPlayerObj.Length-1 ; i++ ) {
			
			if(i==id)
			{	
				OrgS.WybranySPlayerObj[id]=true;
			}else{
				
				bool SprOdbl=false;
				
				// Linear membership test of i in ObjOdbloNaStale. Duplicate entries give the same
				// result.
				for( int j =0; j <= OrgS.ObjOdbloNaStale.Length-1; j++ ) {
					
					if(OrgS.ObjOdbloNaStale[j]==i)
					{
						SprOdbl=true;
					} 
				}
				
				if(SprOdbl==false)
				{
					OrgS.WybranySPlayerObj[i]=false;
				}else{
					
					// For a listed index this writes to id, not to i. That leaves index i as it
					// was and sets id true again, which does not change the result.
					OrgS.WybranySPlayerObj[id]=true;
				}
			}	
		}

		
		// All purchase widgets are hidden and only GotIt is shown, marking the item as now
		// selected.
		KupLebel.SetActive(false);
		GotIt.SetActive(false);
		UnlockEarly.SetActive(false);
		UnlockErlAndroid.SetActive(false);
		UnlockMision.SetActive(false);
		BtnKupObj.SetActive(false);
		BtnSelectObj.SetActive(false);
		LExpLock.SetActive(false);
		GotIt.SetActive(true);
		// Saves ownership, selection and TotalCoins. TotalAndroidCoins is saved only when
		// AndroidWer is set.
		Save.SaveBoolArray("StorePlayerObj", OrgS.StorePlayerObj);
		Save.SaveBoolArray("WybranySPlayerObj", OrgS.WybranySPlayerObj);
		Save.SaveFloat("TotalCoins", OrgS.TotalCoins);
		
		if(OrgS.AndroidWer==true)
			{
				Save.SaveFloat("TotalAndroidCoins", OrgS.TotalAndroidCoins);
			}

	}
	
	
	/// <summary>
	/// Tab-3 version for items 21 to 27 on the Upgrades strip. It handles refresh frames the same
	/// way as PowerupsF.
	/// </summary>
	public virtual IEnumerator UpgradesF()
	{
		if ( (PlayerId != PlaIdW && PodstrId == 3) || Odswiez) {
			
			if(Odswiez)
			{
				ObslugaBtnowLebeliCenItd(PlayerId);
			}
			
			// Backward wrap: an id of 20 or less jumps the strip to -12.68942 and lays out item 27
			// in this same run.
			if (PlayerId <= 20 && !Odswiez) {
				
				PlaIdW = PlayerId;
				
				
				iTween.MoveTo (Upgrades, iTween.Hash ("x", 1.536372f, "time", 0.2f, "islocal", true, "easetype", "spring"));
				
				yield return new WaitForSeconds(0.2f);
				
				Upgrades.transform.locPosX(-12.68942f);
				
				PlayerId = 27;		
				
				
			}
				
				if ((PlayerId == 21) && !Odswiez) {
					
					KupLebel.SetActive(false);
					GotIt.SetActive(false);
					UnlockEarly.SetActive(false);
					UnlockErlAndroid.SetActive(false);
					UnlockMision.SetActive(false);
					BtnKupObj.SetActive(false);
					BtnSelectObj.SetActive(false);
					LExpLock.SetActive(false);
					Gwiazdki[1].SetActive(false);
					Gwiazdki[2].SetActive(false);
					Gwiazdki[3].SetActive(false);
					Gwiazdki[4].SetActive(false);
					
					PlaIdW = 21;

					OpisLabel.text= ObjOpis[PlayerId];
					TytulLabel.text= ObjTytul[PlayerId];
		
					
					iTween.MoveTo(Upgrades, iTween.Hash("x", 0.0006904065f, "time", 0.4f, "islocal", true, "easetype", "spring"));
					
					ObslugaBtnowLebeliCenItd(PlayerId);
					
					
				} else {
					
					if ((PlayerId == 22) && !Odswiez) {
						
						KupLebel.SetActive(false);
						GotIt.SetActive(false);
						UnlockEarly.SetActive(false);
						UnlockErlAndroid.SetActive(false);
						UnlockMision.SetActive(false);
						BtnKupObj.SetActive(false);
						BtnSelectObj.SetActive(false);
						LExpLock.SetActive(false);
						Gwiazdki[1].SetActive(false);
						Gwiazdki[2].SetActive(false);
						Gwiazdki[3].SetActive(false);
						Gwiazdki[4].SetActive(false);
						
						PlaIdW = 22;

						OpisLabel.text= ObjOpis[PlayerId];
						TytulLabel.text= ObjTytul[PlayerId];

						
						iTween.MoveTo (Upgrades, iTween.Hash ("x", -1.523303f, "time", 0.4f, "islocal", true, "easetype", "spring"));
						
						ObslugaBtnowLebeliCenItd(PlayerId);
						
					} else {
						
						if ((PlayerId == 23) && !Odswiez) {
							
							KupLebel.SetActive(false);
							GotIt.SetActive(false);
							UnlockEarly.SetActive(false);
							UnlockErlAndroid.SetActive(false);
							UnlockMision.SetActive(false);
							BtnKupObj.SetActive(false);
							BtnSelectObj.SetActive(false);
							LExpLock.SetActive(false);
							Gwiazdki[1].SetActive(false);
							Gwiazdki[2].SetActive(false);
							Gwiazdki[3].SetActive(false);
							Gwiazdki[4].SetActive(false);
							
							PlaIdW = 23;

							OpisLabel.text= ObjOpis[PlayerId];
							TytulLabel.text= ObjTytul[PlayerId];

							
							iTween.MoveTo (Upgrades, iTween.Hash ("x", -2.977234f, "time", 0.4f, "islocal", true, "easetype", "spring"));
							
							OpisLabel.text= ObjOpis[PlayerId];
							TytulLabel.text= ObjTytul[PlayerId];
							ObslugaBtnowLebeliCenItd(PlayerId);
							
							
						} else {
							
							if ((PlayerId == 24) && !Odswiez) {
								
								KupLebel.SetActive(false);
								GotIt.SetActive(false);
								UnlockEarly.SetActive(false);
								UnlockErlAndroid.SetActive(false);
								UnlockMision.SetActive(false);
								BtnKupObj.SetActive(false);
								BtnSelectObj.SetActive(false);
								LExpLock.SetActive(false);
								Gwiazdki[1].SetActive(false);
								Gwiazdki[2].SetActive(false);
								Gwiazdki[3].SetActive(false);
								Gwiazdki[4].SetActive(false);
								
								PlaIdW = 24;

								OpisLabel.text= ObjOpis[PlayerId];
								TytulLabel.text= ObjTytul[PlayerId];

								
								iTween.MoveTo (Upgrades, iTween.Hash ("x", -4.858008f, "time", 0.4f, "islocal", true, "easetype", "spring"));
								
								OpisLabel.text= ObjOpis[PlayerId];
								TytulLabel.text= ObjTytul[PlayerId];
								ObslugaBtnowLebeliCenItd(PlayerId);
								
								
							} else {
								
								if ((PlayerId == 25) && !Odswiez) {
									
									KupLebel.SetActive(false);
									GotIt.SetActive(false);
									UnlockEarly.SetActive(false);
									UnlockErlAndroid.SetActive(false);
									UnlockMision.SetActive(false);
									BtnKupObj.SetActive(false);
									BtnSelectObj.SetActive(false);
									LExpLock.SetActive(false);
									Gwiazdki[1].SetActive(false);
									Gwiazdki[2].SetActive(false);
									Gwiazdki[3].SetActive(false);
									Gwiazdki[4].SetActive(false);
									
									PlaIdW = 25;
									

									OpisLabel.text= ObjOpis[PlayerId];
									TytulLabel.text= ObjTytul[PlayerId];
									
									iTween.MoveTo (Upgrades, iTween.Hash ("x", -7.007676f, "time", 0.4f, "islocal", true, "easetype", "spring"));
									
									ObslugaBtnowLebeliCenItd(PlayerId);
									
									
								} else {
									
									if ((PlayerId == 26) && !Odswiez) {
										
										KupLebel.SetActive(false);
										GotIt.SetActive(false);
										UnlockEarly.SetActive(false);
										UnlockErlAndroid.SetActive(false);
										UnlockMision.SetActive(false);
										BtnKupObj.SetActive(false);
										BtnSelectObj.SetActive(false);
										LExpLock.SetActive(false);
										Gwiazdki[1].SetActive(false);
										Gwiazdki[2].SetActive(false);
										Gwiazdki[3].SetActive(false);
										Gwiazdki[4].SetActive(false);
										
										PlaIdW = 26;
										

										OpisLabel.text= ObjOpis[PlayerId];
										TytulLabel.text= ObjTytul[PlayerId];
										
										iTween.MoveTo (Upgrades, iTween.Hash ("x", -8.785682f, "time", 0.4f, "islocal", true, "easetype", "spring"));
										
										ObslugaBtnowLebeliCenItd(PlayerId);
										
										
									} else {
										
										if ((PlayerId == 27) && !Odswiez) {
											
											KupLebel.SetActive(false);
											GotIt.SetActive(false);
											UnlockEarly.SetActive(false);
											UnlockErlAndroid.SetActive(false);
											UnlockMision.SetActive(false);
											BtnKupObj.SetActive(false);
											BtnSelectObj.SetActive(false);
											LExpLock.SetActive(false);
											Gwiazdki[1].SetActive(false);
											Gwiazdki[2].SetActive(false);
											Gwiazdki[3].SetActive(false);
											Gwiazdki[4].SetActive(false);
											
											PlaIdW = 27;
											

											OpisLabel.text= ObjOpis[PlayerId];
											TytulLabel.text= ObjTytul[PlayerId];
											
											iTween.MoveTo (Upgrades, iTween.Hash ("x", -10.31539f, "time", 0.4f, "islocal", true, "easetype", "spring"));
											
											ObslugaBtnowLebeliCenItd(PlayerId);
											
										} 
									}
								}
							}
						}
					}
				}
				
				// Forward wrap past 27. The spring lasts 0.1 s but the wait is 0.24 s, so the
				// strip rests off the end before jumping to 1.093217. Item 21 follows on the next
				// frame.
				if ((PlayerId >= 28 && !Odswiez)) {
					PlaIdW = PlayerId;
					
					iTween.MoveTo (Upgrades, iTween.Hash ("x", -12.68942f, "time", 0.1f, "islocal", true, "easetype", "spring"));
					
					yield return new WaitForSeconds(0.24f);
					
					Upgrades.transform.locPosX(1.093217f);
					
					
					PlayerId = 21;
				}
		}	
	}
	
	
	/// <summary>
	/// Tab-4 strip for bank items 31 and 32, with one block for BankIos and one for BankAndroid.
	/// Unlike tabs 2 and 3, it does not react to Odswiez.
	/// </summary>
	public virtual IEnumerator BankF()
	{	
		if ( (PlayerId != PlaIdW && PodstrId == 4 && OrgS.AndroidWer == false)) {

			
			// Backward wrap: an id of 30 or less moves the strip right, jumps it to -4.178004, and
			// continues with item 32 in this same run.
			if ((PlayerId <= 30)) {
				
				PlaIdW = PlayerId;
				
				iTween.MoveTo (BankIos, iTween.Hash ("x", 1.610938f, "time", 0.2f, "islocal", true, "easetype", "spring"));
				
				yield return new WaitForSeconds(0.2f);
				
				BankIos.transform.locPosX(-4.178004f);
				
				PlayerId = 32;		
				
				
			}
				
				if ((PlayerId == 31)) {
					
					KupLebel.SetActive(false);
					GotIt.SetActive(false);
					UnlockEarly.SetActive(false);
					UnlockErlAndroid.SetActive(false);
					UnlockMision.SetActive(false);
					BtnKupObj.SetActive(false);
					BtnSelectObj.SetActive(false);
					LExpLock.SetActive(false);
					Gwiazdki[1].SetActive(false);
					Gwiazdki[2].SetActive(false);
					Gwiazdki[3].SetActive(false);
					Gwiazdki[4].SetActive(false);

					// Only the BankIos strip shows the three panels, and only for item 31.
					panel1.SetActive(true);
					
					panel2.SetActive(true);
					
					panel3.SetActive(true);

					
					PlaIdW = 31;

					OpisLabel.text= ObjOpis[PlayerId];
					TytulLabel.text= ObjTytul[PlayerId];

					
					iTween.MoveTo(BankIos, iTween.Hash("x", 0.01289744f, "time", 0.4f, "islocal", true, "easetype", "spring"));
					
					ObslugaBtnowLebeliCenItd(PlayerId);
					
					
				} else {
					
					if ((PlayerId == 32)) {
						
						KupLebel.SetActive(false);
						GotIt.SetActive(false);
						UnlockEarly.SetActive(false);
						UnlockErlAndroid.SetActive(false);
						UnlockMision.SetActive(false);
						BtnKupObj.SetActive(false);
						BtnSelectObj.SetActive(false);
						LExpLock.SetActive(false);
						Gwiazdki[1].SetActive(false);
						Gwiazdki[2].SetActive(false);
						Gwiazdki[3].SetActive(false);
						Gwiazdki[4].SetActive(false);
						// Item 32 hides the three panels again, so switching between the two items
						// toggles them.
						panel1.SetActive(false);
						
						panel2.SetActive(false);
						
						panel3.SetActive(false);

						
						PlaIdW = 32;

						OpisLabel.text= ObjOpis[PlayerId];
						TytulLabel.text= ObjTytul[PlayerId];

						
						iTween.MoveTo (BankIos, iTween.Hash ("x", -2.641337f, "time", 0.4f, "islocal", true, "easetype", "spring"));
						
						ObslugaBtnowLebeliCenItd(PlayerId);
						
						
					} else {
						
						
						// The forward wrap sits inside the else chain, so it runs only when the id
						// is neither 31 nor 32. It waits 0.24 s, jumps the strip to 1.57972, and
						// shows item 31 on the next frame.
						if ((PlayerId >= 33)) {
							
							PlaIdW = PlayerId;
							
							iTween.MoveTo (BankIos, iTween.Hash ("x", -4.2941f, "time", 0.1f, "islocal", true, "easetype", "spring"));
							
							yield return new WaitForSeconds(0.24f);
							
							BankIos.transform.locPosX(1.57972f);
							
							
							PlayerId = 31;
						}
					}
				}
		}
		// Same layout on BankAndroid with the same offsets. This block leaves panel1 to panel3
		// alone.
		if ( (PlayerId != PlaIdW && PodstrId == 4 && OrgS.AndroidWer == true)) {
			
			if ((PlayerId <= 30)) {
				
				PlaIdW = PlayerId;
				
				iTween.MoveTo (BankAndroid, iTween.Hash ("x", 1.610938f, "time", 0.2f, "islocal", true, "easetype", "spring"));
				
				yield return new WaitForSeconds(0.2f);
				
				BankAndroid.transform.locPosX(-4.178004f);
				
				PlayerId = 32;		
				
				
			}
				
				if ((PlayerId == 31)) {
					
					KupLebel.SetActive(false);
					GotIt.SetActive(false);
					UnlockEarly.SetActive(false);
					UnlockErlAndroid.SetActive(false);
					UnlockMision.SetActive(false);
					BtnKupObj.SetActive(false);
					BtnSelectObj.SetActive(false);
					LExpLock.SetActive(false);
					Gwiazdki[1].SetActive(false);
					Gwiazdki[2].SetActive(false);
					Gwiazdki[3].SetActive(false);
					Gwiazdki[4].SetActive(false);
					
					PlaIdW = 31;

					OpisLabel.text= ObjOpis[PlayerId];
					TytulLabel.text= ObjTytul[PlayerId];

					
					iTween.MoveTo(BankAndroid, iTween.Hash("x", 0.01289744f, "time", 0.4f, "islocal", true, "easetype", "spring"));
					
					ObslugaBtnowLebeliCenItd(PlayerId);
					
					
				} else {
					
					if ((PlayerId == 32)) {
						
						KupLebel.SetActive(false);
						GotIt.SetActive(false);
						UnlockEarly.SetActive(false);
						UnlockErlAndroid.SetActive(false);
						UnlockMision.SetActive(false);
						BtnKupObj.SetActive(false);
						BtnSelectObj.SetActive(false);
						LExpLock.SetActive(false);
						Gwiazdki[1].SetActive(false);
						Gwiazdki[2].SetActive(false);
						Gwiazdki[3].SetActive(false);
						Gwiazdki[4].SetActive(false);
						
						PlaIdW = 32;

						OpisLabel.text= ObjOpis[PlayerId];
						TytulLabel.text= ObjTytul[PlayerId];

						
						iTween.MoveTo (BankAndroid, iTween.Hash ("x", -2.641337f, "time", 0.4f, "islocal", true, "easetype", "spring"));
						
						ObslugaBtnowLebeliCenItd(PlayerId);
						
						
					} else {
						
						
						if ((PlayerId >= 33)) {
							
							PlaIdW = PlayerId;
							
							iTween.MoveTo (BankAndroid, iTween.Hash ("x", -4.2941f, "time", 0.1f, "islocal", true, "easetype", "spring"));
							
							yield return new WaitForSeconds(0.24f);
							
							BankAndroid.transform.locPosX(1.57972f);
							
							
							PlayerId = 31;
						}
					}
				}
		}
	}
	
	/// <summary>
	/// Shows the purchase widgets for item x on tabs 1 to 3 and does nothing on tab 4. Callers hide
	/// everything first, so this only enables widgets. Each item ends up in one of four states:
	/// selected (GotIt), owned (select button or GotIt), buyable (price and buy button), or locked
	/// (early-unlock price, mission notice and stars).
	/// </summary>
	public virtual void  ObslugaBtnowLebeliCenItd ( int x  ){
		
		if ((PodstrId == 3 || PodstrId == 2 || PodstrId == 1)) {
			
			// Latches the level unlock. Reaching the required level sets Obj1ExUnLock, and nothing
			// in this class clears it.
			if (OrgS.YourLevel >= PlayerLevelObj [x]) {
				
				OrgS.Obj1ExUnLock[x] = true;
			}



			//CZY SA JUZ ODBLOKOWANE? ZALEZNE OD LEWELA
			if (!OrgS.WybranySPlayerObj [x]) {
				
				// Buyable at the regular price: not owned, not LiteWer, level-unlocked, and the
				// mission level OrgS.ObjExLvlMision[x] is reached.
				if (!OrgS.StorePlayerObj [x] && !OrgS.LiteWer && OrgS.Obj1ExUnLock [x] == true && OrgS.ObjExLvlMision[x] <= Org.instance.AchivSkryp.LvlMision) {
					
					
					KupLebel.SetActive (true);
					KupCena.text = PlayerCenaObj [x].ToString ();
					BtnKupObj.SetActive (true);
					
				}
				
				// Locked: not owned and either level-locked or short of the required mission
				// level. The early-unlock price and lock marker are shown.
				if ((!OrgS.StorePlayerObj [x] && !OrgS.Obj1ExUnLock [x]) || (!OrgS.StorePlayerObj [x] && OrgS.ObjExLvlMision[x] > Org.instance.AchivSkryp.LvlMision)) {//lewel lockowany
					
					UnlockEarly.SetActive (true);

					cenaUnlockEarly.text = CenaUnlockLevelsTab [x].ToString ();

					BtnKupObj.SetActive (true);
					LExpLock.SetActive (true);


					// A mission value above 0 both picks the star marker to show and is passed to
					// it. For example, ObjExLvlMision[x] = 2 activates Gwiazdki[2] and sends "Spr"
					// with the current LvlMision.
					if (OrgS.ObjExLvlMision[x] > 0)
					{
						Gwiazdki[OrgS.ObjExLvlMision[x]].SetActive(true);
						Gwiazdki[OrgS.ObjExLvlMision[x]].SendMessage ("Spr", Org.instance.AchivSkryp.LvlMision);
					}


					// If the mission requirement is not met, buying is not offered at all. The
					// early-unlock and buy widgets are hidden again and only UnlockMision stays,
					// for example when the requirement is 2 and LvlMision is 1.
					if (OrgS.ObjExLvlMision[x] > 0 && Org.instance.AchivSkryp.LvlMision < OrgS.ObjExLvlMision[x])
					{
						KupLebel.SetActive(false);
						GotIt.SetActive(false);
						UnlockEarly.SetActive(false);
						UnlockErlAndroid.SetActive(false);
						UnlockMision.SetActive(true);
						BtnKupObj.SetActive(false);
						BtnSelectObj.SetActive(false);
					}

				
					// Shows the required player level even when the lock comes from missions.
					LExpLoxkLebel.text = PlayerLevelObj [x].ToString ();
				}
				
				
				//CZ SPECJALNA OBSLUGA DLA TEGO !!!!!!!!!!!!!!
				if (OrgS.StorePlayerObj [x]) {
					
					// Owned items listed in ObjOdbloNaStale cannot be selected individually and
					// show GotIt. Other owned items show the select button.
					bool TmpObo=false;
					
					
					for ( int r =0; r <= OrgS.ObjOdbloNaStale.Length-1; r++ ) {
						
						if(OrgS.ObjOdbloNaStale[r]==x)
						{
							TmpObo=true;
							
							print("nieoDblokowywalny");
						}
					}
					
					if(TmpObo==false)
					{
						BtnSelectObj.SetActive (true);
						
						
					}else{
						
						GotIt.SetActive (true);
					}
					
				}
				
				
				
			} else {
				
				// A selected item always shows GotIt, whether or not it is owned.
				if (OrgS.WybranySPlayerObj [x]) {
					
					GotIt.SetActive (true);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Regular purchase of a level-unlocked item for PlayerCenaObj[id] coins. It runs only when
	/// every condition below holds.
	/// </summary>
	public virtual void  Player_GdyMojLewelExpiraneJestOkiMamkaseLubNie ( int id  ){
		
		if (OrgS.TotalCoins >= PlayerCenaObj [id] && OrgS.StorePlayerObj [id] == false && OrgS.LiteWer == false && OrgS.Obj1ExUnLock [id] == true && OrgS.ObjExLvlMision[id] <= Org.instance.AchivSkryp.LvlMision) {
			// For example, with TotalCoins 500 and a price of 300, the total becomes 200. The
			// check above ensures the total never goes negative on this path.
			OrgS.TotalCoins = OrgS.TotalCoins - PlayerCenaObj[id];
			OrgS.StorePlayerObj [id] = true;
			
			// Same selection reset as SelectedGotIt, except that buying a non-skin item (id > 10)
			// leaves skins 0 to 10 as they are. Buying power-up 15 therefore keeps the worn skin
			// selected, while buying skin 4 clears every unlisted index, power-ups included.
			for( int i = 0; i<= OrgS.WybranySPlayerObj.Length-1 ; i++ ) {
				
				if(id==i)
				{	
					
					OrgS.WybranySPlayerObj[i]=true;
				}else{
					
					bool SprOdbl=false;
					
					for( int j =0; j <= OrgS.ObjOdbloNaStale.Length-1; j++ ) {
						
						if(OrgS.ObjOdbloNaStale[j]==i)
						{
							SprOdbl=true;
						} 
					}
					
					
					
					if(SprOdbl==false)
					{
						
						//CZ  CZY KUPIONY PRZEDMIOT TO SKIN
						if(id>10 && i<=10)
						{
							//LECI DALEJ NIE DOTYKAMY 
							//TO POZWALA NIE ODZNACZAC ABILETEK KUPIONYCH JAK JEST SELECTED ZMIENNA W ABSILETY
						}else{
							//WSZYSTKIE ODZNACZ
							OrgS.WybranySPlayerObj[i]=false;
						}
					}else{
						OrgS.WybranySPlayerObj[id]=true;
					}
				}	
			}

			
			// The bought item is now owned and selected, so only GotIt stays visible.
			KupLebel.SetActive(false);
			GotIt.SetActive(false);
			UnlockEarly.SetActive(false);
			UnlockErlAndroid.SetActive(false);
			UnlockMision.SetActive(false);
			BtnKupObj.SetActive(false);
			BtnSelectObj.SetActive(false);
			LExpLock.SetActive(false);
			GotIt.SetActive(true);
			
			
			
			// Plays the cash sound and saves ownership, selection and coin totals.
			DzwiekKupowania();
			
			
		} else {
			// The error sound plays only when lack of coins is the sole obstacle. This test does
			// not check the mission level.
			if (OrgS.TotalCoins < PlayerCenaObj [id] && OrgS.StorePlayerObj [id] == false && OrgS.LiteWer == false && OrgS.Obj1ExUnLock [id] == true) {
				ZaMaloKasy();
			}
		}
	}
	
	/// <summary>
	/// Non-Android early purchase of a still level-locked item for CenaUnlockLevelsTab[id] coins.
	/// It sets the level unlock, ownership and selection in one step and does not check the mission
	/// level.
	/// </summary>
	public virtual void  Player_GdyMojLewelExpiranceJestZaMalyImamKaseLubNie ( int id  ){
		
		if (OrgS.TotalCoins >= CenaUnlockLevelsTab [id] && OrgS.StorePlayerObj [id] == false && OrgS.AndroidWer == false && OrgS.LiteWer == false && OrgS.Obj1ExUnLock [id] == false) {
			// Overridable hook. Its body is empty in this class.
			UnlockLevels();
			OrgS.TotalCoins =  OrgS.TotalCoins - CenaUnlockLevelsTab[id];
			// Setting Obj1ExUnLock makes the regular purchase path's guards describe this item as
			// unlocked from now on.
			OrgS.Obj1ExUnLock [id] = true;
			
			KupLebel.SetActive(false);
			GotIt.SetActive(false);
			UnlockEarly.SetActive(false);
			UnlockErlAndroid.SetActive(false);
			UnlockMision.SetActive(false);
			BtnKupObj.SetActive(false);
			BtnSelectObj.SetActive(false);
			LExpLock.SetActive(false);
			GotIt.SetActive (true);
			
			
			OrgS.StorePlayerObj [id] = true;
			
			// Same selection reset as the regular purchase, with the same rule that skins stay
			// selected when the bought id is above 10.
			for( int i = 0; i<= OrgS.WybranySPlayerObj.Length-1 ; i++ ) {
				
				if(id==i)
				{	
					
					OrgS.WybranySPlayerObj[i]=true;
				}else{
					
					bool SprOdbl=false;
					
					for( int j =0; j <= OrgS.ObjOdbloNaStale.Length-1; j++ ) {
						
						if(OrgS.ObjOdbloNaStale[j]==i)
						{
							SprOdbl=true;
						} 
					}
					
					if(SprOdbl==false)
					{
						
						//CZ  CZY KUPIONY PRZEDMIOT TO SKIN
						if(id>10 && i<=10)
						{
							//LECI DALEJ NIE DOTYKAMY 
							//TO POZWALA NIE ODZNACZAC ABILETEK KUPIONYCH JAK JEST SELECTED ZMIENNA W ABSILETY
						}else{
							//WSZYSTKIE ODZNACZ
							OrgS.WybranySPlayerObj[i]=false;
						}
					}else{
						OrgS.WybranySPlayerObj[id]=true;
					}
				}	
			}
			
			
			DzwiekKupowania();
			
		}else{
			
			// With too few coins but otherwise eligible, both the coin error and the level error
			// play, and each sets and restarts the same Error clip.
			if(OrgS.TotalCoins < CenaUnlockLevelsTab[id] && OrgS.StorePlayerObj[id]==false && OrgS.AndroidWer==false && OrgS.LiteWer==false && OrgS.Obj1ExUnLock[id]==false)
				
			{
				
				ZaMaloKasy ();
				ZaMalyLewelJakisEfekt();
				
				
			}
		}
		
	}
	
	
	
	/// <summary>
	/// On LiteWer builds, purchase attempts only print a message. Both coin paths already refuse
	/// LiteWer.
	/// </summary>
	public virtual void  GdyToJestWersjaLite (){
		
		if(OrgS.LiteWer)
		{
			print("Link");
		}

	}
	
	
	/// <summary>
	/// Android early purchase of a level-locked item, paid from TotalAndroidCoins at
	/// CenaAndroidUnlockLevelsTab[id]. It runs only when AndroidWer is true, so it never overlaps
	/// with the non-Android early purchase.
	/// </summary>
	public virtual void  GdyAndroid_MojLewelExpjestZaMaly_gdy_mam_kase_androidowa_lub_nie ( int id  ){
		

		if (OrgS.TotalAndroidCoins >= CenaAndroidUnlockLevelsTab [id] && OrgS.StorePlayerObj [id] == false && OrgS.AndroidWer == true && OrgS.LiteWer == false && OrgS.Obj1ExUnLock [id] == false) {
			
			// The coins are deducted before the UnlockLevels hook runs, which is the reverse of
			// the non-Android path.
			OrgS.TotalAndroidCoins =  OrgS.TotalAndroidCoins - CenaAndroidUnlockLevelsTab[id];
			
			UnlockLevels();
			
			KupLebel.SetActive(false);
			GotIt.SetActive(false);
			UnlockEarly.SetActive(false);
			UnlockErlAndroid.SetActive(false);
			UnlockMision.SetActive(false);
			BtnKupObj.SetActive(false);
			BtnSelectObj.SetActive(false);
			LExpLock.SetActive(false);
			GotIt.SetActive (true);
			
			
			// Obj1ExUnLock is left unchanged here. The item is displayed from ownership alone,
			// since every lock test in ObslugaBtnowLebeliCenItd requires it to be unowned.
			OrgS.StorePlayerObj [id] = true;
			
			for( int i = 0; i<= OrgS.WybranySPlayerObj.Length-1 ; i++ ) {
				
				if(id==i)
				{	
					
					OrgS.WybranySPlayerObj[i]=true;
				}else{
					
					bool SprOdbl=false;
					
					for( int j =0; j <= OrgS.ObjOdbloNaStale.Length-1; j++ ) {
						
						if(OrgS.ObjOdbloNaStale[j]==i)
						{
							SprOdbl=true;
						} 
					}
					
					if(SprOdbl==false)
					{
						
						//CZ  CZY KUPIONY PRZEDMIOT TO SKIN
						if(id>10 && i<=10)
						{
							//LECI DALEJ NIE DOTYKAMY 
							//TO POZWALA NIE ODZNACZAC ABILETEK KUPIONYCH JAK JEST SELECTED ZMIENNA W ABSILETY
						}else{
							//WSZYSTKIE ODZNACZ
							OrgS.WybranySPlayerObj[i]=false;
						}
					}else{
						OrgS.WybranySPlayerObj[id]=true;
					}
				}	
			}
			
			
			DzwiekKupowania();
			
			
		} else {
			
			// Too few Android coins while otherwise eligible plays both error cues.
			if(OrgS.TotalAndroidCoins < CenaAndroidUnlockLevelsTab[id] && OrgS.StorePlayerObj[id]==false && OrgS.AndroidWer==true && OrgS.LiteWer==false && OrgS.Obj1ExUnLock[id]==false)
				
			{ 
				
				ZaMaloAndroidKasy();
				ZaMalyLewelJakisEfekt();
			
			}
		}
		
	}
	
	
	/// <summary>
	/// Plays the Error clip on the AudioSource attached to ASource. This requires ASource to carry
	/// an AudioSource component. The three helpers that follow do the same.
	/// </summary>
	public virtual void  ZaMalyLewelJakisEfekt (){
		
		ASource.GetComponent<AudioSource>().clip=Error;
		ASource.GetComponent<AudioSource>().Play();
		
	}
	
	/// <summary>
	/// Empty overridable hook, called by both early-unlock purchase paths.
	/// </summary>
	public virtual void  UnlockLevels (){


	}
	
	
	
	public virtual void  ZaMaloKasy (){
		
		ASource.GetComponent<AudioSource>().clip=Error;
		ASource.GetComponent<AudioSource>().Play();
		
	}
	
	public virtual void  ZaMaloAndroidKasy (){
		
		ASource.GetComponent<AudioSource>().clip=Error;
		ASource.GetComponent<AudioSource>().Play();
		
	}
	
	public virtual void  DzwiekError (){
		ASource.GetComponent<AudioSource>().clip=Error;
		ASource.GetComponent<AudioSource>().Play();
		
	}
	
	/// <summary>
	/// Every successful purchase ends here: it plays CashSound and then saves ownership, selection
	/// and TotalCoins. TotalAndroidCoins is saved only when AndroidWer is set.
	/// </summary>
	public virtual void  DzwiekKupowania (){
		
		ASource.GetComponent<AudioSource>().clip=CashSound;
		ASource.GetComponent<AudioSource>().Play();
		
		Save.SaveBoolArray ("StorePlayerObj", OrgS.StorePlayerObj);
		Save.SaveBoolArray ("WybranySPlayerObj", OrgS.WybranySPlayerObj);
		Save.SaveFloat ("TotalCoins", OrgS.TotalCoins);
		if(OrgS.AndroidWer==true)
		{
			Save.SaveFloat("TotalAndroidCoins",OrgS.TotalAndroidCoins);
		}
	}
	
	/// <summary>
	/// Slides the description panel down to y -1.32 over 0.2 s and then deactivates it. The wait
	/// matches the tween time, so the panel is disabled only after it has moved out of view.
	/// </summary>
	public virtual IEnumerator ZamykOpis()
	{
		// The info button stays hidden on tab 4 because Obsluga hides it there.
		if(PodstrId!=4)
		{
			infoBtn.SetActive(true);
		}
		
		iTween.MoveTo (OpisObj, iTween.Hash ("y", -1.32f, "time", 0.2f, "islocal", true, "easetype", "easeOutQuad"));
		
		yield return new WaitForSeconds(0.2f);
		
		OpisObj.SetActive(false);
	}
	
}
