/*
 * Fetches and shows the top ten scores of the game named in Constants. Start initializes App42,
 * requests the rankers with this object as the callback, and sets leaderBoardButton so that
 * OnSuccess fills the rank, name and score Text fields. An offline response writes a network error
 * into txtStatus. OnException sets box or errorLable, and OnGUI draws only errorLable.
 * skorTertinggi_open and skorTertinggi_close show and hide the score panel.
 */
using System;
using UnityEngine;
using com.shephertz.app42.paas.sdk.csharp;

using com.shephertz.app42.paas.sdk.csharp.game;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class UnityViewScore : MonoBehaviour, App42CallBack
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
    public bool saveButton = false;
    public bool leaderBoardButton = false;
    public Text txtRank;
    public Text txtNama;
    public Text txtSkor;
    public GameObject skorPanel;
    public Text txtStatus;



    Constants cons = new Constants();

    private void Start()
    {

        App42API.Initialize(cons.apiKey, cons.secretKey);
        App42API.SetOfflineStorage(true, 20);
        App42Log.SetDebug(true);
        // The request is sent here, so the list loads once when the object starts, not each time
        // the panel opens.
        scoreBoardService = App42API.BuildScoreBoardService();
        scoreBoardService.GetTopNRankers(cons.gameName, 10, this);
        // This flag marks the next Game response as the leaderboard. OnSuccess clears it after
        // use.
        leaderBoardButton = true;
     

    }


    void OnGUI()
    {

        GUI.Label(new Rect(250, 250, 700, 400), errorLable);
        txt_max = 10;
    }
    public void OnSuccess(object response)
    {

        string line = Environment.NewLine;
        // When offline, success describes the cached request and txtStatus tells the player that
        // loading the data failed.
        if (response is App42OfflineResponse)
        {

            success = "Network UnAvailable : " + line + "----------------------------------------" + line +
            "Information is Stored in cache," + line + "Will send to App42 when network is available.";
            txtStatus.text = "Kesalahan Jaringan, Gagal mengakses data...";

        }
        else
        {
            Game game = (Game)response;

            // This builds a save summary from the first score in the list and clears the user and
            // score input strings.
            if (saveButton)
            {
                saveButton = false;
                columnName = "";
                success = "Score Successfully Saved : " + line + "----------------------------------------" +
                line + "Game Name Is : " + game.GetName() + line + "User Name Is : " + game.GetScoreList()[0].GetUserName() +
                line + "Score Value Is : " + game.GetScoreList()[0].GetValue();


                txt_user = "";
                txt_score = "";
            }

            if (leaderBoardButton)
            {
                leaderBoardButton = false;
                success = "";
                IList<Game.Score> scores = game.GetScoreList();
                if (scores.Count > 0)
                {
                    columnName = "Rank          Name            Score          ";

                     // Each Text is set to the running string plus the current row, and then the
                     // running string grows by that row. After the last pass, each Text holds
                     // every row. For example, with three scores txtRank ends as "1", "2", "3" on
                     // separate lines.
                     for (int i = 0; i < game.GetScoreList().Count; i++)
                     {
                         string userName = game.GetScoreList()[i].GetUserName();
                         double value = game.GetScoreList()[i].GetValue();

                         txtRank.text = playerRank  + (i + 1 ) + line;
                         txtNama.text = playerName  + userName + line;
                         txtSkor.text = playerScore + value + line;

                         playerRank = playerRank + (i + 1) + line;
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
        // Codes 3002, 3013, 1401 and 1500 set box to a readable message. Any other code puts the
        // whole exception into errorLable, which is the only one of the two that OnGUI draws.
        App42Exception ex = (App42Exception)e;
        int appErrorCode = ex.GetAppErrorCode();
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

    public void skorTertinggi_open()
    {
        skorPanel.SetActive(true);
    }

    public void skorTertinggi_close()
    {
        skorPanel.SetActive(false);
        // Clearing txtStatus keeps an old network error from showing the next time the panel
        // opens.
        txtStatus.text = "";
    }
}
