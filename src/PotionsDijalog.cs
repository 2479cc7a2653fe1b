/*
 * Holds one static flag, prikazanEkran, that is shared by every instance.
 */
using UnityEngine;

public class PotionsDijalog : MonoBehaviour
{
    public static bool prikazanEkran;
}
