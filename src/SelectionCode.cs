/*
 * Keeps one of twelve level objects active, picked by the saved "Level" preference. Update polls
 * PlayerPrefs every frame; when the stored value is between 1 and 12 it enables the matching LevN,
 * disables the other eleven and sets the global audio volume to 1. Any other value, including the
 * 0 that GetInt returns when the key was never saved, leaves every object and the volume as they
 * were. Because the check repeats every frame, the stored preference rather than other scripts
 * decides which level object stays active.
 */
using UnityEngine;

public class SelectionCode : MonoBehaviour 
{
    /// <summary>
    /// Lev1 to Lev12 pair with stored Level values 1 to 12. All twelve must be assigned in the
    /// Inspector, because whichever branch matches calls SetActive on every one of them, and an
    /// unassigned field throws there, skipping the rest of that branch.
    /// </summary>
    public GameObject Lev1;
    public GameObject Lev2;
    public GameObject Lev3;
    public GameObject Lev4;
    public GameObject Lev5;
    public GameObject Lev6;
    public GameObject Lev7;
    public GameObject Lev8;
    public GameObject Lev9;
	public GameObject Lev10;
	public GameObject Lev11;
	public GameObject Lev12;


	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
        // Each if re-reads the preference instead of caching it, so up to twelve GetInt calls run
        // per frame; the ifs are not chained with else, but they all test the same unchanged
        // value, so at most one body runs.
        if (PlayerPrefs.GetInt("Level") == 1)
        {
            // Volume returns to full whenever a valid level is stored, so a mute set elsewhere,
            // such as the 0 written in TrafficGameover.OnGUI, is undone by the next Update while
            // this component is active and Level holds 1 to 12.
            AudioListener.volume = 1;
            // gameObject on a GameObject is the object itself, so this is the same as
            // Lev1.SetActive(true).
            Lev1.gameObject.SetActive(true);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			// SetActive with the state an object already has changes nothing, so repeating these
			// calls every frame does not fire OnEnable or OnDisable again on the level objects.
			Lev12.gameObject.SetActive(false);
        }
        // Example: a stored Level of 2 fails the first test, passes this one, and leaves only Lev2
        // active.
        if (PlayerPrefs.GetInt("Level") == 2)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(true);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        // Blocks for 3 to 9 differ only in which field gets true; adding a level means adding a
        // field and a block, and setting the new field false in every other block.
        if (PlayerPrefs.GetInt("Level") == 3)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(true);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Level") == 4)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(true);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Level") == 5)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(true);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Level") == 6)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(true);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Level") == 7)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(true);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Level") == 8)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(true);
            Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Level") == 9)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(true);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
        }
		
		// Levels 10 to 12 follow the same pattern; a stored 13 or more, or any negative value,
		// matches no branch and changes nothing.
		if (PlayerPrefs.GetInt("Level") == 10)
		{
			AudioListener.volume = 1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(true);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Level") == 11)
		{
			AudioListener.volume = 1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(true);
			Lev12.gameObject.SetActive(false);
		}
		
		// Last branch: with Level 12 only Lev12 stays active, and since nothing in Update writes
		// the preference, the choice holds until a new value is saved.
		if (PlayerPrefs.GetInt("Level") == 12)
		{
			AudioListener.volume = 1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(true);
		}
	}
}
