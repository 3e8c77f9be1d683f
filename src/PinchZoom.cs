using UnityEngine;

/// <summary>
/// Moves the camera. A two-finger pinch changes height (y) within CameraMinY..CameraMaxY, and a
/// one-finger drag pans x and z unless an edge flag blocks that direction.
/// </summary>
public class PinchZoom : MonoBehaviour
{			
	private float previousDistance;	
	private float zoomSpeed = 0.01F;
	private float dragSpeed = 0.005f;
	private float CameraMaxY = 7.2f;
	private float CameraMinY = 5.7f;	
	public bool canMoveLeft = true;
	public bool canMoveRight = true;
	public bool canMoveTop = true;
	public bool canMoveBottom = true;

	/// <summary>
	/// Each two-finger branch returns early, so a frame handles a pinch start, a pinch move or a
	/// drag, never two of them.
	/// </summary>
	void Update () 
	{		
		//check if two fingers touch the screen
		if(Input.touchCount == 2 && (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began))
		{	
			//get initial touch distance over the magnitude of the vector			
			previousDistance = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
			// Returning here means the first Moved frame compares against this fresh distance
			// instead of one left over from an earlier pinch.
			return;
		}

		//check if two fingers touch the screen and are moved
		if(Input.touchCount == 2 && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved))
		{	
			// Spreading the fingers lowers y. For example, going from 200px to 300px apart gives
			// 0.01 * (200 - 300) = -1.
			float distance = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);

			//move the camera along the y axis by the change in distance between fingers * zoom speed
			transform.position = new Vector3(transform.position.x, transform.position.y + ((previousDistance - distance) * zoomSpeed), transform.position.z);		

			//limit zoom range
			if (transform.position.y > CameraMaxY)
			{
				transform.position = new Vector3(transform.position.x, CameraMaxY, transform.position.z);
			}

			// The clamp runs after the move, so y always ends inside 5.7..7.2.
			if (transform.position.y < CameraMinY)
			{
				transform.position = new Vector3(transform.position.x, CameraMinY, transform.position.z);
			}
						
			//save current distance
			previousDistance = distance;	
			return;
		}
		
		if(Input.touchCount == 1 && (Input.GetTouch(0).phase == TouchPhase.Moved))
		{
			//check if finger is moved vertically			
			if((Input.GetTouch(0).deltaPosition.y < 0 && canMoveTop) || (Input.GetTouch(0).deltaPosition.y > 0 && canMoveBottom))
			{
				// Dragging the finger down (negative delta y) raises z; that is blocked while
				// canMoveTop is false.
				transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - (Input.GetTouch(0).deltaPosition.y * dragSpeed));
			}
			
			//check if finger is moved horizontally
			if(((Input.GetTouch(0).deltaPosition.x < 0) && canMoveRight) || ((Input.GetTouch(0).deltaPosition.x > 0) && canMoveLeft))
			{				
				//subtracts the delta of the touch from the camera position
				transform.position = new Vector3(transform.position.x - (Input.GetTouch(0).deltaPosition.x * dragSpeed), transform.position.y, transform.position.z);				
			}
		}		
	}
	
	/// <summary>
	/// Any other string changes nothing. EdgeVisible calls this with its borderType.
	/// </summary>
	public void RestrictMove(string dir){
		if(dir == "top")
			canMoveTop = false;
		if(dir == "bottom")
			canMoveBottom = false;
		if(dir == "left")
			canMoveLeft = false;
		if(dir == "right")
			canMoveRight = false;
	}
	
	public void UnRestrictMove(string dir){
		if(dir == "top")
			canMoveTop = true;
		if(dir == "bottom")
			canMoveBottom = true;
		if(dir == "left")
			canMoveLeft = true;
		if(dir == "right")
			canMoveRight = true;
	}
}
