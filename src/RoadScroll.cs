using UnityEngine;

public class RoadScroll : MonoBehaviour {

	public GameObject road;
	public Renderer rend;
	public float scrollSpeed = 0.5f;

	// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	void Update () {
		float offset = Time.deltaTime * scrollSpeed;
		// Offset grows without bound; wrap-mode repeat textures keep tiling.
		rend.material.mainTextureOffset = rend.material.mainTextureOffset + new Vector2 (0f, offset);
	}
}
