/*
 * Reads raw axis input every frame and writes the Rigidbody2D velocity directly, so movement stops
 * at once when keys are released.
 */
using UnityEngine;

public class PlayerCtrl : MonoBehaviour
{
	public float movSpeed;

	private float speedX;
	private float speedY;

	private Rigidbody2D rb;

	void Start()
	{
		rb = GetComponent<Rigidbody2D>();
	}

	void Update()
	{
		speedX = Input.GetAxisRaw("Horizontal") * movSpeed;
		if(speedX < 0)
		{
			Debug.Log("Her");
		}
		speedY = Input.GetAxisRaw("Vertical") * movSpeed;

		rb.velocity = new Vector2(speedX, speedY);
	}
}
