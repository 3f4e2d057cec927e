using UnityEngine;

public class 킬로빌딩움직임 : MonoBehaviour
{
	// Update is called once per frame
	void Update()
	{
		// 11.34 degrees per second about local y, about 31.7 seconds per turn. Scaling by
		// deltaTime keeps the speed independent of frame rate.
		this.gameObject.transform.Rotate(new Vector3(0, 11.34f, 0) * Time.deltaTime);
	}
}
