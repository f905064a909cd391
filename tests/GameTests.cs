/*
 * Plays the game through Host.Run with the lines a player would type. Each test then checks the
 * captured console output, or reads texts, visibility and scripts straight from the host's
 * objects. xUnit makes a new class instance, and so a new Host, for each test. That constructor
 * resets the clock, PlayerPrefs and stored scores, which are static and shared, so the tests run
 * one at a time. Questions are drawn at random, so tests either read the board that was drawn or
 * reload a scene until a wanted question comes up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.shephertz.app42.paas.sdk.csharp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine and App42 stand-ins keep one state for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays the game through the console host, with the lines a player would type.</summary>
public class GameTests
{
    /// <summary>
    /// Separates printed lines in the captured output, and also the lines of multi-line texts read
    /// from components.
    /// </summary>
    static readonly string line = Environment.NewLine;
    readonly Host host = new Host();

    /// <summary>Runs the lines and returns what the game showed meanwhile.</summary>
    string Play(params string[] lines)
    {
        // Console output is redirected only while these lines run, so the returned text holds only
        // what they printed; each line also runs one frame.
        var console = Console.Out;
        var screen = new StringWriter();
        Console.SetOut(screen);
        foreach (var typed in lines)
            host.Run(typed);
        Console.SetOut(console);
        return screen.ToString();
    }

    /// <summary>
    /// Reads the Text component itself rather than the output, so it returns null for a text that
    /// was never set.
    /// </summary>
    string Text(string name) => host.objects[name].GetComponent<Text>().text;

    /// <summary>
    /// activeSelf is true until SetActive changes it.
    /// </summary>
    bool Shown(string name) => host.objects[name].activeSelf;

    /// <summary>
    /// Scripts are stored under their class name; casting through object lets any T be asked for.
    /// </summary>
    T Script<T>() => (T)(object)host.scripts[typeof(T).Name];

    /// <summary>
    /// The three hint meshes, in this order.
    /// </summary>
    string[] Hints() => new[] { "textAutocomplete", "textAutocompleteA", "textAutocompleteB" }
        .Select(name => host.objects[name].GetComponent<TextMesh>().text).ToArray();

    [Fact]
    public void MenuStartsTheRoundOpensLinksAndCredit()
    {
        Play("buka menu");
        var shown = Play("menu.nilai", "menu.more", "menu.creditOpen", "menu.creditClose");
        Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.example.quizgame", shown);
        Assert.Contains("open URL https://play.google.com/store/apps/developer?id=Example+Studio", shown);
        // pnlCredit is shown and then hidden, as consecutive printed lines.
        Assert.Contains("pnlCredit shown" + line + "pnlCredit hidden", shown);
        Play("menu.mulai");
        Assert.Equal("babak1", host.scene);
    }

    [Fact]
    public void ARoundStartsWithTheDrawnQuestionOnTheBoard()
    {
        Play("buka babak1");
        Assert.Equal("0", Text("txtSkor"));
        Assert.NotEmpty(Text("txtSoal"));
        // Round 1 has seven slots, so the seventh must be filled and carry a positive score.
        Assert.NotNull(Text("txtJawaban7"));
        Assert.True(int.Parse(Text("txtNilai7")) > 0);
    }

    [Fact]
    public void TypingShowsHintsFromTheRoundsAnswers()
    {
        // Each "ketik" appends, so the field holds "kom", then "komp", then "kompu"; hints are
        // listed in order and unused ones are empty.
        Play("buka babak1", "ketik inputGameobject kom");
        Assert.Equal(new[] { "kompor", "komputer", "" }, Hints());
        Play("ketik inputGameobject p");
        Assert.Equal(new[] { "kompor", "komputer", "" }, Hints());
        Play("ketik inputGameobject u");
        Assert.Equal(new[] { "komputer", "", "" }, Hints());
    }

    [Fact]
    public void AGuessScoresItsSlotOrCostsAChanceAndTheScoreCarriesOn()
    {
        Play("buka babak1");
        // The lowercase form of slot 3's answer is typed, and that slot's points are what txtSkor
        // should become.
        string answer = Text("txtJawaban3").ToLower(), points = Text("txtNilai3");
        Play("ketik inputGameobject " + answer, "pertanyaan.lihatJawaban", "tunggu 3");
        // tutupJawaban3 is still shown after 3 seconds, and it and tutupSkor3 are hidden after 4.
        Assert.True(Shown("tutupJawaban3"));
        Play("tunggu 1");
        Assert.False(Shown("tutupJawaban3"));
        Assert.False(Shown("tutupSkor3"));
        Assert.Equal(points, Text("txtSkor"));
        Assert.Equal("BENAR", Text("txtpetunjukHasilJawaban"));
        // Guessing a revealed answer again scores nothing and costs a chance.
        Play("tunggu 4", "ketik inputGameobject " + answer, "pertanyaan.lihatJawaban", "tunggu 8");
        // kesempatanSalah starts at 3 in Host.Build, so the first wrong guess leaves 2.
        Assert.Equal("JAWABAN SALAH," + line + "2 kesempatan lagi", Text("txtpetunjukHasilJawaban"));
        Assert.Equal(points, Text("txtSkor"));
        Play("ketik inputGameobject salah", "pertanyaan.lihatJawaban", "tunggu 8");
        // The third wrong guess uses the last chance: the bukaJawab trigger fires and
        // TrigerInputJawab does not.
        var shown = Play("ketik inputGameobject salah", "pertanyaan.lihatJawaban", "tunggu 8");
        Assert.Equal("JAWABAN SALAH, 0 kesempatan habis", Text("txtpetunjukHasilJawaban"));
        Assert.Contains("bukaJawab trigger TrigerBukaJawab_in", shown);
        Assert.DoesNotContain("TrigerInputJawab", shown);
        // The next round carries on from the score that Update left in PlayerPrefs.
        Play("babaklanjut.babakLanjut");
        Assert.Equal(points, Text("txtSkor"));
    }

    [Fact]
    public void RevealOpensTheBoardAndTheNextRoundFollows()
    {
        Play("buka babak1");
        // The trigger and then the sound, as consecutive lines.
        Assert.Contains("TutupSoal trigger bukatutupjawaban" + line + "bukaJawab plays sound", Play("bukaJawab.bukaJawaban"));
        Assert.Contains("TutupSoal trigger bukatutupjawaban", Play("babaklanjut.bukaJawaban"));
        // Each babakLanjut goes one round on by idBabak: from 1 to babak2final, then from 2 to
        // babak3final.
        Play("babaklanjut.babakLanjut");
        Assert.Equal("babak2final", host.scene);
        Play("babaklanjut.babakLanjut");
        Assert.Equal("babak3final", host.scene);
    }

    [Fact]
    public void SavingNeedsANameAndStoresTheScore()
    {
        // Set after the Host constructor's reset, which would otherwise clear it, and before the
        // scene loads.
        PlayerPrefs.SetInt("skorPrefs", 120);
        Play("buka babak3final");
        // Saving with no name shows panelKoreksiNama for one second and sets no status.
        Assert.Contains("panelKoreksiNama shown", Play("UnitySaveScore.simpanSkor", "tunggu 1"));
        Assert.Contains("panelKoreksiNama hidden", Play("tunggu 1"));
        Assert.Null(Text("status"));
        // The score service replies one frame later, and the frame that Run adds after the call
        // delivers it, so status is set when Play returns.
        Play("UnitySaveScore.simpanUserName andi", "UnitySaveScore.simpanSkor");
        Assert.Equal("PROSES SIMPAN SUKSES", Text("status"));
        Assert.Equal("andi", Text("nama"));
        Assert.Equal("120", Text("txtSkorSukses"));
        Play("UnitySaveScore.simpanUserName budi", "UnitySaveScore.simpanSkorJuara");
        // The second save shows 1000000000 instead of the 120 in PlayerPrefs.
        Assert.Equal("1000000000", Text("txtSkorSukses"));
    }

    [Fact]
    public void LeaderboardListsTheRankersHighestFirst()
    {
        Play("buka menu");
        // With no score stored yet in this run, the box shows this text.
        Assert.Contains("Scores For The Game,", Script<UnityViewScore>().box);
        PlayerPrefs.SetInt("skorPrefs", 50);
        Play("buka babak3final", "UnitySaveScore.simpanUserName andi", "UnitySaveScore.simpanSkor",
            "UnitySaveScore.simpanUserName budi", "UnitySaveScore.simpanSkorJuara", "buka menu");
        // Each user's best score is listed, highest first, and every row ends with a line break.
        Assert.Equal("1" + line + "2" + line, Text("txtRank"));
        Assert.Equal("budi" + line + "andi" + line, Text("txtNama"));
        Assert.Equal("1000000000" + line + "50" + line, Text("txtSkor"));
    }

    [Fact]
    public void AnOfflineReplyShowsTheNetworkMessage()
    {
        Play("buka menu");
        // Called directly; the texts are read without running a frame.
        Script<UnityViewScore>().OnSuccess(new App42OfflineResponse());
        Assert.Equal("Kesalahan Jaringan, Gagal mengakses data...", Text("txtStatus"));
        Play("buka babak3final");
        Script<UnitySaveScore>().OnSuccess(new App42OfflineResponse());
        Assert.Equal("PROSES SIMPAN GAGAL" + line + "Periksa jaringan internet anda", Text("status"));
    }

    [Fact]
    public void TorchPuzzleAnswersOnlyOnceCandlesAndTorchAreGiven()
    {
        Play("buka panel10");
        // inputJmlLilin alone does not show panelJawaban10, though the description ends with the
        // given 3.
        Assert.DoesNotContain("panelJawaban10", Play("panel10.inputJmlLilin 3", "panel10.lihatjawaban", "tunggu 2"));
        Assert.EndsWith("menikah adalah 3", Text("txtJmlLilindeskripsi10akhir"));
        // After btnObor too, imgObor gets the bawaObor sprite and panelJawaban10 shows between 1
        // and 2 seconds later.
        var shown = Play("panel10.btnObor BAWA OBOR", "panel10.lihatjawaban", "tunggu 1");
        Assert.Contains("imgObor sprite bawaObor", shown);
        Assert.DoesNotContain("panelJawaban10", shown);
        Assert.Contains("panelJawaban10 shown", Play("tunggu 1"));
        Assert.Contains("panelPertanyaan10 hidden" + line + "panelJawabanAkhir shown", Play("panel10.jawaban_close"));
    }

    [Fact]
    public void TypingANameLogsEachPartialName()
    {
        Play("buka babak3final");
        // Only the start of the output is checked, since later frames can print more.
        Assert.StartsWith(string.Join(line, "[log] a", "[log] an", "[log] and", "[log] andi"), Play("ketik inputNama andi"));
    }

    [Fact]
    public void EveryQuestionOfEachRoundCanBeDrawnAndFillsItsBoard()
    {
        // The question count and last slot for each round; 7, 6 and 5 match 8 minus the round
        // number set in Host.Build.
        foreach (var (scene, questions, lastSlot) in new[] { ("babak1", 30, 7), ("babak2final", 30, 6), ("babak3final", 25, 5) })
        {
            var drawn = new HashSet<string>();
            // Draws are random, so up to 3000 loads are tried, stopping once every question has
            // been seen.
            for (int load = 0; load < 3000 && drawn.Count < questions; load++)
            {
                Assert.DoesNotContain("[error]", Play("buka " + scene));
                Assert.NotNull(Text("txtNilai" + lastSlot));
                drawn.Add(Text("txtSoal"));
            }
            Assert.Equal(questions, drawn.Count);
        }
    }

    [Fact]
    public void AnEmptyGuessCostsOneChanceAndTheInputComesBack()
    {
        Play("buka babak1");
        var shown = Play("pertanyaan.lihatJawaban", "tunggu 8");
        Assert.Equal("JAWABAN SALAH," + line + "2 kesempatan lagi", Text("txtpetunjukHasilJawaban"));
        Assert.Contains("inputFolderGameobject trigger TrigerInputJawab", shown);
    }

    [Fact]
    public void AnswersAreJudgedAsTheBoardShowsThem()
    {
        Draw("babak2final", "Objek yang biasanya dijadikan lukisan?");
        Play("ketik inputGameobject tulisan", "pertanyaan.lihatJawaban", "tunggu 4");
        // The guess "tulisan" hides tutupJawaban6 on that board.
        Assert.False(Shown("tutupJawaban6"));
        Draw("babak3final", "Apa makanan ringan yang biasanya dimakan anak2?");
        Assert.DoesNotContain("[error]", Play("ketik inputGameobject chiki", "pertanyaan.lihatJawaban", "tunggu 4"));
        // "chiki" is judged a wrong guess, and no error is printed.
        Assert.StartsWith("JAWABAN SALAH", Text("txtpetunjukHasilJawaban"));
    }

    /// <summary>
    /// Reloads the scene until the wanted question is drawn, at most 3000 times, and fails the test
    /// if it never is.
    /// </summary>
    void Draw(string scene, string question)
    {
        int load = 0;
        do
            Play("buka " + scene);
        while (Text("txtSoal") != question && ++load < 3000);
        Assert.Equal(question, Text("txtSoal"));
    }
}
