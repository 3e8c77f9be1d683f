/*
 * Opens one of three web addresses for the tapped object Test1, Test2 or Test3, which is found by
 * a raycast from the mouse on the frame the button goes down.
 */
using UnityEngine;

public class TestimonialButtons : MonoBehaviour {

	Ray ray;
	RaycastHit hit;	

		// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			// A miss, or a hit on any other name, opens nothing.
			if (Physics.Raycast (ray, out hit)) 
			{
				if(hit.transform.name == "Test1")
					Application.OpenURL("http://www.sector-portal.example");
				
				if(hit.transform.name == "Test2")
					Application.OpenURL("http://www.youtube.com/watch?v=GD6FXgHe_BE&list=PLKfyyVAa3fsTl6WzEpr8qzREK8hPfJDb5&index=3");
				
				if(hit.transform.name == "Test3")
					Application.OpenURL("http://www.youtube.com/watch?v=8J-C-ym_r9M&list=PLKfyyVAa3fsTl6WzEpr8qzREK8hPfJDb5&index=12");
				
			}
		}
		
	}
}
