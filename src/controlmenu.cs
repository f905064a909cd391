using UnityEngine;
using UnityEngine.UI;

public class controlmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
        InputField input = gameObject.GetComponent<InputField>(); 

        // onValueChange fires on every keystroke, so each partial name is logged. This needs an
        // InputField on the same object.
        input.onValueChange.AddListener(SubmitName);
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void SubmitName(string arg0)
    {
        Debug.Log(arg0);
    }

    public void inputJawaban(string txtJawaban)
    {
        Debug.Log("helo" + txtJawaban);
    }
}
