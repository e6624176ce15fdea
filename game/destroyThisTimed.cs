using UnityEngine;

[System.Serializable]
public class destroyThisTimed : MonoBehaviour {
	
	
	// Use this for initialization
	public void Start () {
		// The object removes itself five seconds after it starts.
		Object.Destroy(gameObject, 5);
	}
}
