/*
 * Only in scene 12, Start dresses this object's renderer in one of eight assigned textures, picked
 * by matching a team name saved in PlayerPrefs. A player_win of "true" keeps the usual pairing,
 * with an "oop" object wearing OOP_team and a "ply" object wearing ply_team, while "false" swaps
 * the two. Any other scene, flag value, tag or team name sets nothing, so the material keeps its
 * current texture.
 */
using UnityEngine;

public class shirt_change1 : MonoBehaviour {
	
	/// <summary>
	/// Each texture pairs with one exact team string in the checks below; choosing a team whose
	/// field is unassigned sets the main texture to null.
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

		// Unlike shirt_change, the scene test wraps both flag blocks, so player_win is only
		// examined in scene 12.
		if(Application.loadedLevel==12){
		
		// The two flag blocks are exclusive because player_win cannot equal both "true" and
		// "false".
		if(PlayerPrefs.GetString("player_win")=="true")
		{
			
			// Objects tagged neither "oop" nor "ply" fall through both tag checks untouched.
			if(gameObject.tag=="oop")
			{
				
				// Names are matched exactly, spelling and case included; since the eight strings
				// differ, at most one of these separate ifs assigns a texture.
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
			// The same eight names, read from the ply_team key instead.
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


		// Swapped pairing: with OOP_team "Milan Galaxy", a "ply"-tagged object gets the Ac_Milan
		// texture.
		if(PlayerPrefs.GetString("player_win")=="false")
		{
			
			// A "ply" object in this block takes the team name stored under OOP_team.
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

	}
	
	// Update is called once per frame
	void Update () {


	}
	void OnGUI () {


	}
}
