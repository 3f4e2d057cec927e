using UnityEngine;

public class Pi_Mover : MonoBehaviour
{
	Rigidbody rb_Pi;
	// Use this for initialization
	void Start()
	{
		rb_Pi = GetComponent<Rigidbody>();
	}

	void FixedUpdate()
	{
		float KickTho = Input.GetAxis("Vertical");
		float KickCo = Input.GetAxis("Horizontal");

		rb_Pi.AddForce(10 * KickTho, 0, 10 * KickCo);
	}

	void Update()
	{
	}
}
