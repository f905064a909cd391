/*
 * Saves the player's score to an App42 scoreboard and shows the result. Update copies the score
 * stored in PlayerPrefs under "skorPrefs" into skorPref and the score text every frame.
 * simpanUserName records the entered name and marks it present through statusNama. simpanSkor or
 * simpanSkorJuara then sends the save, with this object as the callback. OnSuccess and OnException
 * receive the outcome: saveButton and leaderBoardButton choose which part of OnSuccess runs, and
 * the strings they fill are drawn by OnGUI or written into the result panel's Text fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.shephertz.app42.paas.sdk.csharp;

using com.shephertz.app42.paas.sdk.csharp.game;

using System.Collections;
using System.Collections.Generic;

public class UnitySaveScore : MonoBehaviour, App42CallBack
{
    ScoreBoardService scoreBoardService;

    public string success;
    public string columnName;
    public string rankersBox;
    public string saveBox;
    public string txt_user;
    public string errorLable;
    public string box;
    public string txt_score;
    public string playerScore;
    public string playerName;
    public string playerRank;
    public int txt_max;
    public bool saveButton=false;
    public bool leaderBoardButton=false;
    string strSkor;
    public Text txtSkor;
    public Text status;
    public Text nama;
    public Text txtSkorSukses;

    int skorPref;
    string userNamePref;
    string userName;

    /// <summary>
    /// 0 means no name has been entered since the last save. simpanUserName sets it to 1 and a sent
    /// save resets it to 0, so the name must be entered again before each save.
    /// </summary>
    int statusNama;
   
    Constants cons = new Constants();

    public GameObject panelSimpanSkor;
    public GameObject panelSimpanSkorJuara;
    public GameObject panelSkor;
    public GameObject panelKoreksiNama;
    // Use this for initialization
    void Start()
    {
        // This must run before the save methods call BuildScoreBoardService. Offline storage is
        // on, and OnSuccess reports an App42OfflineResponse as a failed save.
        App42API.Initialize(cons.apiKey,cons.secretKey);
        App42API.SetOfflineStorage(true, 20);
        App42Log.SetDebug(true);
    }

    // Update is called once per frame
    void Update()
    {
        // This is read every frame, so a score written to PlayerPrefs elsewhere shows up here and
        // goes into the next save without any call into this class.
        skorPref = PlayerPrefs.GetInt("skorPrefs");
        txtSkor.text = "" + skorPref;
        Debug.Log("nilai " + skorPref);


    }

    /// <summary>
    /// success and playerRank share one rectangle, as do errorLable and box, so when both of a pair
    /// are set their texts are drawn over each other.
    /// </summary>
    void OnGUI()
    {
        
        GUI.Label(new Rect(200 + 30, 100, 200, 200), columnName);
        GUI.Label(new Rect(200 + 30, 120, 200, 200), success);
        GUI.Label(new Rect(200 + 30, 120, 200, 200), playerRank);
        GUI.Label(new Rect((200 + 100), 120, 200, 200), playerName);
        GUI.Label(new Rect((200 + 180), 120, 200, 200), playerScore);
        
        GUI.Label(new Rect(250, 250, 700, 400), errorLable);
        GUI.Label(new Rect(250, 250, 700, 400), box);
        txt_max = 10;
    }

    public void btnPnlSimpanSkor_open()
    {
        panelSimpanSkor.SetActive(true);
    }

    public void btnPnlSimpanSkorJuara_open()
    {
        panelSimpanSkorJuara.SetActive(true);
    }

    public void btnPnlSimpanSkor_close()
    {
        panelSimpanSkor.SetActive(false);
        panelSkor.SetActive(false);
    }

    public void simpanUserName(string namaUser)
    {
        
        // Concatenating with "" turns a null argument into an empty string.
        userNamePref = "" + namaUser;
        Debug.Log("namaku " + namaUser);
        statusNama = 1;
    }

    public void simpanSkor()
    {

        Debug.Log("nama " + userNamePref);
        Debug.Log("nilai " + skorPref);

        userName = "" + userNamePref;
        // The score is sent as the double the App42 call takes, using the value Update read last.
        double value = skorPref;
        ScoreBoardService scoreService = App42API.BuildScoreBoardService();

        // When no name has been entered since the last save, nothing is sent. The name correction
        // panel opens instead, and the coroutine hides it two seconds later.
        if (statusNama == 0)
        {
            panelKoreksiNama.SetActive(true);
            StartCoroutine(WaitPanelKoreksiNamaClose());
        }
        else
        {
            scoreService.SaveUserScore(cons.gameName, userName, value, this);
            statusNama = 0;
            // This marks the next Game response as the answer to this save.
            saveButton = true;
        }
    }

    public void simpanSkorJuara()
    {

        Debug.Log("nama " + userNamePref);

        userName = "" + userNamePref;
        // A fixed value of 1000000000 is saved under the entered name instead of skorPref.
        // Otherwise the flow matches simpanSkor.
        double value = 1000000000;
        ScoreBoardService scoreService = App42API.BuildScoreBoardService();

        if (statusNama == 0)
        {
            panelKoreksiNama.SetActive(true);
            StartCoroutine(WaitPanelKoreksiNamaClose());
        }
        else
        {
            scoreService.SaveUserScore(cons.gameName, userName, value, this);
            statusNama = 0;
            saveButton = true;
        }
    }

    IEnumerator WaitPanelKoreksiNamaClose()
    {
        yield return new WaitForSeconds(2);
        panelKoreksiNama.SetActive(false);
    }

    public void OnSuccess(object response)
    {
      
        string line = Environment.NewLine;
        // An offline response means the request was only queued. The score panel opens with a
        // message that saving failed and asks the player to check the internet connection.
        if (response is App42OfflineResponse)
        {
            panelSkor.SetActive(true);
            status.text = "PROSES SIMPAN GAGAL"+line+"Periksa jaringan internet anda";
        }
        else
        {
            Game game = (Game)response;

            // The name and value shown come from the first entry of the returned score list.
            if (saveButton)
            {
                saveButton = false;
                 nama.text = "" + game.GetScoreList()[0].GetUserName();
                 txtSkorSukses.text = "" + game.GetScoreList()[0].GetValue();
                panelSkor.SetActive(true);
                status.text = "PROSES SIMPAN SUKSES";
            }

            // Each score adds one line to the rank, name and score strings, after whatever they
            // already hold. For example, two scores add "1" and "2" on separate lines to
            // playerRank, and OnGUI draws the names and values beside them.
            if (leaderBoardButton)
            {
                leaderBoardButton = false;
                success = "";
                IList <Game.Score> scores = game.GetScoreList();
                if (scores.Count > 0)
                {
                    columnName = "Rank          Name            Score          ";
                  
                    for (int i = 0; i < game.GetScoreList().Count; i++)
                    {
                        string userName = game.GetScoreList()[i].GetUserName();
                        double value = game.GetScoreList()[i].GetValue();
                        playerRank = playerRank + ( i+1) +line; 
                        playerName = playerName + userName + line;
                        playerScore = playerScore + value + line;
                    }
                }
            }
        }
    }

    public void OnException(Exception e)
    {

        String line = Environment.NewLine;
        // The cast requires every exception passed here to be an App42Exception. Any other type
        // makes the cast throw.
        App42Exception ex = (App42Exception)e;
        int appErrorCode = ex.GetAppErrorCode();
        // Known App42 codes set box. Any other code puts the full exception into errorLable. OnGUI
        // draws both.
        if (appErrorCode == 3002)
        {
            box = "Exception Occurred :" + line + "Game With The Name (" + cons.gameName + ")" + line + " Does Not Exist.";
        }
        else if (appErrorCode == 3013)
        {
            box = "Exception Occurred :" + line + "Scores For The Game," + line + "With The Name (" + cons.gameName + ")" + line + " Does Not Exist.";
        }
        else if (appErrorCode == 1401)
        {
            box = "Exception Occurred :" + line + "Client Is Not authorized" + line + "Please Verify Your" + line + "API_KEY & SECRET_KEY" + line + "From AppHq.";
        }
        else if (appErrorCode == 1500)
        {
            box = "Exception Occurred :" + line + "WE ARE SORRY !!" + line + "But Somthing Went Wrong.";
        }
        else
        {
            errorLable = "Exception Occurred :" + ex;
        }

        Debug.Log("Message : " + e);
    }

}
