using UnityEngine;

/*
 * Use this script to scale and move object in the scene which needs have fixed position relative to the screen
 */

public class MultiresolutionObject : MonoBehaviour {

	//  virtual geometric setting for which this object is made
	public float x;
	/// <summary>
	/// The 800 and 480 set in Start replace any values given in the Inspector, so editing these
	/// fields has no effect on Start.
	/// </summary>
	public float y;

	private SpriteRenderer render;

	void Start () { 
		// the virtual geometrics for our objects
		x = 800;
		y = 480;
		
		Screen.orientation = ScreenOrientation.Landscape; //setting game landscape

		render = gameObject.GetComponent<SpriteRenderer> ();
		// leftCorner is computed from the local scale, not a position, and nothing below reads it.
		var leftCorner = Camera.main.WorldToScreenPoint (render.transform.localScale);

		float scrWidth = Screen.width;
		float scrHeight = Screen.height;

		float orgScaleX = transform.localScale.x;
		float orgScaleY = transform.localScale.y;

		// Of these eight results only tempSclxOQ is applied; the rest are alternatives kept for
		// switching options.
		float tempSclxOP = orgScaleX * y / x * scrHeight / scrWidth; //original scale X result for option 1
		float tempSclyOP = orgScaleY * y / x * scrHeight / scrWidth; //original scale Y result for option 1

		// Option 2 ratio is (480/800) * (width/height). At 800x480 this is 0.6 * 1.667 = 1.0, so
		// the object is unchanged; at 1920x1080 it is 0.6 * 1.778 = 1.067.
		float tempSclxOQ = orgScaleX * y / x * scrWidth / scrHeight; //original scale X result for option 2
		float tempSclyOQ = orgScaleY * y / x * scrWidth / scrHeight; //original scale Y result for option 2

		float tempSclxXP = orgScaleX * x / y * scrWidth / scrHeight; //x scale result for option 1
		float tempSclyYP = orgScaleY * x / y * scrWidth / scrHeight; //y scale result for option 1

		float tempSclxXQ = orgScaleX * x / y * scrHeight / scrWidth; //x scale result for option 2
		float tempSclyYQ = orgScaleY * x / y * scrHeight / scrWidth; //y scale result for option 2

		//currently used is the option 2 for scaling and posting. Use the other one if is preffered 
		gameObject.transform.localScale = new Vector3(tempSclxOQ, gameObject.transform.localScale.y, gameObject.transform.localScale.z);
		// The x position is scaled by the same factor as the x scale, so an object keeps its place
		// relative to the left edge when it widens. y and z are left as they are.
		float tempPosX = gameObject.transform.localPosition.x * y / x * scrWidth / scrHeight; //original position from the left side, calculate relative pixel position and after remultiplicate to the original position
		gameObject.transform.localPosition = new Vector3(tempPosX, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
	}

	/**
	 * Method to multiscale the object size, position and scale of the given object.
	 * Scales only from x axis.
	 */

	public static void MultiScaleX (GameObject obj) {
		// Same factor as option 2 in Start with the 800x480 design size written in directly; if
		// the design size changes, both places must change together.
		float tempPosxRW = obj.transform.localPosition.x * 480 / 800 * Screen.width / Screen.height; //original position from the left side, calculate relative pixel position and after remultiplicate to the original position

		obj.transform.localPosition = new Vector3 (tempPosxRW, obj.transform.localPosition.y, obj.transform.localPosition.z);
	}
}
