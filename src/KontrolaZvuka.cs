/*
 * Awake makes this instance the shared static one, and PustiZvukInterface plays a source by index,
 * which must lie inside zvuciInterface.
 */
using UnityEngine;

public class KontrolaZvuka : MonoBehaviour
{
    public static KontrolaZvuka kontrolaZvuka;
    public AudioSource[] zvuciInterface;

    public void Awake()
    {
        kontrolaZvuka = this;
    }

    public void PustiZvukInterface(int zvuk)
    {
        zvuciInterface[zvuk].Play();
    }
}
