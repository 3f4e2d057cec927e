/*
 * Each physics step pushes the Rigidbody by ten times the Vertical axis along x and the Horizontal
 * axis along z.
 */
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
		float KickVertical = Input.GetAxis("Vertical");
		float KickHorizontal = Input.GetAxis("Horizontal");

		rb_Pi.AddForce(10 * KickVertical, 0, 10 * KickHorizontal);
	}

	void Update()
	{
	}
}
