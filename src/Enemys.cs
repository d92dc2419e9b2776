/*
 * Moves the enemy down a fixed step every frame. When it hits an object tagged Respawn, it jumps
 * back to height Y in a random lane, so one enemy keeps looping down the road.
 */
using UnityEngine;

public class Enemys : MonoBehaviour {

	private int rand;
	public float Y = 8f;
	public float gravidade = 0.1f;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate (new Vector3 (0f, -gravidade, 0));
	}

	void OnCollisionEnter2D (Collision2D ground){
		if(ground.gameObject.tag == "Respawn"){ 
			// Integer Random.Range leaves out the upper bound, so this gives 1 to 4, one value for
			// each lane x position.
			rand = Random.Range (1, 5);
			Vector2 position;

			switch(rand) { 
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
			position.y = Y;
			transform.position = position;
			}

	}
}
