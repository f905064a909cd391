/*
 * Plays the answer-reveal animation and, depending on the saved music setting, plays or stops the
 * AudioSource on the same GameObject.
 */
using UnityEngine;

public class bukaJawab : MonoBehaviour {

    public GameObject TutupSoal;
    private Animator animatorBabakTutupSoal;
    int statusMusic;

	// Use this for initialization
	void Start () {
        animatorBabakTutupSoal = TutupSoal.GetComponent<Animator>();
        // This is read only once, so a change to the "music" setting takes effect only after this
        // object starts again. A value of 0 means the sound plays.
        statusMusic = PlayerPrefs.GetInt("music");
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void bukaJawaban()
    {
        animatorBabakTutupSoal.SetTrigger("bukatutupjawaban");

        if(statusMusic == 0)
        this.gameObject.GetComponent<AudioSource>().Play();
        else
        this.gameObject.GetComponent<AudioSource>().Stop(); 
    }
}
