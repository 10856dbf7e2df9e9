/*
 * Changes only a UILabel's font on a language change and keeps its text. The event subscription is
 * made in OnEnable and removed in OnDisable. On enable, LangSkrC.WybJezyk is applied if
 * LangSkrC.instance exists. It differs from TekstLL2 only in using FontMaly for id 0.
 */
using UnityEngine;

public class TekstLL3 : MonoBehaviour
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

        // Without LangSkrC.instance there are no fonts to read, so nothing is applied here.
        if (LangSkrC.instance != null)
        {
            zmienJezyk(LangSkrC.WybJezyk);
        }
    }

    private void OnDisable()
    {
        // Delegate equality by target and method makes this undo the OnEnable subscription.
        LangSkrC.zmienJezyk -= new LangSkrC.ZmianaJezyka(zmienJezyk);
    }

    private void zmienJezyk(int id)
    {
        // Ids 0 to 4 each select a font, with FontMaly for id 0. Any other id is ignored.
        if (id == 0)
        {
            TextLab.font = LangSkrC.instance.FontMaly;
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
