/*
 * Switches the game between its menu and gameplay modes, swapping which textures are loaded so
 * that only one mode's art stays in memory. Transitions are hidden behind two curtain panels,
 * which KlapsIn closes and KlapsOut opens. ZmianaStron is the dispatcher. Page numbers rotate the
 * menu wheel, page 4 runs WlaczGre to start play and page 5 runs WlaczMenu to return. Progress is
 * kept in the shared Org.instance and Achiv.instance singletons and persisted through Save/Load.
 * Returning to the menu adds play time, writes purchases and mission counters, and rechecks
 * several drawn missions. Starting a game counts plays for mission 0.
 */
using System;
using System.Collections;
using Prime31;
using UnityEngine;

[Serializable]
public class ObslMenu : MonoBehaviour
{
	/// <summary>
	/// Runs before Start and puts the scene in menu state. It unloads the gameplay material
	/// textures and assigns fresh textures to the four menu atlases from Resources. It reads the
	/// persisted play counter that WlaczGre uses for mission 0.
	/// </summary>
	public virtual void Awake()
	{
		Debug.Log("OOOOOOOOOOOOOOOOOOOOOOOOOOO");
		this.OrgS.gameObject.SetActive(true);
		this.OrgS.enabled = true;
		this.iloscGier = Load.LoadInt("iloscGier");
		// Each material's current main texture is released. WlaczGre and WlaczMenu later reassign
		// or unload these same slots.
		Resources.UnloadAsset(this.MaterialUpdt.mainTexture);
		Resources.UnloadAsset(this.MaterialJetPuck.mainTexture);
		Resources.UnloadAsset(this.MaterialJetPuckInt.mainTexture);
		Resources.UnloadAsset(this.MaterialAnim.mainTexture);
		Resources.UnloadAsset(this.MaterialEfek.mainTexture);
		Resources.UnloadAsset(this.MaterialWoda.mainTexture);
		this.AtlasMenu1.spriteMaterial.mainTexture = (Resources.Load("AtlasMenu") as Texture);
		this.AtlasMenu2.spriteMaterial.mainTexture = (Resources.Load("AtlasMenuGraf") as Texture);
		this.AtlasMenu3.spriteMaterial.mainTexture = (Resources.Load("AtlasPostacMenu") as Texture);
		this.AtlasMemu4.spriteMaterial.mainTexture = (Resources.Load("AtlasSklep1") as Texture);
		Resources.UnloadAsset(this.MaterialGra1.mainTexture);
		// The middle bar stays hidden in the menu. WlaczGre activates it again and WlaczMenu hides
		// it at its end.
		this.PasekSrodekGr.SetActive(false);
	}

	/// <summary>
	/// Applies language id and persists it. It marks the first choice as made so Start skips the
	/// picker next time, and forwards the id to four dependent scripts. Only the chosen language's
	/// font atlas is loaded and the other three are unloaded. For example, id 2 unloads De, Ch and
	/// PL and loads Font/AtlasRu. Id 0 unloads all four. An id outside 0..4 touches no font but is
	/// still saved.
	/// </summary>
	public virtual void Jezyk(int id)
	{
		if (!this.JezykPierwszyR)
		{
			this.JezykPierwszyR = true;
			Save.SaveBool("JezykPierwszyR", this.JezykPierwszyR);
		}
		this.AchivSkr.Jezyk(id);
		this.StoreSkr.Jezyk(id);
		this.tabMisSkr.Jezyk(id);
		this.AndroidSkd.Jezyk(id);
		this.WybranyJezyk = id;
		if (id == 0)
		{
			Resources.UnloadAsset(this.FontM_De.mainTexture);
			Resources.UnloadAsset(this.FontM_Ru.mainTexture);
			Resources.UnloadAsset(this.FontM_Ch.mainTexture);
			Resources.UnloadAsset(this.FontM_PL.mainTexture);
		}
		else if (id == 1)
		{
			this.FontM_De.mainTexture = (Resources.Load("Font/AtlasDe") as Texture);
			Resources.UnloadAsset(this.FontM_Ru.mainTexture);
			Resources.UnloadAsset(this.FontM_Ch.mainTexture);
			Resources.UnloadAsset(this.FontM_PL.mainTexture);
		}
		else if (id == 2)
		{
			Resources.UnloadAsset(this.FontM_De.mainTexture);
			this.FontM_Ru.mainTexture = (Resources.Load("Font/AtlasRu") as Texture);
			Resources.UnloadAsset(this.FontM_Ch.mainTexture);
			Resources.UnloadAsset(this.FontM_PL.mainTexture);
		}
		else if (id == 3)
		{
			Resources.UnloadAsset(this.FontM_De.mainTexture);
			Resources.UnloadAsset(this.FontM_Ru.mainTexture);
			this.FontM_Ch.mainTexture = (Resources.Load("Font/AtlasChony") as Texture);
			Resources.UnloadAsset(this.FontM_PL.mainTexture);
		}
		else if (id == 4)
		{
			Resources.UnloadAsset(this.FontM_De.mainTexture);
			Resources.UnloadAsset(this.FontM_Ru.mainTexture);
			Resources.UnloadAsset(this.FontM_Ch.mainTexture);
			this.FontM_PL.mainTexture = (Resources.Load("Font/AtlasPl") as Texture);
		}
		Save.SaveInt("WybranyJezyk", id);
		LangSkrC.WybJezyk = id;
		// Start is re-run on the three mission bars so they rebuild after the language change.
		this.MisPasek1.Start();
		this.MisPasek2.Start();
		this.MisPasek3.Start();
	}

