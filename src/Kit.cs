/*
 * Moves a fuel kit down every frame and sends it back to the top in one of four random lanes. This
 * happens when it reaches an object tagged Respawn, or when the Player picks it up, in which case
 * Player adds the fuel.
 */
using UnityEngine;

public class Kit : MonoBehaviour {

	private int randKit;
	public float YKit = 0;
	public float gravidadeKit = 0.1f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The step is per frame, not scaled by Time.deltaTime.
		transform.Translate (new Vector3 (0f, -gravidadeKit, 0));
	
	}

	void OnCollisionEnter2D(Collision2D c){
		if(c.gameObject.tag == "Respawn"){ 
			randKit = Random.Range (1, 5);
			Vector2 position;

			switch(randKit) {
			case 1: 
				position.x = -1.55f; 
				break;
			case 2: 
				position.x = -0.55f; 
				break;
			case 3: 
				position.x = 0.55f; 
				break;
			case 4: 
				position.x = 1.55f; 
				break; 
			default: 
				position.x = 1.55f; 
				break; 
			} 
			position.y = YKit;
			transform.position = position;
		}
		// After a pickup the kit starts 10 units above YKit, so it takes longer to come back than
		// one that was missed. With YKit 0, it restarts at y 10.
		if(c.gameObject.tag == "Player"){
			randKit = Random.Range (1, 5);
			Vector2 position;

			switch(randKit) {
			case 1: 
				position.x = -1.55f; 
				break;
			case 2: 
				position.x = -0.55f; 
				break;
			case 3: 
				position.x = 0.55f; 
				break;
			case 4: 
				position.x = 1.55f; 
				break; 
			default: 
				position.x = 1.55f; 
				break; 
			} 
			position.y = YKit + 10;
			transform.position = position;
		}
	}
}
