using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public AudioSource[] sounds;								//Array for AudioSource music components
	
    public AudioSource gamePlayMusic;                           //Reference for gameplay music
    public AudioSource titleMusic;                              //Reference for title screen music
	public AudioSource storyMusic;								//Reference for story screen music

	private void Start ()
	{
		// Roles follow component order on this GameObject: 0 gameplay, 1 title, 2 story. Fewer
		// than three components throws.
		sounds = GetComponents <AudioSource> ();				//Get AudioSource components
		gamePlayMusic = sounds [0];
		titleMusic = sounds [1];
		storyMusic = sounds [2];
		titleMusic.Play ();										//Title screen music begins to play
	}
	
    private void Update ()
	{
		
	}
}
