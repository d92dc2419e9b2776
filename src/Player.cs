/*
 * Moves the player from the input axes, drains the fuel bar over time, counts a score and goes
 * back to the Menu scene when fuel runs out or an Enemy is hit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Player : MonoBehaviour {

	private float h;
	private float v;
	private float scorePoints;

	public float tank = 0;
	public Image fuel;
	public Text score;


	// Use this for initialization
	void Start () {

		Screen.SetResolution (225, 400, true);
	}
	
	// Update is called once per frame
	void Update () {
		h = Input.GetAxis ("Horizontal");
		v = Input.GetAxis ("Vertical");

		transform.Translate (new Vector3 (h * Time.deltaTime, v * Time.deltaTime, 0f));

		// A full bar lasts tank seconds. For example, with tank 100 it drains 0.01 per second, and
		// the 25 / tank from a Kit adds 0.25.
		fuel.fillAmount = fuel.fillAmount - 1 / tank * Time.deltaTime;

		// Score goes up by one each frame, so it grows faster at higher frame rates.
		scorePoints += 1;
		score.text = scorePoints.ToString();

		if (fuel.fillAmount.Equals(0)) {
			SceneManager.LoadScene ("Menu");
		}
	}

void OnCollisionEnter2D(Collision2D collision){
	if (collision.gameObject.tag == "Enemy") {
			SceneManager.LoadScene ("Menu");
		}
	if (collision.gameObject.tag == "Kit") {
			fuel.fillAmount = fuel.fillAmount + 25 / tank;
		}
	}
}
