/*
 * Swaps a UILabel's font and text for the selected language through the static LangSkrC.zmienJezyk
 * event. It subscribes in OnEnable, unsubscribes in OnDisable, and on enable applies
 * LangSkrC.WybJezyk if LangSkrC.instance exists. It differs from TekstL1 only in the id 0 font.
 */
using UnityEngine;

public class TekstL2 : MonoBehaviour
{
    public UILabel TextLab;

    public string TexEng;

    public string TexDe;

    public string texRu;

    public string TexChiny;

    public string texPL;

    private void Awake()
    {
        TextLab = GetComponent<UILabel>();
    }

    private void OnEnable()
    {
        LangSkrC.zmienJezyk += new LangSkrC.ZmianaJezyka(zmienJezyk);
        // The null check re-fetches the label if OnEnable runs without Awake having set it.
        if (TextLab == null)
        {
            TextLab = GetComponent<UILabel>();
        }

        if (LangSkrC.instance != null)
        {
            zmienJezyk(LangSkrC.WybJezyk);
        }
    }

    private void OnDisable()
    {
        // Removal matches by target and method, so this new delegate cancels the one added in
        // OnEnable.
        LangSkrC.zmienJezyk -= new LangSkrC.ZmianaJezyka(zmienJezyk);
    }

    private void zmienJezyk(int id)
    {
        // Ids 0 to 4 each set one font and one string. Id 0 uses FontMaly rather than FontMalyM.
        // Ids outside 0 to 4 change nothing.
        if (id == 0)
        {
            TextLab.font = LangSkrC.instance.FontMaly;
            TextLab.text = TexEng;
        }
        else
        {
            if (id == 1)
            {
                TextLab.font = LangSkrC.instance.FontDe;
                TextLab.text = TexDe;
            }
            else
            {
                if (id == 2)
                {
                    TextLab.font = LangSkrC.instance.FontRu;
                    TextLab.text = texRu;
                }
                else
                {
                    if (id == 3)
                    {
                        TextLab.font = LangSkrC.instance.FontChiny;
                        TextLab.text = TexChiny;
                    }
                    else
                    {
                        if (id == 4)
                        {
                            TextLab.font = LangSkrC.instance.FontPL;
                            TextLab.text = texPL;
                        }
                    }
                }
            }
        }
    }
}
