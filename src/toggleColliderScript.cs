/*
 * Switches this object's collider off and on in response to these two messages.
 */
using UnityEngine; 

public class toggleColliderScript : MonoBehaviour {
	
	void disableCollider(){
		gameObject.collider.enabled=false;
		
		
		
		
	}
	void enableCollider(){
		gameObject.collider.enabled=true;
		
		
	}
}
