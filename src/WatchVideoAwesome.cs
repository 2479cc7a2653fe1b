using UnityEngine;

/// <summary>
/// Holds one static flag, prikazanVideoAwesome, that is shared by every instance.
/// </summary>
public class WatchVideoAwesome : MonoBehaviour
{
    public static bool prikazanVideoAwesome;
}
