/*
 * Blocks the main camera's PinchZoom drag toward borderType while this renderer is visible, and
 * lifts the block once it is hidden.
 */
using UnityEngine;

public class EdgeVisible : MonoBehaviour {
	
	public string borderType = "top";

	void OnBecameInvisible () {
		((PinchZoom)Camera.main.gameObject.GetComponent("PinchZoom")).UnRestrictMove(borderType);
	}

	void OnBecameVisible () {
		((PinchZoom)Camera.main.gameObject.GetComponent("PinchZoom")).RestrictMove(borderType);
	}
}
