/*
 * Quits the game at startup unless Unity confirms it genuine.
 */
using UnityEngine;

public class Licence : MonoBehaviour
{
	void Start ()
    {
        CheckLicense();    
    }

    void CheckLicense()
    {
        // Unavailable checks also quit.
        if (!Application.genuineCheckAvailable || !Application.genuine)
        {
            Application.Quit();
        }
    }
}
