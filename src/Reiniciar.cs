/*
 * Runs the screen shown after a level ends. OnEnable reads the level, score, record, language and
 * pass flag from PlayerPrefs. It plays the pass or explosion sound and precomputes the greeting,
 * button style, row positions and font size. OnGUI then draws from those fields on every GUI pass.
 * Siguiente and Reiniciar toggle the scene objects off and on to restart play, while Salir and
 * Escape load the MenuBounce scene.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

[System.Serializable]
public class Reiniciar : MonoBehaviour {

	public GameObject iniciar;
	public GameObject reiniciar;
	public GameObject fondo;
	public GameObject pared;
	public GameObject pared1;
	public GameObject Banner;

	private int record;
	private int puntuacion;
	public AudioSource explosion;
	public AudioSource pasSound;

	private string saludo;
	private int nivel;
	private int niveLocked;
	private int Passs;
	private bool EstaConectado;

	private GUIStyle styleX;
	public GUIStyle style1;
	public GUIStyle style2;
	public GUIStyle styleL;
	private int fontSiza;

/*========================
 CAPTURAR PANTALLA SOCIAL MEDIA
========================*/
	public Texture2D shareTex;
	public GameObject share;

	//MODO VERTICAL LUEGO HORIZONTAL
	
	private bool girado;

	// Vector2 pivotPoint
	// Used to rotate GUI elements nicely around a
	// specified screen point
	private Vector2 pivotPoint;

	/// <summary>
	/// Row positions in units of Screen.height/6.3. For example, poss 0.8 puts the greeting's top
	/// at 0.8/6.3, about 12.7% of the height, which is 137 px on a 1080 px screen.
	/// </summary>
	private double poss;
	private double poss1;
	private double poss2;
	private double poss3;
	private double poss4;

	public GameObject pixelNegro;

	private int IDidioma;

    private string[] salirID = {"Salir", "Salir", "Exit", "Sortir", "Ausfahrt", "Saída", "Uscita", "ىخرج", "出口"};
    private string[] superadID = {" superado!", " superado!", " overcome!", " surmonter!", " überwinden!", " superado!", " superare!", "التغلب على!", "克服！"};
    private string[] puntuID = {"Puntuación", "Puntuación: ", "Score: ", "Score: ", "Partitur: ", "Contagem: ", "Punteggio: ", "أحرز هدفاً: ", "得分了： "};
    private string[] recordID = {"Record", "Record: ", "high score: ", "Score élevé: ", "Highscore: ", "Registro: ", "Punteggio alto: ", "درجة عالية: ", "高分： "};
    private string[] siguID = {"Siguiente", "Siguiente", "Following", "Suivant", "Folgende", "Seguinte", "Segente", "التالية", "以下"};
    private string[] reinID = {"Reiniciar", "Reiniciar", "Restart", "Reboot", "Rebooten", "Reinicialização", "Riavvio", "إعادة بدء", "重新開始"};
    private string[] conectID = {"No se ha podido establecer conexión con internet. Por favor intente nuevamente.", "No se ha podido establecer conexión con internet. Por favor intente nuevamente.", "Could not connect to internet. Please try again.", "Impossible de se connecter à Internet. Veuillez réessayer.", "Konnte keine Verbindung zum Internet herstellen. Bitte versuche es erneut.", "Não foi possível conectar-se à Internet. Por favor, tente novamente.", "Impossibile connettersi a Internet. Riprova.", "تعذر الاتصال بالإنترنت. حاول مرة اخرى.", "無法連接到互聯網。 請再試一次。"};

	public void OnEnable() {
		record = PlayerPrefs.GetInt("recordMG");
		puntuacion = PlayerPrefs.GetInt("puntuacion");
		nivel = PlayerPrefs.GetInt("Nivel");
		IDidioma = PlayerPrefs.GetInt ("idioma");
		
		this.Passs = PlayerPrefs.GetInt("Passs");
		if (this.Passs == 1) {
			pasSound.Play();
		}
		else {explosion.Play();}

		// Picks the unlock key by band of twenty levels. Nivel 35 reads NiveLocked2, 0 or below
		// falls to NiveLocked1, and anything above 80 reads NiveLocked5.
		if (nivel < 21) {
			niveLocked = PlayerPrefs.GetInt("NiveLocked1");		} 
		else if(nivel > 20 && nivel < 41) {
			niveLocked = PlayerPrefs.GetInt("NiveLocked2");
		}
		else if(nivel > 40 && nivel < 61) {
			niveLocked = PlayerPrefs.GetInt("NiveLocked3");
		}
		else if(nivel > 60 && nivel < 81) {
			niveLocked = PlayerPrefs.GetInt("NiveLocked4");
		}
		else {
			niveLocked = PlayerPrefs.GetInt("NiveLocked5");
		}


		// A nivel below the unlock value counts as passed, which gives style1 and a greeting such
		// as 5 followed by the superadID text. Otherwise the screen uses style2 and a sad face.
		if (nivel < niveLocked ) { styleX = style1 ; saludo = nivel + superadID[IDidioma];}
			else {styleX = style2 ; saludo = nivel + "  :( !";}
		// Level 0 shows the record instead, and OnGUI also hides the Siguiente button for it.
		if (nivel == 0) {saludo = recordID[IDidioma] + record + " !";}

		// Levels 61 to 80 draw the GUI turned 90 degrees and place the rows further down.
		if (nivel > 60 && nivel < 81) {girado = true ;
			
			poss = 1.5f;
			poss1 = 2.2f;
			poss2 = 2.9f;
			poss3 = 3.6f;
			poss4 = 4.3f;
		}
		else {girado = false ;
			poss = 0.8f;
			poss1 = 1.7f;
			poss2 = 2.5f;
			poss3 = 3.5f;
			poss4 = 4.5f;
		}

		// Values 1, 2 and 3 set all three styles to 20, 60 or 100. Any other value leaves the
		// sizes the shared style objects already have.
		fontSiza = PlayerPrefs.GetInt("fontsiza");
		switch(fontSiza) {
		case 1:
			
			style1.fontSize = 20;
			style2.fontSize = 20;
			styleL.fontSize = 20;
			break;
		case 2:
			style1.fontSize = 60;
			style2.fontSize = 60;
			styleL.fontSize = 60;
			break;
		case 3:
			style1.fontSize = 100;
			style2.fontSize = 100;
			styleL.fontSize = 100;
			break;
		}

		/*==========
		CAPTURAR PANTALLA SOCIAL MEDIA
		==========*/
		share.SetActive(false);


		// Connectivity is checked once per enable. The message button in OnGUI only sets the flag
		// back to true, without checking again.
		EstaConectado = true;
		if (Application.internetReachability == NetworkReachability.NotReachable) {EstaConectado = false ;}

	}

	public void Update() {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			SceneManager.LoadScene("MenuBounce");
		}
	}

	public void OnGUI() {
		
		if (girado == true){
			// Create a Vector2 pivot point (center of the screen in this example)
			pivotPoint = new Vector2(Screen.width / 2, Screen.height / 2);
		
			// Pass the pivot point and angle to RotateAroundPivot
			GUIUtility.RotateAroundPivot(90, pivotPoint);}

		//LABEL RECORD
		if (EstaConectado == false) {
			// The x position 0.1946565 plus the width 0.610687 ends at about 0.805, which leaves a
			// margin of roughly 19.5% on each side.
			if (GUI.Button(new Rect(Screen.width * 0.1946565f,Screen.height * 0.3174603f, Screen.width * 0.610687f,Screen.height * 0.3650794f), conectID[IDidioma], styleX)) {EstaConectado = true ;}
		}
		else {
			GUI.Label(new Rect(Screen.width * 0.1946565f, (float)(Screen.height * (poss/6.3f)), Screen.width * 0.610687f, Screen.height * 0.1269841f), "" + saludo, styleL);
			GUI.Label(new Rect(Screen.width * 0.1946565f, (float)(Screen.height * (poss1/6.3f)), Screen.width * 0.610687f, Screen.height * 0.1269841f), puntuID[IDidioma] + puntuacion, styleL);

			//BOTON SIGUIENTE
			if( nivel != 0 && GUI.Button( new Rect(Screen.width * 0.1946565f ,(float)(Screen.height * (poss2/6.3f)),Screen.width * 0.610687f,Screen.height * 0.07936508f), siguID[IDidioma], styleX)) {
				if( nivel < niveLocked ) { //avanzar si ya paso el nivel.
					nivel +=1;

					// Past level 100, the black panel replaces the play objects. The method then
					// returns, so nothing more is drawn in this pass and the level is not saved.
					if (nivel>100 ) {
						pixelNegro.SetActive(true);
						fondo.SetActive(false);
						pared.SetActive(false);
						pared1.SetActive(false);
						reiniciar.SetActive(false);
						return;
					}else {
						// Saving comes before the off-and-on toggles, because re-enabling fires
						// OnEnable again. OnEnable handlers that read Nivel see the new value only
						// once it is stored.
						PlayerPrefs.SetInt("Nivel" , nivel);
						fondo.SetActive(false);
						fondo.SetActive(true);
						pared.SetActive(false);
						pared.SetActive(true);
						pared1.SetActive(false);
						pared1.SetActive(true);

						iniciar.SetActive(true);
						reiniciar.SetActive(false);
					}
					
				}
			}

			//BOTON REINICIAR
			if( GUI.Button( new Rect(Screen.width *0.1946565f ,(float)(Screen.height * (poss3/6.3f)),Screen.width *0.610687f,Screen.height * 0.07936508f), reinID[IDidioma], style1)) {

				// Restart keeps the saved level, repeats the same toggle sequence and also shows
				// Banner.
				fondo.SetActive(false);
				fondo.SetActive(true);
				pared.SetActive(false);
				pared.SetActive(true);
				pared1.SetActive(false);
				pared1.SetActive(true);

				iniciar.SetActive(true);
				reiniciar.SetActive(false);
				Banner.SetActive(true);
			}
			
			//BOTON SALIR
			if( GUI.Button( new Rect(Screen.width * 0.1946565f ,(float)(Screen.height * (poss4/6.3f)),Screen.width *0.3053435f,Screen.height * 0.07936508f), salirID[IDidioma], style1)) {
				Banner.SetActive(true);
				SceneManager.LoadScene("MenuBounce");
			}

		/*==========
		CAPTURAR PANTALLA SOCIAL MEDIA
		==========*/
			//BOTON COMPARTIR
			if( GUI.Button( new Rect(Screen.width * 0.5f ,(float)(Screen.height * (poss4/6.3f)),Screen.width *0.3053435f,Screen.height * 0.07936508f), shareTex, style1)) {
				share.SetActive(true);
				share.SetActive(false);
			}
		}
	}
}
