/*
 * Swaps a UILabel's font and text for the selected language. It subscribes to the static
 * LangSkrC.zmienJezyk event in OnEnable and unsubscribes in OnDisable. On each enable it applies
 * LangSkrC.WybJezyk straight away, but only if LangSkrC.instance exists.
 */
using UnityEngine;

public class TekstL1 : MonoBehaviour
{
    public UILabel TextLab;

    public string TexEng;

    public string TexDe;

    public string texRu;

    public string TexChiny;

    public string texPL;

    private void Awake()
    {
        // The label is cached here, before OnEnable runs, so the first language update has a
        // target.
        TextLab = GetComponent<UILabel>();
    }

    private void OnEnable()
    {
        LangSkrC.zmienJezyk += new LangSkrC.ZmianaJezyka(zmienJezyk);
        if (TextLab == null)
        {
            TextLab = GetComponent<UILabel>();
        }

        // If LangSkrC.instance is missing, the label keeps its inspector text until the event
        // fires.
        if (LangSkrC.instance != null)
        {
            zmienJezyk(LangSkrC.WybJezyk);
        }
    }

    private void OnDisable()
    {
        // A new delegate with the same target and method equals the one added in OnEnable, so this
        // removes that subscription.
        LangSkrC.zmienJezyk -= new LangSkrC.ZmianaJezyka(zmienJezyk);
    }

    private void zmienJezyk(int id)
    {
        // Ids 0 to 4 each pick a font from LangSkrC.instance together with the matching string
        // field. Id 0 uses FontMalyM. Any other id leaves the label untouched.
        if (id == 0)
        {
            TextLab.font = LangSkrC.instance.FontMalyM;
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

    private void Update()
    {
    }
}
