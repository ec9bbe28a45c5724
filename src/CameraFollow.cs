/*
 * Makes the camera trail the player horizontally, keeping the x gap recorded when PlayerSettings
 * runs. Until PlayerSettings finds a Player-tagged object, FixedUpdate returns early and the
 * camera stays put. Only x is smoothed, while y and z stay fixed.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {

	public static CameraFollow instance;

	Vector2 velocity;

	GameObject player;
	Vector3 distance;
	bool playerGot;
	public float smoothTimeX = 0.05f;

	void Awake()
	{
		// The first instance to wake is kept, and later ones leave the static field unchanged.
		if (instance == null)
		{
			instance = this;
		}
	}

	void FixedUpdate ()
	{
		if (player == null)
		{
			return;
		}

		Movement ();
	}

	public void PlayerSettings()
	{
		player = GameObject.FindGameObjectWithTag ("Player");
		distance = player.transform.position - transform.position;
		playerGot = true;
	}

	void Movement()
	{
		float posX = Mathf.SmoothDamp(transform.position.x, player.transform.position.x - distance.x, ref velocity.x, smoothTimeX);
		transform.position = new Vector3(posX,  transform.position.y, transform.position.z);
	}
}
