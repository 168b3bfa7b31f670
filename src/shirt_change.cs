/*
 * Start gives this object's renderer a shirt texture once, chosen from eight assigned textures by
 * matching a team name saved in PlayerPrefs. The object's tag decides whose team it wears:
 * normally an "oop" object takes OOP_team and a "ply" object takes ply_team. In scene 11 after a
 * player_win of "false" the two are swapped. If the tag, scene, flag or team name falls outside
 * these cases, nothing is set and the material keeps the texture it already had.
 */
using UnityEngine;

public class shirt_change : MonoBehaviour {

	/// <summary>
	/// Each of these eight textures is paired with one exact team string in the checks below;
	/// choosing a team whose field is unassigned sets the main texture to null.
	/// </summary>
	public Texture barca;
	public Texture madrid;
	public Texture man_united;
	public Texture chelsea;
	public Texture Ac_Milan;
	public Texture Baryn_munich;
	public Texture paris_saint_german;
	public Texture Los_Angels;

	// Use this for initialization
	void Start () {

		// This block and the one below never both run: the second needs scene 11 and a player_win
		// of "false", which fails both tests here. In scene 11 with player_win "true", this block
		// runs and the teams are not swapped.
		if(Application.loadedLevel==10 || PlayerPrefs.GetString("player_win")=="true")
		{

			// Tags other than "oop" and "ply" match neither branch, so such objects are left
			// unchanged.
			if(gameObject.tag=="oop")
			{

				// Team strings are compared exactly, spelling and case included; since the eight
				// names differ, at most one of these separate ifs assigns a texture.
				if(PlayerPrefs.GetString ("OOP_team")== "Barca Demons"){
					GetComponent<Renderer>().material.mainTexture=barca;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "Madrid Angles"){
					GetComponent<Renderer>().material.mainTexture=madrid;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "Manchester Devils"){
					GetComponent<Renderer>().material.mainTexture=man_united;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "West London Blues"){
					GetComponent<Renderer>().material.mainTexture=chelsea;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "Milan Galaxy"){
					GetComponent<Renderer>().material.mainTexture=Ac_Milan;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "Munich Knights"){
					GetComponent<Renderer>().material.mainTexture=Baryn_munich;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "Paris Giants"){
					GetComponent<Renderer>().material.mainTexture=paris_saint_german;
				}

				if(PlayerPrefs.GetString ("OOP_team")== "Los Angles Tigers"){
					GetComponent<Renderer>().material.mainTexture=Los_Angels;
				}
			
			
			}
			// The same eight names, but read from the ply_team key.
			if(gameObject.tag=="ply")
			{
				
				if(PlayerPrefs.GetString ("ply_team")== "Barca Demons"){
					GetComponent<Renderer>().material.mainTexture=barca;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Madrid Angles"){
					GetComponent<Renderer>().material.mainTexture=madrid;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Manchester Devils"){
					GetComponent<Renderer>().material.mainTexture=man_united;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "West London Blues"){
					GetComponent<Renderer>().material.mainTexture=chelsea;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Milan Galaxy"){
					GetComponent<Renderer>().material.mainTexture=Ac_Milan;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Munich Knights"){
					GetComponent<Renderer>().material.mainTexture=Baryn_munich;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Paris Giants"){
					GetComponent<Renderer>().material.mainTexture=paris_saint_german;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Los Angles Tigers"){
					GetComponent<Renderer>().material.mainTexture=Los_Angels;
				}
				
				
			}

		}


		// Here the pairing is swapped: with OOP_team "Los Angles Tigers", a "ply"-tagged object
		// gets the Los_Angels texture.
		if(Application.loadedLevel==11 && PlayerPrefs.GetString ("player_win")=="false" )
		{
			
			if(gameObject.tag=="ply")
			{
				
				if(PlayerPrefs.GetString ("OOP_team")== "Barca Demons"){
					GetComponent<Renderer>().material.mainTexture=barca;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "Madrid Angles"){
					GetComponent<Renderer>().material.mainTexture=madrid;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "Manchester Devils"){
					GetComponent<Renderer>().material.mainTexture=man_united;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "West London Blues"){
					GetComponent<Renderer>().material.mainTexture=chelsea;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "Milan Galaxy"){
					GetComponent<Renderer>().material.mainTexture=Ac_Milan;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "Munich Knights"){
					GetComponent<Renderer>().material.mainTexture=Baryn_munich;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "Paris Giants"){
					GetComponent<Renderer>().material.mainTexture=paris_saint_german;
				}
				
				if(PlayerPrefs.GetString ("OOP_team")== "Los Angles Tigers"){
					GetComponent<Renderer>().material.mainTexture=Los_Angels;
				}
				
				
			}
			// The mirror of the block above: the "oop" object is dressed from ply_team.
			if(gameObject.tag=="oop")
			{
				
				if(PlayerPrefs.GetString ("ply_team")== "Barca Demons"){
					GetComponent<Renderer>().material.mainTexture=barca;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Madrid Angles"){
					GetComponent<Renderer>().material.mainTexture=madrid;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Manchester Devils"){
					GetComponent<Renderer>().material.mainTexture=man_united;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "West London Blues"){
					GetComponent<Renderer>().material.mainTexture=chelsea;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Milan Galaxy"){
					GetComponent<Renderer>().material.mainTexture=Ac_Milan;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Munich Knights"){
					GetComponent<Renderer>().material.mainTexture=Baryn_munich;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Paris Giants"){
					GetComponent<Renderer>().material.mainTexture=paris_saint_german;
				}
				
				if(PlayerPrefs.GetString ("ply_team")== "Los Angles Tigers"){
					GetComponent<Renderer>().material.mainTexture=Los_Angels;
				}
				
				
			}
			
		}




	
	}
	
	void OnGUI () {


	
	}


}
