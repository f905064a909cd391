/*
 * Runs one round of a survey-style quiz where the player guesses the most popular answers. Start
 * builds the autocomplete word list and sets the starting score from idPertanyaan, then calls
 * inisiasi to load a random question, and writes its answers and points into covered board slots.
 * Each edit of the input field goes to SubmitJawaban, which stores the guess and fills up to three
 * suggestions. lihatJawaban starts a chain of two coroutines: jedaLihatJawaban judges the guess
 * after four seconds, and jedaMunculInput reopens the input or shows the reveal prompt four
 * seconds after that. Update copies skor into the PlayerPrefs key "skorPrefs" every frame, so
 * rounds 2 and 3 can start from that total.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;

public class pertanyaan : MonoBehaviour {
	/// <summary>
	/// Set in the inspector to choose the round: 1 draws questions 1-30 with seven answers, 2 draws
	/// 31-60 with six, and 3 draws 61-85 with five. Any other value leaves jawabanMungkin null, so
	/// building the List in Start throws.
	/// </summary>
	public int idPertanyaan ;	
	/// <summary>
	/// Used only as the switch key in inisiasi, which sets soal, jawaban and nilai from it.
	/// </summary>
	private int idPertanyaanku; // bukan dari inspector, nilai acak
	/// <summary>
	/// Running total. Round 1 starts it at 0 and later rounds load it from PlayerPrefs. Each
	/// correct guess adds its nilai entry.
	/// </summary>
	private int skor;

	/// <summary>
	/// Wrong guesses left. Each miss lowers it by one. When it reaches 0 it is set back to 3 and
	/// kesempatanBenar is forced to 0, which ends the round.
	/// </summary>
	public int kesempatanSalah;
	/// <summary>
	/// The input returns only while this is above 0. Each hit lowers it by one. For example, on a
	/// seven-answer board with a value of 7, the input comes back after each of the first six hits
	/// and the reveal prompt follows the seventh.
	/// </summary>
	public int kesempatanBenar;

	private string soal;
	/// <summary>
	/// The latest text of the input field, written by SubmitJawaban and read by lihatJawaban and
	/// jedaLihatJawaban. It starts empty, so checking before typing compares an empty string.
	/// </summary>
	private string strjawaban = string.Empty;
	/// <summary>
	/// Answers of the current question, lowercase, in board order. A guessed entry is set to null
	/// so it cannot match a second time.
	/// </summary>
	private string[] jawaban;
	/// <summary>
	/// The word pool for autocomplete only. Judging uses jawaban, so words listed here are not
	/// scored unless the current question also holds them.
	/// </summary>
	private string[] jawabanMungkin;
	/// <summary>
	/// Points parallel to jawaban by index: guessing jawaban[i] adds nilai[i] to skor.
	/// </summary>
	private int[] nilai;
	public Text txtSoal;
	/// <summary>
	/// Slot n shows jawaban[n-1] in upper case, and txtNilai n shows nilai[n-1]. Start fills only
	/// as many slots as the round has answers.
	/// </summary>
	public Text txtJawaban1;
	public Text txtJawaban2;
	public Text txtJawaban3;
	public Text txtJawaban4;
	public Text txtJawaban5;
	public Text txtJawaban6;
	public Text txtJawaban7;
	public Text txtNilai1;
	public Text txtNilai2;
	public Text txtNilai3;
	public Text txtNilai4;
	public Text txtNilai5;
	public Text txtNilai6;
	public Text txtNilai7;
	public Text txtSkor;
	public Text txtSkorBabak;
	public Text txtInput;
	public Text txtpetunjukCekJawaban;
	public Text txtpetunjukHasilJawaban;
	public GameObject petunjukCekJawaban ;
	public GameObject petunjukHasilJawaban ;
	public GameObject petunjukWaktuJawaban ;
	public GameObject inputGameobject;
	public GameObject inputFolderGameobject;
	public GameObject petunjukBabakLanjut;
	public GameObject timer;
	/// <summary>
	/// Covers over the answer and point slots. Deactivating cover n reveals slot n, which holds
	/// jawaban[n-1] and nilai[n-1].
	/// </summary>
	public GameObject tutupJawaban1;
	public GameObject tutupJawaban2;
	public GameObject tutupJawaban3;
	public GameObject tutupJawaban4;
	public GameObject tutupJawaban5;
	public GameObject tutupJawaban6;
	public GameObject tutupJawaban7;
	public GameObject tutupSkor1;
	public GameObject tutupSkor2;
	public GameObject tutupSkor3;
	public GameObject tutupSkor4;
	public GameObject tutupSkor5;
	public GameObject tutupSkor6;
	public GameObject tutupSkor7;
	/// <summary>
	/// Cached in Start from the matching GameObjects, so the coroutines can fire triggers by name.
	/// </summary>
	private Animator animatorPetunjukCekJawaban ;
	private Animator animatorPetunjukHasilJawaban ;
	private Animator animatorInputFieldJawaban ;
	private Animator animatorPetunjukBabakLanjut ;
	private Animator animatorTimer ;
	public GameObject bukaJawab;
	private Animator animatorPetunjukBukaJawab;

	/// <summary>
	/// Copy of jawabanMungkin that SubmitJawaban searches by prefix.
	/// </summary>
	List<string> words;
	/// <summary>
	/// The three suggestion slots, filled in the order FindAll returns its matches.
	/// </summary>
	public TextMesh textAutocomplete;
	public TextMesh textAutocompleteA;
	public TextMesh textAutocompleteB;



	/// <summary>
	/// The field text from the previous edit. SubmitJawaban compares lengths with it to tell typing
	/// from deleting.
	/// </summary>
	string myText = string.Empty;




	/// <summary>
	/// Read from PlayerPrefs key "music". 0 plays the background and answer sounds; any other value
	/// stops them.
	/// </summary>
	private int statusMusic ;
	public GameObject pertanyaanSound_GO;
	public GameObject jwb_benar_GO ;
	public GameObject	jwb_salah_GO ;

	AudioSource jwb_benar;
	AudioSource jwb_salah;

	// Use this for initialization
	void Start () {
		// The order of Start matters: the word pool and score come first, then inisiasi sets soal,
		// jawaban and nilai, and only then can the board texts read them.
		if (idPertanyaan == 1) {
			jawabanMungkin = new string[]{
				// 0-6
				"bali", "danau toba", "malioboro", "puncak", "borobudur", "ancol", "dunia fantasy", 
				// 7-13
				"kujang", "mandau", "keris", "badik", "parang", "golok", "kelewang", 
				// 14-20
				"tentara", "peragawati", "model", "pramugari", "pilot", "pramugara", "polisi", 
				// 21-27
				"selada", "mentega","telor", "coklat", "selai", "keju", "sosis", 
				// 28-34
				"manis", "coklat", "kopi", "strawberry", "mocca", "grape", "nanas", 
				// 35-41
				"lapar", "stress", "gengsi", "waktunya makan", "kerja sales", "ikut sayembara", "pengen gemuk", 
				// 42-48
				"uang", "dompet", "handphone", "kunci", "kacamata", "rokok", "stnk",
				// 49-55
				"nasi", "kentang", "jagung", "sagu", "mie", "sayur", "roti",
				// 56-62
				"tidur", "menguap", "minum kopi", "cuci muka", "ke tempat tidur", "minum susu", "denger musik",
				// 63-69
				"coklat", "strawberry", "moka", "lemon", "nanas", "jeruk", "vanila", 
				// 70-76
				"rasia", "narkoba", "minuman keras", "orang mabuk", "dj", "dugem", "jablai",
				// 77-83
				"ngobrol", "makan", "minum", "pemanasan", "tidur", "ngemil", "baca koran",
				// 84-90
				"sms", "telepon", "foto", "mms", "internet", "denger musik", "main game",
				// 91-97
				"kompor", "pisau", "wajan", "ompreng", "parutan", "saringan", "elpiji",
				// 98-104
				"sofa", "kursi santai", "kursi goyang", "kursi roda", "kursi kain", "kursi plastik", "kursi tamu",
				// 105-111
				"pocong", "kuntilanak", "sundel bolong", "kolor ijo", "endas glundung", "gerandong", "genderuwo",
				// 112-118
				"teknik", "psikologi", "manajemen", "akuntansi", "kedokteran", "informatika", "hukum",
				// 119-125
				"dokter", "polisi", "tentara", "ustadz", "guru", "insinyur", "pilot",
				// 126-132
				"handphone", "radio", "ipod", "walk man", "handy cam", "blackberry", "mp3 player",
				// 133-139
				"dompet", "uang", "sisir", "hp", "kondom", "nota", "koin",
				// 140-146
				"pramuka", "basket", "beladiri", "renang", "pmr", "pencak silat", "taekwondo",
				// 147-153
				"malam", "baju", "rambut", "celana", "gelap", "kulit", "sabuk",
				// 154-160
				"mendung", "dingin", "angin", "gelap", "guntur", "kilat", "awan",
				// 161-167
				"jam", "poster", "kalender", "lukisan", "foto", "stop kontak", "hiasan",
				// 168-174
				"putus cinta", "pacar", "teman", "uang", "orang tua", "pekerjaan", "ujian",
				// 175-181
				"tahu", "mie", "kuah", "gorengan", "bakso", "saus", "kecap",
				// 182-188
				"piring", "sendok", "garpu", "pisau", "mangkuk", "gelas", "pemanggang",
				// 189-195
				"bingung", "cuek", "langsung mandi", "teriak", "cuci muka", "gelisah", "panik",
				// 196-202
				"berenang", "berjemur", "main pasir", "volly pantai", "berfoto", "memancing", "naik perahu",
				// 203-209
				"laptop", "komputer", "kalkulator", "ponsel", "play station", "radio", "ipod" 
			};
		} else if (idPertanyaan == 2) {
			// Autocomplete pool for round 2, whose questions are cases 31-60 in inisiasi.
			jawabanMungkin = new string[]{
				"panu", "kurap", "gatal gatal", "koreng", "kadas", "kutu air", "kartun", "kuis", "telenovela",  // 0-8
				"sinetron", "olahraga", "film seri", "arung jerang", "tinju", "balap mobil", "balap motor", "ski salju", "panjat tebing", 
				"snack", "minuman", "popcorn", "tissu", "permen", "roti", "aids", "jantung", "lever", "ginjal", // 18-27
				"kanker", "diabetes", "sepatu", "sandal", "kardus", "jaket", "tape", "onderdil", "sydney", "hobart", // 28-37
				"adelaide", "melbourne", "perth", "brisbane", "rawon", "soto", "krengsengan", "pecel", "kari ayam", "sayur lodeh", // 38-47

				"ujian", "kuliah", "pacaran", "ibadah", "tidur", "rapat", "1 bulan", "3 bulan", "6 bulan", "2 minggu", // 48-57
				"1 tahun", "bertahun-tahun", "mawar", "kembang sepatu", "soka", "jengger ayam", "anturium", "tulip", "kucing", "anjing", "burung", // 58-68
				"ikan", "kelinci", "hamster", "gunung", "sawah", "rumah", "pondok", "jembatan kecil", "bukit", "ngurah rai", // 69-78
				"soekarno hatta", "polonia", "juanda", "adi sucipto", "ishwahyudi", "punggung", "dada", "kupu-kupu", "katak", "batu", // 79-88
				"bebas", "bodo", "kebaya", "ulos", "batik", "guntiang cino", "surjan", "kopi", "teh", "coklat", // 89-98
				"karet", "lada", "cengkeh", "berlian", "intan", "mutiara", "jamrud", "permata", "delima", "bioskop", // 99-108
				"pantai", "warnet", "restorant", "rumah", "toilet", "uang", "keluarga", "liburan", "kekasih", "anak", // 109-118
				"hadiah", "cina", "taiwan", "korea utara", "korea selatan", "mongolia", "jepang", "rumah", "bunga", "hewan", "manusia", // 119-129
				"pemandangan", "tulisan", "tidur", "belajar", "baca buku", "telpon", "dengerin musik", "seks", "pemuda", "mati", // 130-139
				"serapah", "pocong", "langit", "demi tuhan", "gunung", "perahu", "legenda", "dayang sumbi", "durhaka", "tangkuban", // 140-149
				"kepiting", "anjing laut", "pelikan", "penyu", "bintang laut", "singa laut", "garpu", "sendok", "sumpit", "tusuk gigi", // 150-159
				"kecap", "saos", "gula", "garam", "coklat", "bumbu", "pupuk", "tepung", "iklan", "zodiak", // 160-169
				"cerita", "berita", "foto", "artikel", "fisika", "matematika", "bahasa indonesia", "agama", "ppkn", "akuntansi", // 170-179
			};
		} else if (idPertanyaan == 3) {
			// Autocomplete pool for round 3, whose questions are cases 61-85 in inisiasi.
			jawabanMungkin = new string[]{
				"seksi", "tajir", "langsing", "agresif", "pendiam", "nyamuk", "lalat", "belalang", "kecoak", "kutu", // 0-9
				"china", "france", "usa", "rusia", "england", "es", "makroni", "agar-agar", "coklat", "permen", "chiki", // 10-20
				"sandal", "sepatu", "baju", "celana", "sarung", "rnb", "pop", "rock", "house music", "hiphop", // 21-30
				"lampu", "senter", "jaket", "kompor", "korek api", "tetangga", "kamar mandi", "pasar", "warung", "wc", // 31-40
				"merokok", "membaca", "melamun", "cemas", "menelepon", "rekreasi", "tidur", "jalan-jalan", "belanja", "nonton tv", // 41-50
				"doraemon", "sinchan", "kenji", "sailormoon", "candy-candy", "rendang", "paru", "ayam opor", "telor balado", "sambal ijo", // 51-60
				"perabotan", "kayu", "beras", "besi", "baja", "bikin kue", "beli kue", "cat rumah", "beli pakaian", "buat ketupat", // 61-70
				"buku", "kapur", "pulpen", "tas", "absensi", "rupiah", "riyal", "riel", "rupee", "ringgit", // 71-80
				"air putih", "teh hangat", "es kelapa muda", "gorengan", "kolak", "india", "indonesia", "jepang", "arab", "vietnam", // 81-90
				"beruang", "panda", "kera", "domba", "kucing", "tahu", "tempe", "pisang", "ubi", "singkong", // 91-100
				"piramida", "sungai nil", "firaun", "mumi", "sphinx", "mapan", "cinta", "kasihan", "terpaksa", "umur", // 101-110
				"lari", "teriak", "pingsan", "loncat", "kaget", "nasi", "roti", "kentang", "sagu", "jagung", // 111-120
				"bensin", "solar", "batu bara", "minyak tanah", "lpg"// 121-125
			};
		}

		// Built once per scene. Suggestions come from the whole round's pool, not just the current
		// question.
		words = new List<string>(jawabanMungkin);




		// Round 1 begins a new game at 0. Other rounds continue from the stored total, and
		// PlayerPrefs.GetInt gives 0 when the key has never been set.
		if (idPertanyaan==1) {
			skor = 0;
		} else{
			skor = PlayerPrefs.GetInt ("skorPrefs");  
		}
		// Shows the starting score before any guess.
		txtSkor.text=skor.ToString () ; 
		// Must run before the next line and the board fill, because soal, jawaban and nilai are
		// only set there.
		inisiasi ();
		txtSoal.text=this.soal;

		// One branch per round, filling 7, 6 or 5 slots. ToUpper is for display only; matching
		// lowercases the guess against the lowercase jawaban.
		if (idPertanyaan == 1) {
			txtJawaban1.text=jawaban[0].ToUpper();
			txtJawaban2.text=jawaban[1].ToUpper();
			txtJawaban3.text=jawaban[2].ToUpper();
			txtJawaban4.text=jawaban[3].ToUpper();
			txtJawaban5.text=jawaban[4].ToUpper();
			txtJawaban6.text=jawaban[5].ToUpper();
			txtJawaban7.text=jawaban[6].ToUpper();
			txtNilai1.text = nilai [0].ToString ();
			txtNilai2.text = nilai [1].ToString ();
			txtNilai3.text = nilai [2].ToString ();
			txtNilai4.text = nilai [3].ToString ();
			txtNilai5.text = nilai [4].ToString ();
			txtNilai6.text = nilai [5].ToString ();
			txtNilai7.text = nilai [6].ToString ();
		} else if (idPertanyaan == 2) {
			txtJawaban1.text=jawaban[0].ToUpper();
			txtJawaban2.text=jawaban[1].ToUpper();
			txtJawaban3.text=jawaban[2].ToUpper();
			txtJawaban4.text=jawaban[3].ToUpper();
			txtJawaban5.text=jawaban[4].ToUpper();
			txtJawaban6.text=jawaban[5].ToUpper();
			txtNilai1.text = nilai [0].ToString ();
			txtNilai2.text = nilai [1].ToString ();
			txtNilai3.text = nilai [2].ToString ();
			txtNilai4.text = nilai [3].ToString ();
			txtNilai5.text = nilai [4].ToString ();
			txtNilai6.text = nilai [5].ToString ();
		} else if (idPertanyaan == 3) {
			txtJawaban1.text=jawaban[0].ToUpper();
			txtJawaban2.text=jawaban[1].ToUpper();
			txtJawaban3.text=jawaban[2].ToUpper();
			txtJawaban4.text=jawaban[3].ToUpper();
			txtJawaban5.text=jawaban[4].ToUpper();
			txtNilai1.text = nilai [0].ToString ();
			txtNilai2.text = nilai [1].ToString ();
			txtNilai3.text = nilai [2].ToString ();
			txtNilai4.text = nilai [3].ToString ();
			txtNilai5.text = nilai [4].ToString ();
		}


		// animator
		animatorPetunjukCekJawaban = petunjukCekJawaban.GetComponent<Animator> ();
		// Each panel, the input holder and the timer must carry an Animator, because the triggers
		// fired later are looked up on these references.
		animatorPetunjukHasilJawaban = petunjukHasilJawaban.GetComponent<Animator> ();
		animatorInputFieldJawaban = inputFolderGameobject.GetComponent<Animator> ();
		animatorPetunjukBabakLanjut = petunjukBabakLanjut.GetComponent<Animator> ();
		animatorPetunjukBukaJawab = bukaJawab.GetComponent<Animator> ();
		animatorTimer=timer.GetComponent<Animator>();

		// membuka inputfield
		InputField inputnya = inputGameobject.GetComponent<InputField>();
		// SubmitJawaban runs on every change of the field's text, so strjawaban always holds what
		// is currently typed.
		inputnya.onValueChange.AddListener (SubmitJawaban);


		// auio backsound
		statusMusic = PlayerPrefs.GetInt ("music");
		// The background track is this object's own AudioSource, switched by the stored music
		// setting.
		if (statusMusic == 0){
			this.gameObject.GetComponent<AudioSource>().Play();
		}else{
			this.gameObject.GetComponent<AudioSource>().Stop();
		}

        // audio jawaban
        jwb_benar = jwb_benar_GO.GetComponent<AudioSource> ();
		// Separate sources for the correct and wrong sounds, played in jedaLihatJawaban.
		jwb_salah = jwb_salah_GO.GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
        // Rewritten every frame, so it follows skor without the scoring code touching this label.
        txtSkorBabak.text = "SKOR SEMENTARA : " + skor.ToString ().ToUpper ();
		// Saving every frame keeps "skorPrefs" equal to skor, so the next round's Start reads the
		// latest total. Reading it back returns the value just written.
		PlayerPrefs.SetInt ("skorPrefs", skor);  
		skor = PlayerPrefs.GetInt("skorPrefs");
		// Logs the stored score once per frame.
		Debug.Log ("skorplaypref" + PlayerPrefs.GetInt ("skorPrefs"));
	}




	/// <summary>
	/// Picks a random question number within the round's range, then loads that question's text,
	/// answers and points. Start calls it once, before filling the board.
	/// </summary>
	public void inisiasi(){

		// UnityEngine.Random.Range with int arguments excludes the maximum. Range(1,31) gives
		// 1-30, (31,61) gives 31-60, and (61,86) gives 61-85. Any other idPertanyaan leaves
		// idPertanyaanku at 0, no case matches, and jawaban stays null.
		switch(idPertanyaan){
		case 1:
			idPertanyaanku = UnityEngine.Random.Range(1,31);
			break;
		case 2:
			idPertanyaanku = UnityEngine.Random.Range(31,61);
			break;
		case 3:
			idPertanyaanku = UnityEngine.Random.Range(61,86);
			break;
		}

		// Each case sets soal, the lowercase answers, and the points in the same order. For
		// example, in case 1 a guess of "BALI" becomes "bali", matches index 0, and adds 23.
		switch(idPertanyaanku){
		case 1:  // soal 1 area
			this.soal = "Sebutkan tempat wisata terkenal di indonesia?";
			jawaban = new string[]{
				"bali",
				"danau toba",
				"malioboro",
				"puncak",
				"borobudur",
				"ancol",
				"dunia fantasy"}; 
			nilai = new int[]{
				23,
				20,
				18,
				14,
				11,
				10,
				4}; 
			break;
		case 2:   // soal 2 area
			this.soal = "Apa senjata tradisional yang populer di indonesia?";
			jawaban = new string[]{"kujang","mandau","keris","badik","parang","golok","kelewang"}; 
			nilai = new int[]{26,21,19,12,9,8,5}; 
			break;	
		case 3:   // soal 3 area
			this.soal = "Apa saja profesi yg memerlukan orang dengan tubuh tinggi?";
			jawaban = new string[]{"tentara","peragawati","model","pramugari","pilot","pramugara","polisi"}; 
			nilai = new int[]{24,22,17,14,10,7,6}; 
			break;
		case 4:   // soal 4 area
			this.soal = "Makanan apa yang dapat dimakan campuran dengan roti?";
			jawaban = new string[]{"selada", "mentega","telor", "coklat", "selai", "keju", "sosis"}; 
			nilai = new int[]{29,21,18,12,11,6,3}; 
			break;
		case 5:   // soal 5 area
			this.soal = "Susu sekarang ada berbagai rasa, apa saja itu?";
			jawaban = new string[]{"manis","coklat","kopi","strawberry","mocca","grape","nanas"}; 
			nilai = new int[]{21,23,19,15,12,6,4}; 
			break;
		case 6:   // soal 6 area
			this.soal = "Apa saja alasan kenapa orang makan?";
			jawaban = new string[]{"lapar","stress","gengsi","waktunya makan","kerja sales","ikut sayembara","pengen gemuk"}; 
			nilai = new int[]{23,20,17,14,13,8,5}; 
			break;
		case 7:   // soal 7 area
			this.soal = "Apa yg biasanya sering lupa dibawa orang?";
			jawaban = new string[]{"uang", "dompet", "handphone", "kunci", "kacamata", "rokok", "stnk"}; 
			nilai = new int[]{26,24,16,13,10,6,5}; 
			break;
		case 8:   // soal 8 area
			this.soal = "Apa saja makanan - makanan pokok di dunia?";
			jawaban = new string[]{"nasi","kentang","jagung","sagu","mie","sayur","roti"}; 
			nilai = new int[]{24,21,18,12,10,9,6}; 
			break;	
		case 9:   // soal 9 area
			this.soal = "Apa yang biasa dilakukan orang bila ngantuk?";
			jawaban = new string[]{"tidur","menguap","minum kopi","cuci muka","ke tempat tidur","minum susu","denger musik"}; 
			nilai = new int[]{28,22,17,12,9,7,5}; 
			break;
		case 10:   // soal 10 area
			this.soal = "Apa saja corak rasa ice cream?";
			jawaban = new string[]{"coklat","strawberry","moka","lemon","nanas","jeruk","vanila"}; 
			nilai = new int[]{21,20,17,15,13,8,6}; 
			break;
		case 11:   // soal 11 area
			this.soal = "Apa saja sesuatu yang berhubungan dgn klub malam/diskotik?";
			jawaban = new string[]{"rasia","narkoba","minuman keras","orang mabuk","dj","dugem","jablai"}; 
			nilai = new int[]{23,19,18,11,12,10,7}; 
			break;
		case 12:   // soal 12 area
			this.soal = "Apa yang dilakukan orang di stadion sambil menunggu pertandingan dimulai?";
			jawaban = new string[]{"ngobrol", "makan","minum","pemanasan","tidur","ngemil","baca koran"}; 
			nilai = new int[]{26,21,19,13,9,7,5}; 
			break;	
		case 13:   // soal 13 area
			this.soal = "Apa saja fungsi fungsional handphone?";
			jawaban = new string[]{"sms","telepon","foto","mms","internet","denger musik","main game"}; 
			nilai = new int[]{24,20,17,15,12,8,4}; 
			break;
		case 14:   // soal 14 area
			this.soal = "Apa peralatan dapur yang sering digunakan?";
			jawaban = new string[]{"kompor","pisau","wajan","ompreng","parutan","saringan","elpiji"}; 
			nilai = new int[]{28,20,17,12,12,6,5}; 
			break;
		case 15:   // soal 15 area
			this.soal = "Sebutkan jenis kursi yang biasa ada di rumah?";
			jawaban = new string[]{"sofa","kursi santai","kursi goyang","kursi roda","kursi kain","kursi plastik","kursi tamu"}; 
			nilai = new int[]{24,23,19,12,11,6,5}; 
			break;
		case 16:   // soal 16 area
			this.soal = "Sebutkan macam-macam hantu yang ada di Indonesia?";
			jawaban = new string[]{"pocong","kuntilanak","sundel bolong","kolor ijo","tuyul","gerandong","genderuwo"}; 
			nilai = new int[]{23,21,17,15,9,8,7}; 
			break;	
		case 17:   // soal 17 area
			this.soal = "Sebutkan jurusan yang digemari dalam universitas?";
			jawaban = new string[]{"teknik", "psikologi","manajemen","akuntansi","kedokteran","informatika","hukum"}; 
			nilai = new int[]{26,22,18,14,10,6,4}; 
			break;	
		case 18:   // soal 18 area
			this.soal = "Profesi apa yang biasanya menjadi cita-cita anak SD?";
			jawaban = new string[]{"dokter" ,"polisi","tentara","ustadz","guru","insinyur","pilot"}; 
			nilai = new int[]{25,22,17,13,10,9,4}; 
			break;	
		case 19:   // soal 19 area
			this.soal = "Alat elektronik apa saja yang biasanya dibawa saat piknik?";
			jawaban = new string[]{"handphone", "radio", "ipod","walk man","handy cam","blackberry","mp3 player"}; 
			nilai = new int[]{28,19,17,12,11,8,5}; 
			break;
		case 20:   // soal 20 area
			this.soal = "Benda apa yang sering ada dalam kantong celana?";
			jawaban = new string[]{"dompet", "uang", "sisir","hp","kondom","nota","koin"}; 
			nilai = new int[]{22,20,17,12,13,9,7}; 
			break;	
		case 21:   // soal 21 area
			this.soal = "Kegiatan ekstra kurikuler apa yang biasanya ada di sekolah?";
			jawaban = new string[]{"pramuka", "basket", "beladiri", "renang", "pmr", "pencak silat", "taekwondo", }; 
			nilai = new int[]{23,20,18,15,10,8,6}; 
			break;
		case 22:   // soal 22 area
			this.soal = "Apa saja sesuatu yang berhubungan dengan hitam?";
			jawaban = new string[]{"malam", "baju", "rambut", "celana", "gelap", "kulit", "sabuk", }; 
			nilai = new int[]{26,21,19,11,9,8,6}; 
			break;
		case 23:   // soal 23 area
			this.soal = "Tanda-tanda apa yang biasanya mau turun hujan?";
			jawaban = new string[]{"mendung", "dingin", "angin", "gelap", "guntur", "kilat", "awan" }; 
			nilai = new int[]{24,22,17,14,12,7,4}; 
			break;
		case 24:   // soal 24 area
			this.soal = "Benda apa yang biasa ada di dinding?";
			jawaban = new string[]{"jam","poster","kalender","lukisan","foto","stop kontak","hiasan"}; 
			nilai = new int[]{26,20,18,12,11,6,7}; 
			break;	
		case 25:   // soal 25 area
			this.soal = "Penyebab saja yang biasanya seseorang menjadi stress?";
			jawaban = new string[]{"putus cinta", "pacar","teman","uang","orang tua","pekerjaan","ujian"}; 
			nilai = new int[]{25,22,20,13,9,6,5}; 
			break;	
		case 26:   // soal 26 area
			this.soal = "Apa aja yang menjadi isi bakso?";
			jawaban = new string[]{"tahu" , "mie", "kuah","gorengan","bakso","saus","kecap" }; 
			nilai = new int[]{23,22,17,13,11,8,6}; 
			break;
		case 27:   // soal 27 area
			this.soal = "Alat-alat makan apa yang sering digunakan?";
			jawaban = new string[]{"piring", "sendok","garpu","pisau","mangkuk","gelas","pemanggang"}; 
			nilai = new int[]{26,24,18,13,8,6,5}; 
			break;	
		case 28:   // soal 28 area
			this.soal = "Apa yang biasanya dilakukan bila bangun kesiangan? ";
			jawaban = new string[]{"bingung", "cuek","langsung mandi","teriak","cuci muka","gelisah","panik"}; 
			nilai = new int[]{24,21,18,14,12,7,4}; 
			break;
		case 29:   // soal 29 area
			this.soal = "Apa yang biasa dilakukan orang di pantai?";
			jawaban = new string[]{"berenang" , "berjemur","main pasir","volly pantai","berfoto","memancing","naik perahu" }; 
			nilai = new int[]{27,21,17,11,9,8,7}; 
			break;	
		case 30:   // soal 30 area
			this.soal = "Alat elektronik apa yang biasanya dimiliki seorang remaja?";
			jawaban = new string[]{"laptop", "komputer","kalkulator","ponsel","play station","radio","ipod"}; 
			nilai = new int[]{21,20,17,15,11,9,7}; 
			break;

		// Cases 31-60 are round 2 questions with six answers each, shown in slots 1-6.
		case 31:
			this.soal = "Penyakit kulit yang sering diderita oleh orang?";
			jawaban = new string[]{"panu", "kurap", "gatal gatal", "koreng", "kadas", "kutu air",}; 
			nilai = new int[]{27,20,18,14,11,10}; 
			break;
		case 32:
			this.soal = "Jenis acara tv apa yang biasanya menjadi favorit orang?";
			jawaban = new string[]{"kartun","kuis","telenovela","sinetron","olahraga","film seri"}; 
			nilai = new int[]{31,21,19,12,9,8}; 
			break;
		case 33:
			this.soal = "Olahraga apa yang menurut orang berbahaya?";
			jawaban = new string[]{ "arung jerang", "tinju", "balap mobil", "balap motor", "ski salju", "panjat tebing"}; 
			nilai = new int[]{30,22,17,14,10,7}; 
			break;
		case 34:
			this.soal = "apa saja yang dibeli ketika ingin menonton bioskop?";
			jawaban = new string[]{ "snack", "minuman", "popcorn","tissu","permen","roti"}; 
			nilai = new int[]{32,21,18,12,11,6}; 
			break;
		case 35:
			this.soal = "penyakit apa yang menurut orang berbahaya dan mematikan?";
			jawaban = new string[]{ "aids", "jantung", "lever", "ginjal", "kanker", "diabetes"}; 
			nilai = new int[]{25,23,19,15,12,6}; 
			break;
		case 36:
			this.soal = "Barang bekas apa yg biasanya dijual oleh tukang loak di pinggir jalan?";
			jawaban = new string[]{ "sepatu", "sandal", "kardus", "jaket", "tape", "onderdil"}; 
			nilai = new int[]{28,20,17,14,13,8}; 
			break;

		case 37:
			this.soal = "Sebutkan negara bagian australia yang orang biasanya tahu?";
			jawaban = new string[]{ "sydney", "hobart", "adelaide", "melbourne", "perth", "brisbane"}; 
			nilai = new int[]{31,24,16,13,10,6}; 
			break;
		case 38:
			this.soal = "Makanan apa yang biasanya ada di warteg ?";
			jawaban = new string[]{  "rawon","soto","krengsengan","pecel","kari ayam","sayur lodeh"}; 
			nilai = new int[]{30,21,18,12,10,9}; 
			break;
		case 39:
			this.soal = "Disaat apa orang biasanya mematikan ponsel?";
			jawaban = new string[]{  "ujian", "kuliah", "pacaran", "ibadah","tidur","rapat"}; 
			nilai = new int[]{33,22,17,12,9,7}; 
			break;
		case 40:
			this.soal = "Berapa lama waktu yang dibutuhkan oleh cowok buat nembak sejak pertama kali kenal?";
			jawaban = new string[]{  "1 bulan","3 bulan", "6 bulan", "2 minggu", "1 tahun", "bertahun-tahun"}; 
			nilai = new int[]{27,20,17,15,13,8}; 
			break;
		case 41:
			this.soal = "Bunga apa yang biasanya berwarna merah?";
			jawaban = new string[]{  "mawar" ,"kembang sepatu", "soka", "jengger ayam", "anturium", "tulip"}; 
			nilai = new int[]{30,19,18,11,12,10}; 
			break;
		case 42:
			this.soal = "Hewan apa yang biasa dipelihara orang dirumah?";
			jawaban = new string[]{ "kucing", "anjing", "burung", "ikan","kelinci","hamster"}; 
			nilai = new int[]{31,21,19,13,9,7}; 
			break;
		case 43:
			this.soal = "Ssesuatu apa yang ada di desa?";
			jawaban = new string[]{   "gunung","sawah","rumah","pondok", "jembatan kecil", "bukit"}; 
			nilai = new int[]{28,20,17,15,12,8}; 
			break;
		case 44:
			this.soal = "Nama bandara di indonesia yang biasanya orang tahu?";
			jawaban = new string[]{  "ngurah rai", "soekarno hatta","polonia","juanda","adi sucipto","ishwahyudi"}; 
			nilai = new int[]{33,20,17,12,12,6}; 
			break;
		case 45:
			this.soal = "Gaya/ model berenang apa yang orang ketahui?";
			jawaban = new string[]{     "punggung", "dada", "kupu-kupu", "katak","batu", "bebas"}; 
			nilai = new int[]{29,23,19,12,11,6}; 
			break;
		case 46:
			this.soal = "Macam baju daerah apa yang ada di Indonesia?";
			jawaban = new string[]{  "bodo", "kebaya","ulos","batik","guntiang cino","surjan"}; 
			nilai = new int[]{30,21,17,15,9,8}; 
			break;
		case 47:
			this.soal = "Komoditas apa yang biasanya dihasilkan perkebunan?";
			jawaban = new string[]{ "kopi", "teh", "coklat", "karet","lada", "cengkeh"}; 
			nilai = new int[]{30,22,18,14,10,6}; 
			break;
		case 48:
			this.soal = "Batuan mineral apa yang berharga tinggi?";
			jawaban = new string[]{  "berlian", "intan", "mutiara", "jamrud","permata","delima"}; 
			nilai = new int[]{29,22,17,13,10,9}; 
			break;
		case 49:
			this.soal = "Tempat Kencan Paling Enak yang orang tahu?";
			jawaban = new string[]{   "bioskop", "pantai", "warnet", "restorant","rumah","toilet"}; 
			nilai = new int[]{33,19,17,12,11,8}; 
			break;
		case 50:
			this.soal = "Apa sesuatu yang biasanya dapat membuat orang bahagia?";
			jawaban = new string[]{  "uang", "keluarga", "liburan","kekasih","anak","hadiah"}; 
			nilai = new int[]{29,20,17,12,13,9}; 
			break;
		case 51:
			this.soal = "Sebutkan negara yang berada di asia timur?";
			jawaban = new string[]{   "cina", "taiwan", "korea utara","korea selatan", "mongolia", "jepang"}; 
			nilai = new int[]{29,20,18,15,10,8}; 
			break;
		case 52:
			this.soal = "Objek yang biasanya dijadikan lukisan?";
			jawaban = new string[]{  "rumah", "bunga","hewan","manusia","pemandangan","tulisan" }; 
			nilai = new int[]{32,21,19,11,9,8}; 
			break;
		case 53:
			this.soal = "Aktivitas yang dilakukan orang kalo lagi di rumah sendirian?";
			jawaban = new string[]{   "tidur","belajar", "baca buku", "telpon", "dengerin musik", "seks"}; 
			nilai = new int[]{28,22,17,14,12,7}; 
			break;
		case 54:
			this.soal = "Kata apa yg sering diikuti kata sumpah?";
			jawaban = new string[]{  "pemuda", "mati","serapah","pocong","langit","demi tuhan"}; 
			nilai = new int[]{33,20,18,12,11,6}; 
			break;
		case 55:
			this.soal = "Apa yang berhubungan dengan SANGKURIANG?";
			jawaban = new string[]{  "gunung", "perahu", "legenda","dayang sumbi", "durhaka", "tangkuban"}; 
			nilai = new int[]{30,22,20,13,9,6}; 
			break;
		case 56:
			this.soal = "Hewan yang biasanya banyak dijumpai di pantai?";
			jawaban = new string[]{    "kepiting" ,"anjing laut", "pelikan", "penyu","bintang laut","singa laut"}; 
			nilai = new int[]{29,22,17,13,11,8}; 
			break;
		case 57:
			this.soal = "Peralatan apa yang biasanya ada di meja makan?";
			jawaban = new string[]{   "garpu", "sendok","sumpit","tusuk gigi", "kecap", "saos"}; 
			nilai = new int[]{31,24,18,13,8,6}; 
			break;
		case 58:
			this.soal = "Apa sesuatu yang biasanya ditaburkan?";
			jawaban = new string[]{  "gula", "garam", "coklat","bumbu","pupuk","tepung"}; 
			nilai = new int[]{28,21,18,14,12,7}; 
			break;
		case 59:
			this.soal = "Apa yang biasanya dicari orang dalam majalah?";
			jawaban = new string[]{  "iklan", "zodiak","cerita","berita","foto","artikel"}; 
			nilai = new int[]{34,21,17,11,9,8}; 
			break;
		case 60:
			this.soal = "Apa mata pelajaran pokok yang biasanya ada di SMU?";
			jawaban = new string[]{  "fisika", "matematika","bahasa indonesia","agama","ppkn","akuntansi"}; 
			nilai = new int[]{28,20,17,15,11,9}; 
			break;
		// Cases 61-85 are round 3 questions with five answers each, shown in slots 1-5.
		case 61:
			this.soal = "Apa tipe cewek yang biasanya menjadi idaman para cowok?";
			jawaban = new string[]{    "seksi", "tajir", "langsing","agresif","pendiam"}; 
			nilai = new int[]{27,25,23,14,11}; 
			break;
		case 62:
			this.soal = "Apa serangga yang biasanya sering mengganggu?";
			jawaban = new string[]{ "nyamuk", "lalat", "belalang", "kecoak", "kutu"}; 
			nilai = new int[]{31,26,22,12,9}; 
			break;
		case 63:
			this.soal = "sebutkan nama negara yang punya hak VETO PBB dalam bahasa inggris?";
			jawaban = new string[]{    "china", "france", "usa", "rusia", "england"}; 
			nilai = new int[]{30,22,17,17,14}; 
			break;
		case 64:
			this.soal = "Apa makanan ringan yang biasanya dimakan anak2?";
			jawaban = new string[]{     "es", "makroni", "agar-agar","coklat","permen"}; 
			nilai = new int[]{32,21,18,16,13}; 
			break;
		case 65:
			this.soal = "Apa sesuatu yang biasanya baru saat lebaran?";
			jawaban = new string[]{       "sandal", "sepatu", "baju","celana","sarung"}; 
			nilai = new int[]{25,23,19,18,15}; 
			break;
		case 66:
			this.soal = "Apa jenis lagu yang biasanya disukai anak muda?";
			jawaban = new string[]{     "rnb", "pop", "rock","house music", "hiphop" }; 
			nilai = new int[]{28,23,18,16,15}; 
			break;
		case 67:
			this.soal = "Apa yang biasanya diperlukan orang saat didaerah berkabut?";
			jawaban = new string[]{   "lampu", "senter", "jaket","kompor","korek api"}; 
			nilai = new int[]{31,24,18,17,10}; 
			break;
		case 68:
			this.soal = "Kemana seseorang biasanya pergi memakai sandal jepit?";
			jawaban = new string[]{   "tetangga", "kamar mandi", "pasar","warung", "wc"}; 
			nilai = new int[]{30,22,21,17,10}; 
			break;
		case 69:
			this.soal = "Apa yang biasanya dilakukan orang pada saat sedang menunggu?";
			jawaban = new string[]{  "merokok", "membaca", "melamun","cemas","menelepon"}; 
			nilai = new int[]{33,24,19,15,9}; 
			break;
		case 70:
			this.soal = "Apa yang biasanya dilakukan orang pada saat liburan?";
			jawaban = new string[]{    "rekreasi", "tidur", "jalan-jalan", "belanja","nonton tv"}; 
			nilai = new int[]{27,22,20,18,13}; 
			break;
		case 71:
			this.soal = "Sebutkan tokoh kartun jepang yang populer?";
			jawaban = new string[]{  "doraemon", "sinchan", "kenji", "sailormoon", "candy-candy"}; 
			nilai = new int[]{30,20,19,16,15}; 
			break;
		case 72:
			this.soal = "Makanan khas padang apa yang populer?";
			jawaban = new string[]{       "rendang", "paru", "ayam opor","telor balado","sambal ijo"}; 
			nilai = new int[]{31,21,19,15,14}; 
			break;
		case 73:
			this.soal = "Apa sesuatu yang biasanya diangkut dengan truk?";
			jawaban = new string[]{    "perabotan", "kayu", "beras","besi","baja"}; 
			nilai = new int[]{27,20,19,18,17}; 
			break;
		case 74:
			this.soal = "Apa yang orang biasa lakukan ketika lebaran?";
			jawaban = new string[]{     "bikin kue", "beli kue", "cat rumah","beli pakaian","buat ketupat"}; 
			nilai = new int[]{32,20,17,16,15}; 
			break;
		case 75:
			this.soal = "Apa sesuatu yang biasanya dibawa guru?";
			jawaban = new string[]{    "buku", "kapur", "pulpen","tas","absensi"}; 
			nilai = new int[]{29,21,19,17,14}; 
			break;
		case 76:
			this.soal = "Sebutkan mata uang yg berawalan R ?";
			jawaban = new string[]{  "rupiah", "riyal", "riel", "rupee", "ringgit"}; 
			nilai = new int[]{30,22,19,16,13}; 
			break;
		case 77:
			this.soal = "Jenis makanan atau minuman yang disukai untuk berbuka puasa?";
			jawaban = new string[]{    "air putih", "teh hangat","es kelapa muda","gorengan","kolak"}; 
			nilai = new int[]{30,22,18,16,14}; 
			break;
		case 78:
			this.soal = "Penduduk negara mana yang biasanya memakai pakaian negaranya?";
			jawaban = new string[]{ "india", "indonesia", "jepang", "arab", "vietnam"}; 
			nilai = new int[]{29,26,19,16,10}; 
			break;
		case 79:
			this.soal = "Sebutkan hewan yang berbulu tebal?";
			jawaban = new string[]{    "beruang", "panda", "kera","domba","kucing"}; 
			nilai = new int[]{30,23,17,16,14}; 
			break;
		case 80:
			this.soal = "Nama makanan ringan yang dibelakangnya memakai kata goreng?";
			jawaban = new string[]{  "tahu", "tempe", "pisang","ubi","singkong"}; 
			nilai = new int[]{29,20,18,17,16}; 
			break;
		case 81:
			this.soal = "Sebutkan ciri-ciri negara mesir yang terkenal?";
			jawaban = new string[]{   "piramida", "sungai nil", "firaun","mumi","sphinx"}; 
			nilai = new int[]{29,22,18,17,14}; 
			break;
		case 82:
			this.soal = "Sebutkan bahan bakar yang berasal dari alam?";
			jawaban = new string[]{   "bensin", "solar", "batu bara","minyak tanah","lpg"}; 
			nilai = new int[]{37,23,22,15,8,7,4}; 
			break;
		case 83:
			this.soal = "Makanan apa yang mengandung karbohidrat?";
			jawaban = new string[]{   "nasi", "roti", "kentang","sagu","jagung"}; 
			nilai = new int[]{32,25,19,14,10}; 
			break;
		case 84:
			this.soal = "Apa yang dilakukan cewek kalo liat tikus?";
			jawaban = new string[]{    "lari", "teriak","pingsan","loncat","kaget"}; 
			nilai = new int[]{28,22,20,16,14}; 
			break;
		case 85:
			this.soal = "Hal apa yang melandasi keputusan orang untuk menikah?";
			jawaban = new string[]{  "mapan", "cinta", "kasihan","terpaksa","umur"}; 
			nilai = new int[]{33,20,18,15,14}; 
			break;
			
		}
	}


	/// <summary>
	/// Listener for every change to the input field. It keeps strjawaban current for the later
	/// check, and refreshes the suggestions while the text grows.
	/// </summary>
	private void SubmitJawaban(string arg0)
	{
		strjawaban = arg0;

		Debug.Log (strjawaban);

		//	auto complete section
		string prev_Text=myText;
		// The old value is saved first so the length comparison below can see whether characters
		// were added.
		myText = strjawaban;

		// Runs only when the text is non-empty and longer than before. Typing "ba" after "b"
		// searches again. Deleting back to "b" does not, and the old suggestions stay on screen.
		if(!String.IsNullOrEmpty(myText) && myText.Length > prev_Text.Length)
		{
			// StartsWith is case-sensitive and the pool is lowercase, so capitals find nothing.
			// Repeated pool words count once per copy. In round 1, "kuj" matches only "kujang",
			// while "cok" matches "coklat" three times and fills all three slots with it.
			List<string> results = words.FindAll(delegate(string w) { return w.StartsWith(myText); });

			if (results.Count > 0)
			{
				// One to three matches fill the slots in order and clear the unused ones. More
				// than three clears all slots rather than pick among them. Zero matches skips this
				// block, so earlier suggestions remain.
				if (results.Count ==1){
					textAutocomplete.text = results[0];
					textAutocompleteA.text = string.Empty;
					textAutocompleteB.text = string.Empty;
				}else if (results.Count ==2){
					textAutocomplete.text = results[0];
					textAutocompleteA.text = results[1];
					textAutocompleteB.text = string.Empty;
				}else if (results.Count ==3){
					textAutocomplete.text = results[0];
					textAutocompleteA.text = results[1];
					textAutocompleteB.text = results[2];
				}else if (results.Count > 3){
					textAutocomplete.text = string.Empty;
					textAutocompleteA.text = string.Empty;
					textAutocompleteB.text = string.Empty;
				}

				// Logs how many pool words matched the prefix.
				print(results.Count);


			}
		}


	}








	/// <summary>
	/// Called when the player submits a guess. It hides the input and timer, asks whether the guess
	/// is on the board, and leaves the verdict to jedaLihatJawaban after a pause. strjawaban starts
	/// empty, so an empty field is judged as a wrong guess.
	/// </summary>
	public void lihatJawaban(){
		
		// Hides the input and timer while the guess is shown and judged.
		animatorInputFieldJawaban.SetTrigger("TrigerkeluarJawab");
		animatorTimer.SetTrigger("timer_out");
		// The question text is built from strjawaban at click time. The verdict reads it again
		// four seconds later.
		txtpetunjukCekJawaban.text = "Apakah jawaban - "+strjawaban.ToUpper()+ " - ada di papan?";
		petunjukCekJawaban.SetActive(true);
		animatorPetunjukCekJawaban.SetTrigger("cekJawab");

		// This method returns at once. Judging happens in jedaLihatJawaban after its four-second
		// wait, while the check panel is showing.
		StartCoroutine (jedaLihatJawaban());
		// perlu delay

	}
	/// <summary>
	/// Judges the guess after the pause. On a hit it reveals the slot, adds points and plays the
	/// correct sound; on a miss it spends a chance. In both cases it clears the field and schedules
	/// jedaMunculInput.
	/// </summary>
	private IEnumerator jedaLihatJawaban() {
        yield return new WaitForSeconds(4f);

		// The guess is lowercased and must equal a stored answer exactly, including spaces.
		// Partial or misspelled guesses count as wrong, and so does an answer already revealed, as
		// its entry is cleared below. -1 means no match.
		int pos = System.Array.IndexOf (jawaban, strjawaban.ToLower ());



		// A hit: pos is the board index, 0 to 6.
		if (pos > -1) 
		{  // yg benar
			Debug.Log(pos);
			txtpetunjukHasilJawaban.text = "BENAR";
			animatorPetunjukHasilJawaban.SetTrigger("TrigerPtnjkHasilJawab");
			// Counts down the correct guesses still needed. jedaMunculInput checks it to decide
			// whether to reopen the input.
			kesempatanBenar = kesempatanBenar -1;
			// A null entry never equals a lowercased string, so later guesses of this word fall
			// through to the miss branch. nilai[pos] is kept and read just below.
			jawaban [pos] = null;
			// Index pos maps to slot pos+1. Its two covers are hidden and nilai[pos] is added. For
			// example, pos 2 in question 1 hides tutupJawaban3 and tutupSkor3 and adds 18. Update
			// then saves the new total.
			switch (pos) {
			case 0:{
					tutupJawaban1.SetActive (false);
					tutupSkor1.SetActive (false);
					skor = skor + nilai [0];
					txtSkor.text=skor.ToString () ; 
					break;}
			case 1:{
					tutupJawaban2.SetActive (false);
					tutupSkor2.SetActive (false);
					skor = skor + nilai [1];
					txtSkor.text=skor.ToString () ; 
					break;}
			case 2:{
					tutupJawaban3.SetActive (false);
					tutupSkor3.SetActive (false);
					skor = skor + nilai [2];
					txtSkor.text=skor.ToString () ; 
					break;}
			case 3:{
					tutupJawaban4.SetActive (false);
					tutupSkor4.SetActive (false);
					skor = skor + nilai [3];
					txtSkor.text=skor.ToString () ; 
					break;}
			case 4:{
					tutupJawaban5.SetActive (false);
					tutupSkor5.SetActive (false);
					skor = skor + nilai [4];
					txtSkor.text=skor.ToString () ; 
					break;}
			case 5:{
					tutupJawaban6.SetActive (false);
					tutupSkor6.SetActive (false);
					skor = skor + nilai [5];
					txtSkor.text=skor.ToString () ; 
					break;}
			case 6:{
					tutupJawaban7.SetActive (false);
					tutupSkor7.SetActive (false);
					skor = skor + nilai [6];
					txtSkor.text=skor.ToString () ; 
					break;}

			}

			Debug.Log ("kesempatanBenar"+kesempatanBenar);
			// The correct sound follows the same music setting as the background track.
			if (statusMusic == 0){
				jwb_benar.Play();
			}else{
				jwb_benar.Stop();
			}

		} else {
			// A miss, including an empty guess or a repeat of an answer already revealed.
			Debug.Log ("tidak ada");
			string nxtLine = System.Environment.NewLine;
			// Starting from 3, the first two misses leave 2 and 1 and show how many chances
			// remain. The third reaches 0 and takes the else branch.
			kesempatanSalah = kesempatanSalah - 1;
			Debug.Log("kesempatan "+ kesempatanSalah);

			if (kesempatanSalah > 0) {
				txtpetunjukHasilJawaban.text = "JAWABAN SALAH,"+ nxtLine + kesempatanSalah + " kesempatan lagi";
				if (statusMusic == 0){
					jwb_salah.Play();
				}else{
					jwb_salah.Stop();
				}
			} else {
				// The message shows 0 before the reset. Setting kesempatanSalah to 3 refills the
				// chances, and forcing kesempatanBenar to 0 makes jedaMunculInput show the reveal
				// prompt instead of the input.
				txtpetunjukHasilJawaban.text = "JAWABAN SALAH, " + kesempatanSalah + " kesempatan habis";
				kesempatanSalah = 3;
				kesempatanBenar = 0;
				if (statusMusic == 0){
					jwb_salah.Play();
				}else{
					jwb_salah.Stop();
				}
			}
			// The hit branch fires this same trigger, so both verdicts share one result panel.
			animatorPetunjukHasilJawaban.SetTrigger ("TrigerPtnjkHasilJawab");
		}

		// blangkoin inputfield
		InputField ObjText = inputGameobject.GetComponent<InputField>();
		// Runs after either verdict, so the next guess starts from an empty field.
		ObjText.text = string.Empty;	

        // A second four-second wait, so about eight seconds pass between the check and the input
        // returning.
        StartCoroutine (jedaMunculInput());

    }
	/// <summary>
	/// Ends the pause after a verdict. While correct guesses remain, it brings back the input and
	/// timer. Otherwise, after the last answer is found or all chances are gone, it shows the
	/// reveal prompt.
	/// </summary>
	private IEnumerator jedaMunculInput() {
        yield return new WaitForSeconds(4f);
		// untuk menampilkan lagi inputfield
		if (kesempatanBenar >0) {

			animatorInputFieldJawaban.SetTrigger ("TrigerInputJawab");
			animatorTimer.SetTrigger ("timer_in");
		} else {
			animatorPetunjukBukaJawab.SetTrigger("TrigerBukaJawab_in");
		}


	}
		













}
