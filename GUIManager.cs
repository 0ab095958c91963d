/*
 * Draws the minimap render texture through its material into a rectangle sized as fractions of the
 * screen.
 */
using UnityEngine;

public class GUIManager : MonoBehaviour {
	
	public RenderTexture MiniMapTexture;
	public Material MiniMapMaterial;
	private float offset;

	void Awake()
	{
		offset = 5;
	}
	
	void OnGUI()
	{
		Rect r = new Rect(0.03f*Screen.width, 0.3f*Screen.height, 0.18f*Screen.width, 0.28f*Screen.height);
		// OnGUI also runs for layout and input events, so the texture is drawn only on Repaint.
		if (Event.current.type == EventType.Repaint)
		{
			Graphics.DrawTexture( r, MiniMapTexture, MiniMapMaterial );
		}
	
	}

}
