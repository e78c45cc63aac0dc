using UnityEngine;

public class False: MonoBehaviour{

	// Use this for initialization
	void Start () {
		  // Start runs only once, so re-enabling this object later leaves it visible.
		  gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
