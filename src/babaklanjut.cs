/*
 * Handles the end of a round. One button plays the answer-reveal animation, and another loads the
 * next round's scene, chosen by idBabak as set in the Inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class babaklanjut : MonoBehaviour
{

    public GameObject TutupSoal;
    private Animator animatorBabakTutupSoal;

    public int idBabak;
    // Use this for initialization
    void Start()
    {
        animatorBabakTutupSoal = TutupSoal.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void bukaJawaban()
    {
        animatorBabakTutupSoal.SetTrigger("bukatutupjawaban");
    }

    public void babakLanjut()
    {
        // 1 leads to babak2final and 2 to babak3final. Any other value loads nothing.
        if (idBabak == 1)
        {
            SceneManager.LoadScene("babak2final");
        }
        else if (idBabak == 2)
        {
            SceneManager.LoadScene("babak3final");
        }
    }
}
