using UnityEngine;

public static class CrossSceneInfo
{
	public static string Library { get; set; }
}
