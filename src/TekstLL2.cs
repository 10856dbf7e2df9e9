/*
 * Changes only a UILabel's font when the language changes, and leaves its text as set elsewhere.
 * It subscribes to LangSkrC.zmienJezyk in OnEnable, drops the subscription in OnDisable, and on
 * enable applies LangSkrC.WybJezyk when LangSkrC.instance exists.
 */
using UnityEngine;

public class TekstLL2 : MonoBehaviour
{
    public UILabel TextLab;

    private void Awake()
    {
        TextLab = GetComponent<UILabel>();
    }

    private void OnEnable()
    {
        LangSkrC.zmienJezyk += new LangSkrC.ZmianaJezyka(zmienJezyk);
        if (TextLab == null)
        {
            TextLab = GetComponent<UILabel>();
        }

        // With no LangSkrC.instance, the fonts can't be read, so the current font stays.
        if (LangSkrC.instance != null)
        {
            zmienJezyk(LangSkrC.WybJezyk);
        }
    }

    private void OnDisable()
    {
        // Equal delegate, same target and method, so the OnEnable subscription is removed.
        LangSkrC.zmienJezyk -= new LangSkrC.ZmianaJezyka(zmienJezyk);
    }

    private void zmienJezyk(int id)
    {
        // Ids 0 to 4 map to fonts, with FontMalyM for id 0. Other ids leave the font as it is.
        if (id == 0)
        {
            TextLab.font = LangSkrC.instance.FontMalyM;
        }
        else
        {
            if (id == 1)
            {
                TextLab.font = LangSkrC.instance.FontDe;
            }
            else
            {
                if (id == 2)
                {
                    TextLab.font = LangSkrC.instance.FontRu;
                }
                else
                {
                    if (id == 3)
                    {
                        TextLab.font = LangSkrC.instance.FontChiny;
                    }
                    else
                    {
                        if (id == 4)
                        {
                            TextLab.font = LangSkrC.instance.FontPL;
                        }
                    }
                }
            }
        }
    }
}
