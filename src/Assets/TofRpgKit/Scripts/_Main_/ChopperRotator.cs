using UnityEngine;

public class ChopperRotator : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		// 600 degrees per second about local z, about 1.67 turns per second. Scaling by deltaTime
		// keeps the speed independent of frame rate.
		transform.Rotate(new Vector3(0, 0, 600) * Time.deltaTime);
	}
}
