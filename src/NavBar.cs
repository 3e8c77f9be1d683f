/*
 * On each click, raycasts from the mouse. If one of five named navigation buttons is hit, moves
 * navigationRoot along z to the hit point's z while keeping its x and y. All five branches make
 * the same move; only the button name differs.
 */
using UnityEngine;

public class NavBar : MonoBehaviour {
	
	public float pokeForce;
	public Transform transform;
	
	Ray ray;
	RaycastHit hit;
	
	/// <summary>
	/// Must be set in the Inspector. If it is unset, a hit on any of the five buttons throws a
	/// NullReferenceException.
	/// </summary>
	public GameObject navigationRoot = null;
	
	// Use this for initialization
	void Start () {
	
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetMouseButtonDown(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);

			if (Physics.Raycast (ray, out hit)) 
			{
				if(hit.transform.name == "IndustryBtn")
				{   
					// Example: a root at (0, 1, 5) and a hit at z = 2 gives a new position of (0,
					// 1, 2).
					Vector3 newPosition = navigationRoot.transform.position;
					newPosition.z = hit.point.z;
					navigationRoot.transform.position = newPosition; 
				}

				if(hit.transform.name == "WelcomeBtn")
				{
					Vector3 newPosition = navigationRoot.transform.position;
					newPosition.z = hit.point.z;
					navigationRoot.transform.position = newPosition; 
				}

				if(hit.transform.name == "CustomersBtn") 
				{
					Vector3 newPosition = navigationRoot.transform.position;
					newPosition.z = hit.point.z;
					navigationRoot.transform.position = newPosition; 
				}

				if(hit.transform.name == "HelpBtn")
				{
					Vector3 newPosition = navigationRoot.transform.position;
					newPosition.z = hit.point.z;
					navigationRoot.transform.position = newPosition; 
				}

				if(hit.transform.name == "VideosBtn")
				{
					Vector3 newPosition = navigationRoot.transform.position;
					newPosition.z = hit.point.z;
					navigationRoot.transform.position = newPosition; 
				}
			}
		}
	}
}
