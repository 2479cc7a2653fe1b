/*
 * Shows one speech bubble at a time from two Inspector-assigned sets, regular and sleeper, and
 * makes room buttons pulse through an Animator bool. Each show method first hides both sets.
 * Regular bubbles stay hidden while the potions screen, the listening object or the awesome video
 * is up, but sleeper bubbles skip that check.
 */
using UnityEngine;

public class KontrolaBubbles : MonoBehaviour
{
    public GameObject[] bubbles;
    public KontrolaAnimacija animacije;
    public KontrolaZvuka kontrolaZvuka;
    public GameObject[] bubblesZaSpavacu;
    public GameObject slushanjeObjekat;

    public Animator[] dugmiciSobe;


    #region Treperi dugme pri otvaranju sobe
    /// <summary>
    /// soba indexes dugmiciSobe, and the flag stays set until ZavrshiPulsiranje clears it on every
    /// button.
    /// </summary>
    public void PulsirajSobu(int soba)
    {
        dugmiciSobe[soba].SetBool("treperiDugme", true);
    }
    public void ZavrshiPulsiranje()
    {
        for (int i = 0; i < dugmiciSobe.Length; i++)
        {
            dugmiciSobe[i].SetBool("treperiDugme", false);
        }
    }
    #endregion

    bool ProveriZaBubble()
    {
        if (PotionsDijalog.prikazanEkran ||
            slushanjeObjekat.activeInHierarchy ||                   //vezani za zvucnike
            WatchVideoAwesome.prikazanVideoAwesome)                 //vezani za poklon
        {
            return true;
        }

        return false;
    }

    public void UpaliBubble(int bubble)
    {
        // Hiding both sets before the check means a blocked call still clears any visible bubble.
        UgasiSveBubbles();
        UgasiSveBubblesZaSpavacu();

        if (ProveriZaBubble())
            return;

        animacije.UgasiSlushanje();
        for (int i = 0; i < bubbles.Length; i++)
        {
            bubbles[i].SetActive(false);
        }
        kontrolaZvuka.PustiZvukInterface(6);
        // bubble must be a valid index into bubbles, and that slot must be assigned.
        bubbles[bubble].SetActive(true);
    }
    public void UgasiSveBubbles()
    {
        for (int i = 0; i < bubbles.Length; i++)
        {
            bubbles[i].SetActive(false);
        }
    }



    public void UpaliBubbleZaSpavacu(int bubble)
    {
        UgasiSveBubbles();
        UgasiSveBubblesZaSpavacu();

        // Null slots are tolerated, so an unassigned index shows nothing but still plays the
        // sound.
        if (bubblesZaSpavacu[bubble] != null)
            bubblesZaSpavacu[bubble].SetActive(true);

        KontrolaZvuka.kontrolaZvuka.PustiZvukInterface(6);
    }
    public void UgasiSveBubblesZaSpavacu()
    {
        Debug.Log("UgasiSveBubblesZaSpavacu");
        for (int i = 0; i < bubblesZaSpavacu.Length; i++)
        {
            if (bubblesZaSpavacu[i] != null)
                bubblesZaSpavacu[i].SetActive(false);
        }
    }
}
