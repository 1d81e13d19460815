using UnityEngine; 

/// <summary>
/// This has no behaviour; its Start and Update do nothing.
/// </summary>
public class mySliderSeekScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