	/// <summary>
	/// Coroutine entry point. If no language was ever chosen, it spawns the language panel.
	/// Otherwise it reapplies the saved language. It then restores the time display, parks the game
	/// bars off position, starts menu music and opens the curtains.
	/// </summary>
	public virtual IEnumerator Start()
	{
		this.JezykPierwszyR = Load.LoadBool("JezykPierwszyR");
		this.WybranyJezyk = Load.LoadInt("WybranyJezyk");
		if (!this.JezykPierwszyR)
		{
			GameObject panel = (UnityEngine.Object.Instantiate(this.jezykPanel, this.PanelJ.position, this.PanelJ.rotation) as GameObject);
			if (panel != null)
			{
				// Parenting under PanelJ and then forcing unit local scale puts the panel at the
				// parent's scale.
				panel.transform.parent = this.PanelJ;
				panel.transform.localScale = new Vector3(1f, 1f, 1f);
			}
		}
		else
		{
			this.Jezyk(this.WybranyJezyk);
		}
		this.smiglo.SetActive(true);
		this.TotalTime = Load.LoadFloat("TotalTime");
		this.PrzeliczanieCZasu();
		// The bars are parked at local y 120. WlaczGre slides them to 0 when play begins.
		this.PasekSrodekGr.transform.locPosY(120f);
		this.PasekRightGr.transform.locPosY(120f);
		this.PasekLeftGr.transform.locPosY(120f);
		this.StoreInfoEnd.SetActive(false);
		this.MuzaMenu = (Resources.Load("MuzaMMM") as AudioClip);
		this.SMSource.GetComponent<AudioSource>().clip = this.MuzaMenu;
		this.SMSource.GetComponent<AudioSource>().Play();
		this.Gra.SetActive(false);
		this.smiglo.SetActive(false);
		base.StartCoroutine(this.KlapsOut());
		this.WMenu = true;
		// While in the menu the NGUI camera carries the MainCamera tag. WlaczGre moves the tag to
		// Cam, so Camera.main follows the mode.
		this.CamNGUI.tag = "MainCamera";
		this.TouchG.SetActive(true);
		Resources.UnloadUnusedAssets();
		// Touch receiver registration waits 0.1 s of real play time after the rest of setup.
		yield return new WaitForSeconds(0.1f);
		EasyTouch.SetOtherReceiverObject(Org.instance.TouchObj);
		yield break;
	}

