/*
 * Handles the main menu buttons. Start loads the first round's scene, two buttons open store pages
 * in the browser, and two show and hide the credits panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menu : MonoBehaviour {

    public GameObject pnlCredit;

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void mulai()
    {
        SceneManager.LoadScene("babak1");
    }

    public void nilai()
    {
        // Application.OpenURL passes the address to the system's browser.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.quizgame");
    }

    public void more()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void creditOpen()
    {
        pnlCredit.SetActive(true);
    }


    public void creditClose()
    {
         pnlCredit.SetActive(false);
    }


}
