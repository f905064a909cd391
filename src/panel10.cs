/*
 * Runs question ten. The player types a number into one input and picks whether to take the torch,
 * and each choice fills both the question text and the final description text. lihatjawaban shows
 * the answer panel two seconds later, but only once both inputs are given. jawaban_close then
 * moves on to the final answer panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class panel10 : MonoBehaviour {

    public int selGridInt;
    /// <summary>
    /// These are the labels of the two torch choices. btnObor compares its argument with the first
    /// one.
    /// </summary>
    public string[] selStrings = new string[] { "BAWA OBOR", "TINGGAL OBOR" };

    public Text deskripsi10awal;
    public Text txtJmlLilindeskripsi10awal;
    public Text deskripsi10akhir;
    public Text txtJmlLilindeskripsi10akhir;

    public GameObject panelJawaban10;
    public GameObject panelPertanyaan10;
    public GameObject panelJawabanAkhir;

    public Sprite tinggalObor;
    public Sprite bawaObor;
    public GameObject imgObor;

    /// <summary>
    /// cek1 and cek2 become 1 once the number and the torch choice have been given. lihatjawaban
    /// needs both to be 1.
    /// </summary>
    int cek1;
    int cek2;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void inputJmlLilin(string lilin)
    {
        // The same sentence goes to the question text and the final text, so both show the typed
        // number.
        txtJmlLilindeskripsi10awal.text = " pasangan yang akan kita miliki dalam hidup sampai akhirnya menikah adalah " + lilin;
        txtJmlLilindeskripsi10akhir.text = " pasangan yang akan kita miliki dalam hidup sampai akhirnya menikah adalah " + lilin;
        cek1 = 1;
    }

    public void btnObor(string obor)
    {

            // Any argument other than "BAWA OBOR" counts as leaving the torch.
            if (obor == "BAWA OBOR")
            {
                imgObor.GetComponent<SpriteRenderer>().sprite = bawaObor;
            deskripsi10awal.text = "Sa'at kita menemukan yang lebih baik , apa kita akan kembali ke kesempatan itu ? Kamu ambil Obornya berarti Kamu SERAKAH !";
            deskripsi10akhir.text = "Sa'at kita menemukan yang lebih baik , apa kita akan kembali ke kesempatan itu ? Kamu ambil Obornya berarti Kamu SERAKAH !";
            cek2 = 1;
        }
            else
            {
                imgObor.GetComponent<SpriteRenderer>().sprite = tinggalObor;
            deskripsi10awal.text = "Sa'at kita menemukan yang lebih baik , apa kita akan kembali ke kesempatan itu ? Kamu tidak ambil Obornya berarti Kamu TIDAK SERAKAH!";
            deskripsi10akhir.text = "Sa'at kita menemukan yang lebih baik , apa kita akan kembali ke kesempatan itu ? Kamu tidak ambil Obornya berarti Kamu TIDAK SERAKAH!";
            cek2 = 1;
        }
    }

    public void lihatjawaban()
    {
        if (cek1 == 1 & cek2 == 1)
        {
            StartCoroutine(WaitJawaban());
            // Both flags reset at once, so pressing again before new input only logs the reminder,
            // while the panel still opens after the two-second wait.
            cek1 = 0;
            cek2 = 0;
        }
        else
        {
            Debug.Log("Anda Belum Memberikan Jawaban");
        }
    }

    IEnumerator WaitJawaban()
    {
        yield return new WaitForSeconds(2);
        panelJawaban10.SetActive(true);
    }

    public void jawaban_close()
    {
        panelJawaban10.SetActive(false);
        panelPertanyaan10.SetActive(false);
        panelJawabanAkhir.SetActive(true);
    }


    public void panelJawabAkhir_close()
    {
        panelJawabanAkhir.SetActive(false);

    }
}