	public virtual void ZmianaJezyk(int id)
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Selects a menu page by number. A request equal to the current WybrStr is ignored, so it also
	/// blocks a repeated 4 or 5 while a transition runs. Pages -1, 1, 0, 2 and 3 rotate MainMenu
	/// around local z to -140, -90, -45, 45 and 0 with an elastic ease. iTween sends the named
	/// oncomplete message to MainMenu itself. Any other number only hides ReklamaDh2.
	/// </summary>
	public virtual void ZmianaStron(int GlMenuNr)
	{
		if (GlMenuNr != this.WybrStr)
		{
			this.ReklamaDh2.SetActive(false);
			if (GlMenuNr == -1)
			{
				this.WybrStr = -1f;
				iTween.RotateTo(this.MainMenu, new Hashtable
				{
					{
						"z",
						-140
					},
					{
						"time",
						2
					},
					{
						"islocal",
						true
					},
					{
						"easetype",
						"easeOutElastic"
					},
					{
						"oncomplete",
						"Zero"
					},
					{
						"ignoretimescale",
						true
					}
				});
				this.StoreInfo1.SetActive(false);
				this.StoreInfo2.SetActive(false);
				this.StoreInfo3.SetActive(false);
				this.StoreInfoEnd.SetActive(false);
			}
			if (GlMenuNr == 1)
			{
				this.WybrStr = 1f;
				iTween.RotateTo(this.MainMenu, new Hashtable
				{
					{
						"z",
						-90
					},
					{
						"time",
						2
					},
					{
						"islocal",
						true
					},
					{
						"easetype",
						"easeOutElastic"
					},
					{
						"oncomplete",
						"Jeden"
					},
					{
						"ignoretimescale",
						true
					}
				});
				this.StoreInfo1.SetActive(false);
				this.StoreInfo2.SetActive(false);
				this.StoreInfo3.SetActive(false);
				this.StoreInfoEnd.SetActive(false);
			}
			if (GlMenuNr == 0)
			{
				this.WybrStr = 0f;
				iTween.RotateTo(this.MainMenu, new Hashtable
				{
					{
						"z",
						-45
					},
					{
						"time",
						2
					},
					{
						"islocal",
						true
					},
					{
						"easetype",
						"easeOutElastic"
					},
					{
						"oncomplete",
						"Dwa"
					},
					{
						"ignoretimescale",
						true
					}
				});
				this.StoreInfo1.SetActive(false);
				this.StoreInfo2.SetActive(false);
				this.StoreInfo3.SetActive(false);
				this.StoreInfoEnd.SetActive(false);
			}
			if (GlMenuNr == 2)
			{
				// The store's Odswiez flag is raised every time the store page is entered.
				this.StoreS.Odswiez = true;
				this.WybrStr = 2f;
				iTween.RotateTo(this.MainMenu, new Hashtable
				{
					{
						"z",
						45
					},
					{
						"time",
						2
					},
					{
						"islocal",
						true
					},
					{
						"easetype",
						"easeOutElastic"
					},
					{
						"oncomplete",
						"Trzy"
					},
					{
						"ignoretimescale",
						true
					}
				});
				// The store info panels show only on page 2, and the third only when
				// OrgS.AndroidWer is set. Page 3 shows StoreInfoEnd alone.
				this.StoreInfo1.SetActive(true);
				this.StoreInfo2.SetActive(true);
				this.StoreInfoEnd.SetActive(false);
				if (this.OrgS.AndroidWer)
				{
					this.StoreInfo3.SetActive(true);
				}
			}
			if (GlMenuNr == 3)
			{
				this.WybrStr = 3f;
				iTween.RotateTo(this.MainMenu, new Hashtable
				{
					{
						"z",
						0
					},
					{
						"time",
						1.9f
					},
					{
						"islocal",
						true
					},
					{
						"easetype",
						"easeOutElastic"
					},
					{
						"oncomplete",
						"Cztery"
					},
					{
						"ignoretimescale",
						true
					}
				});
				this.StoreInfo1.SetActive(false);
				this.StoreInfo2.SetActive(false);
				this.StoreInfoEnd.SetActive(true);
				this.StoreInfo3.SetActive(false);
			}
			if (GlMenuNr == 5)
			{
				this.WybrStr = 5f;
				// WybrStr is set before the coroutine starts, so a second 5 during the return does
				// nothing.
				base.StartCoroutine(this.WlaczMenu());
			}
			if (GlMenuNr == 4)
			{
				this.WybrStr = 4f;
				base.StartCoroutine(this.WlaczGre());
				// Stopping the wheel tween cancels any pending rotation and its oncomplete message
				// before the menu is deactivated.
				iTween.Stop(this.MainMenu);
			}
		}
	}

