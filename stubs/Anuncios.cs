// Stand-ins for the two plug-ins that the results screen (Reiniciar) turns on: the ad banner, which
// is not rebuilt and shows nothing, and the screen share, which records a share event when enabled.
using UnityEngine;

/// <summary>Plain stand-in for the ad banner: the object only shows that it is on.</summary>
public class AnuncioBanner : MonoBehaviour
{
}

/// <summary>Stand-in for sharing a capture of the screen: records the share.</summary>
public class CompartirPantalla : MonoBehaviour
{
	void OnEnable()
	{
		Motor.eventos.Add("compartir");
	}
}
