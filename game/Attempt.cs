/*
 * Each frame, writes the saved "attempt" count from PlayerPrefs onto this object's TextMesh.
 */
using UnityEngine;

public class Attempt : MonoBehaviour
{
	public virtual void  Update (){
		GetComponent<TextMesh>().text = "Attempts:"+ PlayerPrefs.GetInt("attempt");
	}
	public virtual void  Main (){
	}
}
