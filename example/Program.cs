/*
 * Builds a small in-memory scene around KontrolaBubbles, then calls its public methods named on
 * the command line. After each call it prints which bubbles, sleeper bubbles and room buttons are
 * on, and whether sound 6 plays.
 */
using System;
using System.Linq;
using UnityEngine;

public class Program
{
    public static KontrolaBubbles Scena()
    {
        // Seven sources, indices 0 to 6; index 6 is the one printed and tested.
        var zvuk = new KontrolaZvuka { zvuciInterface = Enumerable.Range(0, 7).Select(i => new AudioSource()).ToArray() };
        var kontrola = new KontrolaBubbles
        {
            kontrolaZvuka = zvuk,
            animacije = new KontrolaAnimacija { animator = new Animator() },
            bubbles = new[] { new GameObject(), new GameObject() },
            bubblesZaSpavacu = new[] { new GameObject(), null },
            dugmiciSobe = new[] { new Animator(), new Animator() },
            slushanjeObjekat = new GameObject { activeInHierarchy = false }
        };
        // Awake is called by hand here, pointing the static KontrolaZvuka.kontrolaZvuka at this
        // scene's instance.
        zvuk.Awake();
        return kontrola;
    }

    static void Main(string[] args)
    {
        var kontrola = Scena();
        string Upaljeni(Func<int, bool> upaljen) => string.Join(",", new[] { 0, 1 }.Where(upaljen));
        for (int i = 0; i < args.Length; i++)
        {
            var metod = typeof(KontrolaBubbles).GetMethod(args[i]);
            // A method with parameters takes the next argument as an int, so "UpaliBubble 1
            // ZavrshiPulsiranje" runs UpaliBubble(1) and then ZavrshiPulsiranje().
            metod.Invoke(kontrola, metod.GetParameters().Any() ? new object[] { int.Parse(args[++i]) } : null);
            // Sleeper slot 1 is null, so ?. with == true counts it as off instead of throwing.
            Console.WriteLine($"bubbles: [{Upaljeni(b => kontrola.bubbles[b].activeInHierarchy)}] za spavacu: [{Upaljeni(b => kontrola.bubblesZaSpavacu[b]?.activeInHierarchy == true)}] treperi: [{Upaljeni(d => kontrola.dugmiciSobe[d].GetBool("treperiDugme"))}] zvuk 6: {kontrola.kontrolaZvuka.zvuciInterface[6].isPlaying}");
        }
    }
}
