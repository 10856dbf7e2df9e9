/*
 * A floor marker that counts the player passing it and checks floor-based missions. The first
 * layer 13 or 20 body to enter hides the marker and raises orgS.pietro. Then, until Org's
 * LiczydCzyMisja flag is set, the marker runs every mission check. Each check looks for its id
 * among the drawn missions, counts it in JestMIs if still open, and marks it done and saves the
 * array once its goal is met.
 */
using UnityEngine;

[System.Serializable] 
public class liczydlo : MonoBehaviour
{


    public Org orgS;

    public bool podlogaDotknieta;
    /// <summary>
    /// Counts the drawn, still-open missions the checks found on this marker. It starts from its
    /// inspector value and only grows.
    /// </summary>
    public int JestMIs;
    int LiczbPieter = 0;

    public virtual void Start()
    {

    }

    public virtual void Update()
    {


    }

    public virtual void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.layer == 13 || other.gameObject.layer == 20)
        {

                // A deactivated marker gets no further trigger events, so each marker counts one
                // floor.
                gameObject.SetActive(false);
                orgS.pietro++;
            

            if (orgS.LiczydCzyMisja == false) {

                Misia1();
                Mision4();
                Mision5();
                Mision7();
                Mision12();
			    Mision18();
			    Mision19();
				Mision20();
				Mision21();
				Mision22();
				Mision23();

                // A mission met in this same call was counted before being marked. So the flag is
                // set only on a later floor, when no drawn mission remains open, and from then on
                // every marker skips the checks.
                if (JestMIs == 0) {

                    orgS.LiczydCzyMisja = true;

                }


			    }

        }

    }

    public virtual void Misia1() {

        bool czyJuz = false;
        // czyJuz makes a mission id count once even if it appears several times in WylosowaneMis.
        // MisjeDoOsiag needs an entry for every checked id, up to 23.
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 1 && !Achiv.instance.MisjeDoOsiag[1] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                // Example: with mission 1 drawn and open, the marker whose increment brings pietro
                // to 20 marks the mission done and saves it.
                if (orgS.pietro >= 20)
                {

                    Achiv.instance.MisjeDoOsiag[1] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }


    public virtual void Mision4() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 4 && !Achiv.instance.MisjeDoOsiag[4] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                if (orgS.pietro >= 100)
                {

                    Achiv.instance.MisjeDoOsiag[4] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }


    public virtual void Mision5() {

        bool czyJuz = false;
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 5 && !Achiv.instance.MisjeDoOsiag[5] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                // Mission 5 has its own counter on Org. It rises by one per marker only while the
                // mission is drawn and open, and the goal is 900.
                orgS.Mision5++;
                if (orgS.Mision5 >= 900)
                {

                    Achiv.instance.MisjeDoOsiag[5] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }

    }

    public virtual void Mision7() {
        bool czyJuz = false;
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 7 && !Achiv.instance.MisjeDoOsiag[7] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                // Needs floor 200 with the sixth entry of WybranySPlayerObj set. Mision18 uses the
                // eighth entry with floor 400.
                if (orgS.pietro >= 200 && orgS.WybranySPlayerObj[5])
                {

                    Achiv.instance.MisjeDoOsiag[7] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

    public virtual void Mision12() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 12 && !Achiv.instance.MisjeDoOsiag[12] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                if (orgS.pietro >= 250 && orgS.MamTecze)
                {

                    Achiv.instance.MisjeDoOsiag[12] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

     public virtual void Mision18() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 18 && !Achiv.instance.MisjeDoOsiag[18] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                if (orgS.pietro >= 400 && orgS.WybranySPlayerObj[7])
                {

                    Achiv.instance.MisjeDoOsiag[18] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

     public virtual void Mision19() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 19 && !Achiv.instance.MisjeDoOsiag[19] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                // Needs floor 200 while orgS.Mision13 is still 0. Mision22 likewise needs floor
                // 100 with orgS.Mision22 at 0.
                if (orgS.pietro >= 200 && orgS.Mision13 == 0)
                {

                    Achiv.instance.MisjeDoOsiag[19] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

     public virtual void Mision20() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 20 && !Achiv.instance.MisjeDoOsiag[20] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                // Met at floor 8 or later while End.CollectedCoins is still 0.
                if (orgS.pietro >= 8 && End.CollectedCoins == 0f)
                {

                    Achiv.instance.MisjeDoOsiag[20] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

    public virtual void Mision21() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 21 && !Achiv.instance.MisjeDoOsiag[21] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                if (orgS.pietro >= 350 && orgS.MamPaczka)
                {

                    Achiv.instance.MisjeDoOsiag[21] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

    public virtual void Mision22() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 22 && !Achiv.instance.MisjeDoOsiag[22] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;
                if (orgS.pietro >= 100 && orgS.Mision22 == 0)
                {

                    Achiv.instance.MisjeDoOsiag[22] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }

    public virtual void Mision23() {
        
        bool czyJuz = false;
        
    
        for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
        {
            if (Achiv.instance.WylosowaneMis[i] == 23 && !Achiv.instance.MisjeDoOsiag[23] && !czyJuz)
            {

                JestMIs++;
                czyJuz = true;

                // Mission 23's counter rises only on markers passed while Org.Halk is set, and the
                // goal is 18 of them.
                if (Org.Halk) {
                orgS.Mision23++;
                }

                if (orgS.Mision23 >= 18)
                {

                    Achiv.instance.MisjeDoOsiag[23] = true;
                    Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);

                }

            }
        }
    }




}
