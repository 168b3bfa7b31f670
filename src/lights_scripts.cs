/*
 * Flickers four lights: every 0.4 seconds, starting 0.3 seconds after Start, one randomly chosen
 * light is switched on and the other three off.
 */
using UnityEngine;

public class lights_scripts : MonoBehaviour {

	int random_numbers;
	public GameObject light1;
	public GameObject light2;
	public GameObject light3;
	public GameObject light4;

	// Use this for initialization
	void Start () {
	
		InvokeRepeating ("on_off", 0.3f, 0.4f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void on_off()
	{
		// The integer Range excludes its upper bound, so this yields 0 to 3, one value per light.
		random_numbers = Random.Range (0, 4);

		if (random_numbers == 0) 
		{
			light1.SetActive(true);
			light2.SetActive(false);
			light3.SetActive(false);
			light4.SetActive(false);
			
		}
		if (random_numbers == 1) 
		{
			light1.SetActive(false);
			light2.SetActive(true);
			light3.SetActive(false);
			light4.SetActive(false);
			
		}
		if (random_numbers == 2) 
		{
			light1.SetActive(false);
			light2.SetActive(false);
			light3.SetActive(true);
			light4.SetActive(false);
			
		}
		if (random_numbers == 3) 
		{
			light1.SetActive(false);
			light2.SetActive(false);
			light3.SetActive(false);
			light4.SetActive(true);
			
		}
	}
}