	/// <summary>
	/// Returns from play to the menu behind closed curtains. Steps: restore menu touch tolerances,
	/// add the session time and save it, close the curtains and wait out their 0.4 s tween, then
	/// restart music and save purchases, coins and mission counters. After that it destroys
	/// leftover game objects, reloads the menu atlases, unloads gameplay textures, clears
	/// single-use extras and rechecks missions 9, 26, 29 and 34.
	/// </summary>
	public virtual IEnumerator WlaczMenu()
	{
		bool zrobiony = false;
		EasyTouch.SetStationnaryTolerance(50f);
		EasyTouch.SetSwipeTolerance(0.3f);
		this.PasekSrodekGr.transform.locPosY(120f);
		this.PasekRightGr.transform.locPosY(120f);
		this.PasekLeftGr.transform.locPosY(120f);
		// TotalTime counts seconds and keeps growing across sessions. For example, 3600 stored
		// plus a TimeS of 125 gives 3725, shown as 1 h 2 min.
		this.TotalTime += this.OrgS.TimeS;
		Save.SaveFloat("TotalTime", this.TotalTime);
		this.PrzeliczanieCZasu();
		// Resets the wheel's local z rotation to 0.
		this.MainMenuT.locRotEulZ(0f);
		this.KlapsIn();
		yield return new WaitForSeconds(0.4f);
		this.MuzaMenu = (Resources.Load("MuzaMMM") as AudioClip);
		this.SMSource.GetComponent<AudioSource>().clip = this.MuzaMenu;
		this.SMSource.GetComponent<AudioSource>().Play();
		this.CamObsSkr.music = null;
		Save.SaveBoolArray("StorePlayerObj", this.OrgS.StorePlayerObj);
		Save.SaveBoolArray("WybranySPlayerObj", this.OrgS.WybranySPlayerObj);
		Save.SaveFloat("TotalCoins", this.OrgS.TotalCoins);
		Save.SaveInt("Mision5", Org.instance.Mision5);
		Save.SaveInt("Mision16", Org.instance.Mision16);
		Save.SaveInt("Mision17", Org.instance.Mision17);
		Save.SaveInt("Mision24", Org.instance.Mision24);
		Save.SaveInt("Mision27", Org.instance.Mision27);
		Save.SaveInt("Mision30", Org.instance.Mision30);
		Save.SaveInt("Mision31", Org.instance.Mision31);
		this.Gra.SetActive(false);
		this.MainMenu.SetActive(true);
		// Each game object is destroyed only if it is still set, so a session that never spawned
		// one is fine.
		if (Org.instance.UfoKontGame != null)
		{
			UnityEngine.Object.Destroy(Org.instance.UfoKontGame);
		}
		if (Org.instance.JetPuckObj != null)
		{
			UnityEngine.Object.Destroy(Org.instance.JetPuckObj);
		}
		if (Org.instance.prelJetPuck != null)
		{
			UnityEngine.Object.Destroy(Org.instance.prelJetPuck);
		}
		if (Org.instance.PlayerWgrze != null)
		{
			UnityEngine.Object.Destroy(Org.instance.PlayerWgrze);
		}
		this.WMenu = true;
		this.CamNGUI.tag = "MainCamera";
		this.TouchG.SetActive(true);
		this.tloGradient.SetActive(true);
		yield return new WaitForSeconds(0.1f);
		GameObject pusty = null;
		// Clears all fifteen casino prefab slots so UnloadUnusedAssets can drop them. WlaczGre
		// reloads them only when slot 0 is null. KasynoObj must hold at least 15 entries.
		this.KasDom.KasynoObj[0] = pusty;
		this.KasDom.KasynoObj[1] = pusty;
		this.KasDom.KasynoObj[2] = pusty;
		this.KasDom.KasynoObj[3] = pusty;
		this.KasDom.KasynoObj[4] = pusty;
		this.KasDom.KasynoObj[5] = pusty;
		this.KasDom.KasynoObj[6] = pusty;
		this.KasDom.KasynoObj[7] = pusty;
		this.KasDom.KasynoObj[8] = pusty;
		this.KasDom.KasynoObj[9] = pusty;
		this.KasDom.KasynoObj[10] = pusty;
		this.KasDom.KasynoObj[11] = pusty;
		this.KasDom.KasynoObj[12] = pusty;
		this.KasDom.KasynoObj[13] = pusty;
		this.KasDom.KasynoObj[14] = pusty;
		Resources.UnloadUnusedAssets();
		GC.Collect();
		base.StartCoroutine(this.KlapsOut());
		this.BylaGra = true;
		this.AtlasMenu1.spriteMaterial.mainTexture = (Resources.Load("AtlasMenu", typeof(Texture)) as Texture);
		this.AtlasMenu2.spriteMaterial.mainTexture = (Resources.Load("AtlasMenuGraf", typeof(Texture)) as Texture);
		this.AtlasMenu3.spriteMaterial.mainTexture = (Resources.Load("AtlasPostacMenu", typeof(Texture)) as Texture);
		this.AtlasMemu4.spriteMaterial.mainTexture = (Resources.Load("AtlasSklep1", typeof(Texture)) as Texture);
		// Calls reset on every entry of skrCos, from index 0 to its last index.
		int x = 0;
		while (x <= Org.instance.skrCos.Length - 1)
		{
			Org.instance.skrCos[x].reset();
			x++;
		}
		this.MaterialUfo.mainTexture = null;
		Resources.UnloadAsset(this.MaterialUpdt.mainTexture);
		Resources.UnloadAsset(this.MaterialJetPuck.mainTexture);
		Resources.UnloadAsset(this.MaterialJetPuckInt.mainTexture);
		Resources.UnloadAsset(this.MaterialAnim.mainTexture);
		Resources.UnloadAsset(this.MaterialEfek.mainTexture);
		Resources.UnloadAsset(this.MaterialWoda.mainTexture);
		// The UFO atlas is unloaded and its reference cleared, so a later null check sees it as
		// gone.
		if (Org.instance.AtlasUfoText != null)
		{
			Resources.UnloadAsset(Org.instance.AtlasUfoText);
			Org.instance.AtlasUfoText = null;
			Resources.UnloadUnusedAssets();
		}
		yield return new WaitForSeconds(0.3f);
		EasyTouch.SetOtherReceiverObject(Org.instance.TouchObj);
		// The slots are cleared again after the wait, so slot 0 is null when WlaczGre next checks
		// it.
		this.KasDom.KasynoObj[0] = null;
		this.KasDom.KasynoObj[1] = null;
		this.KasDom.KasynoObj[2] = null;
		this.KasDom.KasynoObj[3] = null;
		this.KasDom.KasynoObj[4] = null;
		this.KasDom.KasynoObj[5] = null;
		this.KasDom.KasynoObj[6] = null;
		this.KasDom.KasynoObj[7] = null;
		this.KasDom.KasynoObj[8] = null;
		this.KasDom.KasynoObj[9] = null;
		this.KasDom.KasynoObj[10] = null;
		this.KasDom.KasynoObj[11] = null;
		this.KasDom.KasynoObj[12] = null;
		this.KasDom.KasynoObj[13] = null;
		this.KasDom.KasynoObj[14] = null;
		this.StoreInfo1.SetActive(false);
		this.StoreInfo2.SetActive(false);
		this.StoreInfoEnd.SetActive(true);
		this.StoreInfo3.SetActive(false);
		// Extras that were bought and then used last one session. The in-memory owned and selected
		// flags for item 18 (UFO) or 19 (jet puck) are cleared together with their usage flags.
		if (Org.instance.UfoByloUzyte && Org.instance.ExtraUfo)
		{
			Org.instance.ExtraUfo = false;
			Org.instance.UfoByloUzyte = false;
			Org.instance.WybranySPlayerObj[18] = false;
			Org.instance.StorePlayerObj[18] = false;
		}
		if (Org.instance.ExtraJetPuck && Org.instance.JetBulUzyty)
		{
			Org.instance.WybranySPlayerObj[19] = false;
			Org.instance.StorePlayerObj[19] = false;
			Org.instance.JetBulUzyty = false;
			Org.instance.ExtraJetPuck = false;
		}
		// Scans the drawn missions and runs the check for ids 9, 26, 29 and 34 when that mission
		// is not done. Mission 9 runs at most once via zrobiony. The other three guard themselves
		// against repeats.
		int z = 0;
		while (z <= Achiv.instance.WylosowaneMis.Length - 1)
		{
			if (Achiv.instance.WylosowaneMis[z] == 9)
			{
				if (!Achiv.instance.MisjeDoOsiag[9])
				{
					if (!zrobiony)
					{
						this.Mision9();
						zrobiony = true;
					}
				}
			}
			if (Achiv.instance.WylosowaneMis[z] == 26)
			{
				if (!Achiv.instance.MisjeDoOsiag[26])
				{
					this.Mision26();
				}
			}
			if (Achiv.instance.WylosowaneMis[z] == 29)
			{
				if (!Achiv.instance.MisjeDoOsiag[29])
				{
					this.Mision29();
				}
			}
			if (Achiv.instance.WylosowaneMis[z] == 34)
			{
				if (!Achiv.instance.MisjeDoOsiag[34])
				{
					this.Mision34();
				}
			}
			z++;
		}
		this.PasekSrodekGr.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Starts play behind closed curtains. Steps: set tighter touch tolerances, show the pause
	/// button, hide store panels, reset the camera holder, close the curtains and wait. It then
	/// swaps active objects and camera tags, unloads and nulls the menu atlases, and loads the
	/// gameplay atlases and casino prefabs. Finally it opens the curtains, slides the bars in, may
	/// show an interstitial ad and counts the play for mission 0.
	/// </summary>
	public virtual IEnumerator WlaczGre()
	{
		this.PasekSrodekGr.SetActive(true);
		// Gameplay uses stationary 5 and swipe 0.1. WlaczMenu restores 50 and 0.3.
		EasyTouch.SetStationnaryTolerance(5f);
		EasyTouch.SetSwipeTolerance(0.1f);
		this.btnKonWGr.SetActive(false);
		this.btnPauzGr.SetActive(true);
		this.btnPlayGr.SetActive(false);
		this.StoreInfo1.SetActive(false);
		this.StoreInfo2.SetActive(false);
		this.StoreInfo3.SetActive(false);
		this.StoreInfoEnd.SetActive(false);
		// Any running tween on kam00 is stopped before its local y is set to 0, so it starts play
		// from there.
		iTween.Stop(Org.instance.kam00);
		Org.instance.kam00.transform.locPosY(0f);
		this.KlapsIn();
		// This 0.4 s wait matches the KlapsIn tween, so the swaps below happen once the curtains
		// have finished closing.
		yield return new WaitForSeconds(0.4f);
		this.smiglo.SetActive(true);
		yield return new WaitForSeconds(0.1f);
		this.MainMenu.SetActive(false);
		this.TouchG.SetActive(false);
		this.CamNGUI.tag = "Untagged";
		this.Cam.tag = "MainCamera";
		this.WMenu = false;
		this.Gra.SetActive(true);
		// Podstrona 4 is written to Org for the gameplay page.
		this.OrgS.Podstrona = 4;
		this.tloGradient.SetActive(false);
		Resources.UnloadAsset(this.AtlasMenu1.spriteMaterial.mainTexture);
		Resources.UnloadAsset(this.AtlasMenu2.spriteMaterial.mainTexture);
		Resources.UnloadAsset(this.AtlasMenu3.spriteMaterial.mainTexture);
		Resources.UnloadAsset(this.AtlasMemu4.spriteMaterial.mainTexture);
		this.AtlasMenu1.spriteMaterial.mainTexture = null;
		this.AtlasMenu2.spriteMaterial.mainTexture = null;
		this.AtlasMenu3.spriteMaterial.mainTexture = null;
		this.AtlasMemu4.spriteMaterial.mainTexture = null;
		this.MaterialUfo.mainTexture = null;
		if (Org.instance.AtlasUfoText != null)
		{
			Resources.UnloadAsset(Org.instance.AtlasUfoText);
		}
		// Gameplay atlases are loaded only after the menu atlases were unloaded, so both sets
		// never stay resident together.
		this.MaterialGra1.mainTexture = (Resources.Load("atlasGlowny", typeof(Texture2D)) as Texture2D);
		this.MaterialEfek.mainTexture = (Resources.Load("atlasEfekty", typeof(Texture2D)) as Texture2D);
		this.MaterialAnim.mainTexture = (Resources.Load("AtAnimExpl", typeof(Texture2D)) as Texture2D);
		Resources.UnloadUnusedAssets();
		GC.Collect();
		yield return new WaitForSeconds(0.1f);
		// Only slot 0 is checked. WlaczMenu clears all fifteen, so a null slot 0 triggers loading
		// all of Kasyno1 to Kasyno15.
		if (this.KasDom.KasynoObj[0] == null)
		{
			this.KasDom.KasynoObj[0] = (Resources.Load("Kasyno1") as GameObject);
			this.KasDom.KasynoObj[1] = (Resources.Load("Kasyno2") as GameObject);
			this.KasDom.KasynoObj[2] = (Resources.Load("Kasyno3") as GameObject);
			this.KasDom.KasynoObj[3] = (Resources.Load("Kasyno4") as GameObject);
			this.KasDom.KasynoObj[4] = (Resources.Load("Kasyno5") as GameObject);
			this.KasDom.KasynoObj[5] = (Resources.Load("Kasyno6") as GameObject);
			this.KasDom.KasynoObj[6] = (Resources.Load("Kasyno7") as GameObject);
			this.KasDom.KasynoObj[7] = (Resources.Load("Kasyno8") as GameObject);
			this.KasDom.KasynoObj[8] = (Resources.Load("Kasyno9") as GameObject);
			this.KasDom.KasynoObj[9] = (Resources.Load("Kasyno10") as GameObject);
			this.KasDom.KasynoObj[10] = (Resources.Load("Kasyno11") as GameObject);
			this.KasDom.KasynoObj[11] = (Resources.Load("Kasyno12") as GameObject);
			this.KasDom.KasynoObj[12] = (Resources.Load("Kasyno13") as GameObject);
			this.KasDom.KasynoObj[13] = (Resources.Load("Kasyno14") as GameObject);
			this.KasDom.KasynoObj[14] = (Resources.Load("Kasyno15") as GameObject);
		}
		Resources.UnloadUnusedAssets();
		yield return new WaitForSeconds(0.3f);
		this.smiglo.SetActive(false);
		base.StartCoroutine(this.KlapsOut());
		// The three bars move from local y 120 to 0 in 0.4 s while the curtains open, ignoring
		// time scale.
		iTween.MoveTo(this.PasekSrodekGr, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"ignoretimescale",
				true
			}
		});
		iTween.MoveTo(this.PasekRightGr, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"ignoretimescale",
				true
			}
		});
		iTween.MoveTo(this.PasekLeftGr, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"ignoretimescale",
				true
			}
		});
		EasyTouch.SetOtherReceiverObject(Org.instance.TouchObj);
		// TotalTime is still 0 only if no session was ever added by WlaczMenu. The second check
		// uses the ad script's own counter. Both conditions can be true, which calls
		// WlaczIntersititial twice.
		if (AdMobAndroid.isInterstitialReady() && this.TotalTime == 0f)
		{
			this.AndroidSkd.ReklamaCSkrr.WlaczIntersititial();
		}
		if (AdMobAndroid.isInterstitialReady() && this.AndroidSkd.ReklamaCSkrr.TimeDoReklamy >= 2f)
		{
			this.AndroidSkd.ReklamaCSkrr.WlaczIntersititial();
		}
		// Mission 0 counts plays. With iloscGier below 2 the counter is incremented and saved,
		// otherwise the mission is marked done. Starting from 0, the first and second games give 1
		// and 2, and the third completes it. gotowe stops a duplicate id 0 from counting twice.
		bool gotowe = false;
		int z = 0;
		while (z <= Achiv.instance.WylosowaneMis.Length - 1)
		{
			if (Achiv.instance.WylosowaneMis[z] == 0)
			{
				if (!Achiv.instance.MisjeDoOsiag[0])
				{
					if (!gotowe)
					{
						gotowe = true;
						if (this.iloscGier < 2)
						{
							this.iloscGier++;
							Save.SaveInt("iloscGier", this.iloscGier);
						}
						else
						{
							Achiv.instance.MisjeDoOsiag[0] = true;
							Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
						}
					}
				}
			}
			z++;
		}
		yield break;
	}

	/// <summary>
	/// Closes the curtains by tweening the halves to local x 31 and -31 over 0.4 s. Both halves are
	/// activated whenever Klap1 is inactive. These tweens follow time scale, unlike the menu ones.
	/// </summary>
	public virtual void KlapsIn()
	{
		if (!this.Klap1.activeSelf)
		{
			this.Klap1.SetActive(true);
			this.Klap2.SetActive(true);
		}
		iTween.MoveTo(this.Klap1, new Hashtable
		{
			{
				"x",
				31
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		iTween.MoveTo(this.Klap2, new Hashtable
		{
			{
				"x",
				-31
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
	}

	/// <summary>
	/// Opens the curtains by tweening the halves out to local x -1300 and 1300. Once the 0.4 s
	/// tween has elapsed it deactivates both, so KlapsIn reactivates them next time.
	/// </summary>
	public virtual IEnumerator KlapsOut()
	{
		if (!this.Klap1.activeSelf)
		{
			this.Klap1.SetActive(true);
			this.Klap2.SetActive(true);
		}
		iTween.MoveTo(this.Klap1, new Hashtable
		{
			{
				"x",
				-1300
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		iTween.MoveTo(this.Klap2, new Hashtable
		{
			{
				"x",
				1300
			},
			{
				"time",
				0.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		yield return new WaitForSeconds(0.4f);
		this.Klap1.SetActive(false);
		this.Klap2.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Splits TotalTime seconds into whole hours and the remaining whole minutes, dropping seconds.
	/// For example, 7300 s gives floor(2.03) = 2 hours, then 100 s left gives floor(1.67) = 1
	/// minute.
	/// </summary>
	public virtual void PrzeliczanieCZasu()
	{
		float godziny = Mathf.Floor(this.TotalTime / 3600f);
		float minuty = Mathf.Floor((this.TotalTime - godziny * 3600f) / 60f);
		this.timeLebHour.text = godziny.ToString();
		this.timeLebMin.text = minuty.ToString();
	}

	/// <summary>
	/// Completes mission 9 once TotalCoins reaches 2000 and saves the whole mission array.
	/// </summary>
	public virtual void Mision9()
	{
		if (Org.instance.TotalCoins >= 2000f)
		{
			Achiv.instance.MisjeDoOsiag[9] = true;
			Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}

	/// <summary>
	/// Completes mission 26 when coins are at least 10000 and store item 6 is selected.
	/// </summary>
	public virtual void Mision26()
	{
		if (Org.instance.TotalCoins >= 10000f && Org.instance.WybranySPlayerObj[6] && !Achiv.instance.MisjeDoOsiag[26])
		{
			Achiv.instance.MisjeDoOsiag[26] = true;
			Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}

	/// <summary>
	/// Completes mission 29 when coins are at least 5000 and store item 8 is selected.
	/// </summary>
	public virtual void Mision29()
	{
		if (Org.instance.TotalCoins >= 5000f && Org.instance.WybranySPlayerObj[8] && !Achiv.instance.MisjeDoOsiag[29])
		{
			Achiv.instance.MisjeDoOsiag[29] = true;
			Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}

	/// <summary>
	/// Completes mission 34 only for FloorAchivd strictly between 100 and 200. For example, 150
	/// passes, while 100 and 200 do not.
	/// </summary>
	public virtual void Mision34()
	{
		if (Org.instance.FloorAchivd > 100f && Org.instance.FloorAchivd < 200f && !Achiv.instance.MisjeDoOsiag[34])
		{
			Achiv.instance.MisjeDoOsiag[34] = true;
			Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}

	/// <summary>
	/// Left curtain half: local x 31 when closed, -1300 when open.
	/// </summary>
	public GameObject Klap1;

	public GameObject Klap2;

	/// <summary>
	/// Current page number kept as a float and compared with ZmianaStron's int. Values used are -1
	/// and 0 to 5.
	/// </summary>
	public float WybrStr;

	public GameObject MenuG;

	public GameObject MainMenu;

	public Transform MainMenuT;

	/// <summary>
	/// True while the menu is active, false during play.
	/// </summary>
	public bool WMenu;

	public Camera Cam;

	public Camera CamNGUI;

	public GameObject TouchG;

	public GameObject TouchG2;

	public GameObject ReklamaDh2;

	public Org OrgS;

	public GameObject Gra;

	public GameObject tloGradient;

	public GameObject btnKonWGr;

	public GameObject btnPauzGr;

	public GameObject btnPlayGr;

	public GameObject PasekSrodekGr;

	public GameObject PasekRightGr;

	public GameObject PasekLeftGr;

	/// <summary>
	/// Set to true each time WlaczMenu runs.
	/// </summary>
	public bool BylaGra;

	public GameObject StoreInfo1;

	public GameObject StoreInfo2;

	public GameObject StoreInfo3;

	public GameObject StoreInfoEnd;

	public Store StoreS;

	/// <summary>
	/// Accumulated play time in seconds, persisted under TotalTime.
	/// </summary>
	public float TotalTime;

	public UILabel timeLebHour;

	public UILabel timeLebMin;

	public GameObject SMSource;

	public AudioClip MuzaMenu;

	public camGlob CamObsSkr;

	public EasyTouch EasyT;

	/// <summary>
	/// Its KasynoObj array holds fifteen casino prefabs, loaded for play and cleared in the menu.
	/// </summary>
	public dom KasDom;

	public GameObject smiglo;

	public UIAtlas AtlasMenu1;

	public UIAtlas AtlasMenu2;

	public UIAtlas AtlasMenu3;

	public UIAtlas AtlasMemu4;

	public Material MaterialGra1;

	public Material MaterialUfo;

	public Material MaterialUpdt;

	public Material MaterialJetPuck;

	public Material MaterialJetPuckInt;

	public Material MaterialAnim;

	public Material MaterialEfek;

	public Material MaterialWoda;

	public Achiv AchivSkr;

	public Store StoreSkr;

	public MisjeTabl tabMisSkr;

	public AndrObsluga AndroidSkd;

	/// <summary>
	/// Chosen language id. Jezyk handles a font atlas for 1 to 4 and unloads all four for 0.
	/// </summary>
	public int WybranyJezyk;

	public Material FontM_De;

	public Material FontM_Ru;

	public Material FontM_Ch;

	public Material FontM_PL;

	/// <summary>
	/// Persisted flag set once a language has been picked. While false, Start shows the language
	/// panel.
	/// </summary>
	public bool JezykPierwszyR;

	public LangSkrC SkrLangSkrC;

	public MisjePasek MisPasek1;

	public MisjePasek MisPasek2;

	public MisjePasek MisPasek3;

	/// <summary>
	/// Games counted toward mission 0, loaded in Awake and capped at 2 before completion.
	/// </summary>
	private int iloscGier;

	/// <summary>
	/// Prefab spawned under PanelJ when no language has been chosen.
	/// </summary>
	public GameObject jezykPanel;

	public Transform PanelJ;
}
