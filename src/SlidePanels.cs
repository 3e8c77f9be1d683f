using UnityEngine;

public class SlidePanels : MonoBehaviour {
	
	Ray ray;
	RaycastHit hit;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		if (Input.GetMouseButtonDown(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			
			if (Physics.Raycast (ray, out hit)) 
			{
				
				// Each section button plays its own Slide clip plus the SlideBack clips of the
				// other four. All ten clips must exist on this object's Animation. Play stops the
				// clips of the last tap; Blend, at full weight at once, adds the other four beside it.
				if(hit.transform.name == "WelcomeBtn") 
				{

					animation.Play("IndustrySlideBack");
					animation.Blend("WelcomeSlide", 1f, 0f);
					animation.Blend("CustomersSlideBack", 1f, 0f);
					animation.Blend("VideosSlideBack", 1f, 0f);
					animation.Blend("HelpSlideBack", 1f, 0f);

				}
					
				if(hit.transform.name == "IndustryBtn") 
				{
					
					animation.Play("IndustrySlide");
					animation.Blend("WelcomeSlideBack", 1f, 0f);
					animation.Blend("CustomersSlideBack", 1f, 0f);
					animation.Blend("VideosSlideBack", 1f, 0f);
					animation.Blend("HelpSlideBack", 1f, 0f);

				}
				
				if(hit.transform.name == "CustomersBtn") 
				{
					
					animation.Play("CustomersSlide");
					animation.Blend("WelcomeSlideBack", 1f, 0f);
					animation.Blend("IndustrySlideBack", 1f, 0f);
					animation.Blend("VideosSlideBack", 1f, 0f);
					animation.Blend("HelpSlideBack", 1f, 0f);

				}
				
				if(hit.transform.name == "VideosBtn") 
				{
					
					animation.Play("VideosSlide");
					animation.Blend("WelcomeSlideBack", 1f, 0f);
					animation.Blend("IndustrySlideBack", 1f, 0f);
					animation.Blend("CustomersSlideBack", 1f, 0f);
					animation.Blend("HelpSlideBack", 1f, 0f);

				}
				
				if(hit.transform.name == "HelpBtn") 
				{
					
					animation.Play("HelpSlide");
					animation.Blend("WelcomeSlideBack", 1f, 0f);
					animation.Blend("IndustrySlideBack", 1f, 0f);
					animation.Blend("CustomersSlideBack", 1f, 0f);
					animation.Blend("VideosSlideBack", 1f, 0f);

				}


				// These load a whole new scene in place of this one. Names must match build
				// settings exactly, including the spaces in collider names.
				if(hit.transform.name == "ALM") 
				{
					
					Application.LoadLevel ("KG_ALM");
					
				
				}
				
				if(hit.transform.name == "Customers") 
				{
					
					Application.LoadLevel ("KG_Customers");
					
					
				}
				
				if(hit.transform.name == "WELTADOR map") 
				{
					
					Application.LoadLevel ("KG_map");
					
					
				}
				
				if(hit.transform.name == "Oil and Gas") 
				{
					
					Application.LoadLevel ("KG_OilandGas");
					

				}

			}
		}
	}
}
