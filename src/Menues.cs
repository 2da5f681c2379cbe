/*
 * Draws and runs the start menu with Unity's immediate-mode GUI: a main screen of five level
 * groups and an endless mode, a 20-button level grid for the chosen group, options, language
 * choice, credits, an exit confirmation, a rating prompt and lock notices. OnEnable reads saved
 * progress, language, font size and a rating counter from PlayerPrefs, corrects the per-group
 * unlock values, and picks the style for each group button. OnGUI draws whichever screen the
 * boolean mode flags select; clicks either flip those flags or write "Nivel" and load the
 * "PrincipalBounce" scene. Update gives the Escape key the same back-navigation, and each GUI pass
 * also spawns a falling drop through CreaGota.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Menues  : MonoBehaviour
{	private bool bandera;
	private bool suBandera;
	private bool exitBander;
	private bool optBander;
	private bool idiomBander;
	private bool rateBander;
	private bool bandera2;
	private bool bandCredit;
	private bool banderUnlock;
	/// <summary>
	/// Copy of the opened group's stored progress value, set when a group button is pressed and
	/// compared with each grid button's level number.
	/// </summary>
	private int nivel;
	/// <summary>
	/// Progress values for the five groups, read from the keys NiveLocked1 to NiveLocked5. Group N
	/// covers levels 20*(N-1)+1 to 20*N, and 0 means the group is locked.
	/// </summary>
	private int nivel1;	private int nivel2;	private int nivel3;	private int nivel4;	private int nivel5;
	/// <summary>
	/// Counter that schedules the rating prompt; the value 17 is written once the player rates or
	/// declines, and it stops all further prompts.
	/// </summary>
	private int rateCont;
	/// <summary>
	/// Offset added to grid positions 1..20 to get real level numbers (0, 20, 40, 60 or 80). When a
	/// locked group is pressed, it instead holds the level number shown in the unlock notice (13,
	/// 33, 53 or 73).
	/// </summary>
	private int multiplicadorNivel;
	/// <summary>
	/// Inspector styles. styleY is used for active buttons, styleYY for locked or muted ones,
	/// styleDor for a group whose value is past its last level, and styleX and styleXX for the
	/// grid. OnEnable overwrites their font sizes when a size setting is saved.
	/// </summary>
	public GUIStyle styleX;
	public GUIStyle styleXX;
	public GUIStyle styleY;
	public GUIStyle styleYY;
	public GUIStyle styleDor;
	public GUIStyle styleCredits;
	/// <summary>
	/// Saved font-size choice; only 1, 2 and 3 change the styles.
	/// </summary>
	private int fontSiza;
	/// <summary>
	/// Styles for grid positions 2 to 20, refilled each time a group is opened; grid position 1
	/// always uses styleX.
	/// </summary>
	private GUIStyle style2;	private GUIStyle style3;	private GUIStyle style4;	private GUIStyle style5;	private GUIStyle style6;	private GUIStyle style7;	private GUIStyle style8;	private GUIStyle style9;	private GUIStyle style10;	private GUIStyle style11;	private GUIStyle style12;	private GUIStyle style13;	private GUIStyle style14;
	/// <summary>
	/// Group and endless-mode button styles, chosen once in OnEnable from progress and connectivity
	/// and not updated while the menu stays enabled.
	/// </summary>
	private GUIStyle style15;	private GUIStyle style16;	private GUIStyle style17;	private GUIStyle style18;	private GUIStyle style19;	private GUIStyle style20;	private GUIStyle styleNiv1;	private GUIStyle styleNiv2;	private GUIStyle styleNiv3;	private GUIStyle styleNiv4;	private GUIStyle styleNiv5;	private GUIStyle styleNivInf;
	/// <summary>
	/// Mirrors the global listener volume: styleY while sound is on, styleYY while muted.
	/// </summary>
	private GUIStyle styleSound;
	public GUIStyle styleL;
	private int i;
	/// <summary>
	/// Template object that CreaGota moves to a random point and then clones.
	/// </summary>
	public GameObject gota;
	/// <summary>
	/// Reused by CreaGota, first as the raw x roll and then as the z coordinate.
	/// </summary>
	private int saleDeY;
	/// <summary>
	/// Level number of the grid button just pressed.
	/// </summary>
	private int contador;
	/// <summary>
	/// Float x coordinate for the next drop, kept as a float so the division by 3 keeps its
	/// fraction.
	/// </summary>
	private float saleDeY2;
	/// <summary>
	/// Index into every text table. PlayerPrefs returns 0 when "idioma" was never saved, and entry
	/// 0 repeats entry 1, so a first run shows the same text as choice 1. The language buttons
	/// store values 1 to 8.
	/// </summary>
	private int IDidioma;
	/// <summary>
	/// Every text table has nine entries in the same order, so one index selects the same language
	/// in all of them. Adding a language means adding an entry at the same position in every table
	/// and a button on the language screen.
	/// </summary>
	private string[] grupoID = new string [] {"Grupo","Grupo","Group","Groupe","Gruppe","Grupo","Gruppo","مجموعة","組"};
	private string[] infinID = new string [] {"Infinito","Infinito","Infinite","Infini","Unendlichkeit","Infinito","Infinito","غير محدود","無窮"};
	private string[] sonID = new string [] {"Sonido","Sonido","Sound","Son","Ton","Soar","Suono", "صوت","聲音"};
	private string[] rateID = new string [] {"Calificar juego", "Calificar juego", "Rate game","Taux de jeu","Rate spiel","Taxa de jogo","Tasso di gioco","قيم اللعبة","評價遊戲"};
	private string[] idiomaID = new string [] {"Idioma","Idioma","Language","Langue","Sprache","Idioma","Lingua","لغة","語言"};
	private string[] salirID = new string [] {"Salir","Salir","Exit","Sortir","Ausfahrt","Saída","Uscita","ىخرج","出口"};
	private string[] volverID = new string [] {"Volver","Volver","Return","Revenir","Rückkehr","Retorno","Ritorno","إرجاع","返回"};
	private string[] siID = new string [] {"Si","Si","Yes","Si","Wenn","Se","Se","نعم فعلا","是"};
	private string[] noID = new string [] {"No","No","No","Aucun","Keine","Não","No","لا","沒有"};
	private string[] rate1ID = new string [] {"Si te gusta Black Ball Fall, por favor califícalo. ¡Gracias!","Si te gusta Black Ball Fall, por favor califícalo. ¡Gracias!","If you like Black Ball Fall, please rate it. Thanks!","Si vous aimez le Black Ball Fall, veuillez l'évaluer. Merci!","Wenn Sie Black Ball Fall mögen, bitte bewerten Sie es. Vielen Dank!","Se você gosta Black Ball Fall, por favor avalie-o. Obrigado!","Se ti piace Black Ball Fall, per favore voto. Grazie!","إذا كنت تحب الكرة السوداء الخريف، يرجى معدل عليه. شكر!","如果你喜歡黑球秋季，請給它評分。 謝謝！"};
	private string[] rate2ID = new string [] {"Califica ahora","Califica ahora","Rate now","Notez maintenant","Jetzt bewerten","Avalie agora","Vota adesso","قيم الآن","現在就評價吧"};
	private string[] rate3ID = new string [] {"Recuérdame más tarde","Recuérdame más tarde","Remind me later","Rappelle-moi plus tard","Erinnere mich später","Lembre-me mais tarde","Ricordamelo più tardi","ذكرني لاحقا","稍後提醒我"};
	private string[] rate4ID = new string [] {"No, gracias","No, gracias","No, Thanks", "Non merci","Nein Danke","Não, obrigado","No grazie","لا شكرا","不用了，謝謝"};
	/// <summary>
	/// Text of the notice shown when endless mode is pressed but is not available.
	/// </summary>
	private string[] conectID = new string [] {"Se requiere conexión a internet y superar el nivel 13  para jugar éste nivel.","Se requiere conexión a internet y superar el nivel 13  para jugar éste nivel.","Internet connection required and exceed level 13 to play this level.","Une connexion Internet est nécessaire et dépasser le niveau 13 pour jouer à ce niveau.","Internet-Verbindung erforderlich ist und übertreffen Level 13 um dieses Niveau zu spielen.","Conexão à Internet é necessária e superar o nível 13 para jogar este nível.","Connessione a Internet è richiesto e superare il livello 13 per giocare a questo livello.","اتصال إنترنت المطلوبة وتجاوز مستوى 13 للعب هذا المستوى.","需要互聯網連接並超過13級才能播放此級別。"};
	private string[] credID = new string [] {"Créditos","Créditos","Credits","Crédits","Gutschriften","Créditos","Crediti", "قروض","積分"};
	/// <summary>
	/// Prefix of the locked-group notice; OnGUI appends multiplicadorNivel to it.
	/// </summary>
	private string[] unlokID = new string [] {"Desbloquear en el nivel ","Desbloquear en el nivel ","unlock in level ","Déverrouillage du niveau ","Entsperren in der Ebene ","Desbloqueio no nível ","Sbloccare nel livello "," فتح في المستوى "," 解鎖水平 ",};

	/// <summary>
	/// Runs each time the component is enabled and rebuilds all menu state from PlayerPrefs, so the
	/// menu always opens on the main screen (or on the rating prompt) with current progress.
	/// </summary>
	public virtual void OnEnable()
	{saleDeY =0;
		contador = 0;
		bandera = true;
		suBandera = false;
		exitBander = false;
		optBander = false;
		idiomBander = false;
		rateBander = false;
		bandera2 = false; bandCredit = false; banderUnlock= false;

		// While the counter is not 17, each enable adds one until it reaches 8. Then the prompt
		// shows and the counter drops to 4. For example, a fresh install stores 1 through 8 on the
		// first eight enables, and the ninth reads 8 and shows the prompt. After that, values 4 to
		// 7 step up again, so the prompt returns on every fifth enable.
		rateCont = PlayerPrefs.GetInt("rateCont");
		if (rateCont != 17) {
			if (rateCont < 8) {				PlayerPrefs.SetInt("rateCont", rateCont+1);
			}else{
				rateBander = true; bandera = false;
				PlayerPrefs.SetInt("rateCont", 4);
			}
		}

		// Scales all inspector styles together, with credits at half size. Any other value,
		// including 0 when nothing was saved, keeps the inspector sizes.
		fontSiza = PlayerPrefs.GetInt("fontsiza");
		switch (fontSiza) {
		case 1: styleX.fontSize = 20;			styleXX.fontSize = 20;
			styleY.fontSize= 20;
			styleYY.fontSize = 20;					styleL.fontSize = 20;					styleDor.fontSize= 20;
			styleCredits.fontSize = 10;
			break;
		case 2: styleX.fontSize = 60;			styleXX.fontSize = 60;
			styleY.fontSize= 60;
			styleYY.fontSize = 60;					styleL.fontSize = 60;					styleDor.fontSize= 60;
			styleCredits.fontSize = 30;
			break;
		case 3: styleX.fontSize = 100;		styleXX.fontSize = 100;
			styleY.fontSize= 100;
			styleYY.fontSize = 100;					styleL.fontSize = 100;					styleDor.fontSize= 100;
			styleCredits.fontSize = 50;
			break;
		}
		// Restores standard downward gravity for the falling drops. The sound button's style is
		// taken from the current listener volume, which this code toggles between 0 and 1 and does
		// not save.
		Physics2D.gravity = new Vector2(0,-9.81f);		if (AudioListener.volume == 0) {
			styleSound = styleYY;
		} else {
			styleSound = styleY;
		}
		// Read once here and again after each language button press; the stored value must stay
		// within 0..8 to index the tables.
		IDidioma= PlayerPrefs.GetInt("idioma");
		// Group 1 is always open: a missing value of 0 is written back as 1, which also makes
		// level 1 playable.
		nivel1 = PlayerPrefs.GetInt("NiveLocked1");		if (nivel1 == 0) {
			PlayerPrefs.SetInt("NiveLocked1",1);
			nivel1 = PlayerPrefs.GetInt("NiveLocked1");
		}
		nivel2 = PlayerPrefs.GetInt("NiveLocked2");
		// Group 2 is created at 21 the first time group 1's value passes 12. For example, nivel1 =
		// 13 with nivel2 = 0 stores 21. The blocks below repeat this for groups 3, 4 and 5 with
		// thresholds 32, 52 and 72 and start values 41, 61 and 81.
		if (nivel1 > 12 && nivel2 == 0) {
			PlayerPrefs.SetInt("NiveLocked2",21);
			nivel2 = PlayerPrefs.GetInt("NiveLocked2");
		}
		nivel3 = PlayerPrefs.GetInt("NiveLocked3");
		if (nivel2 > 32 && nivel3 == 0) {
			PlayerPrefs.SetInt("NiveLocked3",41);
			nivel3 = PlayerPrefs.GetInt("NiveLocked3");
		}
		nivel4 = PlayerPrefs.GetInt("NiveLocked4");
		if (nivel3 > 52 && nivel4 == 0) {
			PlayerPrefs.SetInt("NiveLocked4",61);
			nivel4 = PlayerPrefs.GetInt("NiveLocked4");
		}
		nivel5 = PlayerPrefs.GetInt("NiveLocked5");
		if (nivel4 > 72 && nivel5 == 0) {
			PlayerPrefs.SetInt("NiveLocked5",81);
			nivel5 = PlayerPrefs.GetInt("NiveLocked5");
		}

		// Si se esto del cheat, se bloquea nuevamente
		if (nivel1 < 13 || nivel1 > 21) {
			// A group stays open only while the previous group's value lies in its window: 13..21
			// for group 1, then 33..41, 53..61 and 73..81. These checks run in order on the
			// updated fields, so a reset cascades. For example, nivel1 = 5 sets nivel2 to 0, which
			// is below 33, so group 3 is reset, and then groups 4 and 5.
			PlayerPrefs.SetInt("NiveLocked2",0);
			nivel2 = 0;
		}
		if (nivel2 < 33 || nivel2 > 41) {
			PlayerPrefs.SetInt("NiveLocked3",0);
			nivel3 = 0;
		}
		if (nivel3 < 53 || nivel3 > 61) {
			PlayerPrefs.SetInt("NiveLocked4",0);
			nivel4 = 0;
		}
		if (nivel4 < 73 || nivel4 > 81) {
			PlayerPrefs.SetInt("NiveLocked5",0);
			nivel5 = 0;
		}

		// Greyed when offline or when group 1's value is below 14; this is the same condition the
		// button click checks.
		if (Application.internetReachability == NetworkReachability.NotReachable || nivel1 < 14) {
			styleNivInf = styleYY;
		} else {
			styleNivInf = styleY;
		}

		// A value above the group's last level (20, 40, 60, 80, 100) gives styleDor, a value in
		// its range gives styleY, and anything lower, including 0, gives styleYY. For example,
		// nivel3 = 45 gives styleY, and nivel3 = 61 gives styleDor.
		if (nivel1 > 20) {
			styleNiv1 = styleDor;
		} else {
			styleNiv1 = styleY;
		}
		if (nivel2 > 20) {
			styleNiv2 = styleY;
			if (nivel2 > 40) {
				styleNiv2 = styleDor;
			}
		} else {
			styleNiv2 = styleYY;
		}
		if (nivel3 > 40) {
			styleNiv3 = styleY;
			if (nivel3 > 60) {
				styleNiv3 = styleDor;
			}
		} else {
			styleNiv3 = styleYY;
		}
		if (nivel4 > 60) {
			styleNiv4 = styleY;
			if (nivel4 > 80) {
				styleNiv4 = styleDor;
			}
		} else {
			styleNiv4 = styleYY;
		}
		if (nivel5 > 80) {
			styleNiv5 = styleY;
			if (nivel5 > 100) {
				styleNiv5 = styleDor;
			}
		} else {
			styleNiv5 = styleYY;
		}
	}

	/// <summary>
	/// Escape moves one screen back, mirroring the Return buttons. The checks run in a fixed order
	/// and only the first matching flag changes, so one key press is one step.
	/// </summary>
	public virtual void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape on the exit confirmation returns to the main screen, and Escape on the main
			// screen opens the confirmation.
			if(exitBander)
			{
				bandera = true;
				exitBander=false;
			}
			else if(bandera)
			{
				bandera = false;
				exitBander = true;
			}
			else if(suBandera)
			{
				suBandera=false;
				bandera = true;
			}
			else if(optBander)
			{
				optBander=false;
				bandera=true;
			}
			else if(idiomBander)
			{
				idiomBander = false;
				optBander=true;
			}
			else if(rateBander)
			{
				bandera=true; rateBander=false;
			}
			else if(bandCredit)
			{
				optBander=true; bandCredit = false;
			}
			else if(banderUnlock)
			{
				banderUnlock = false;
				bandera = true;
			}
		}
	}

	/// <summary>
	/// Unity calls this once for every GUI event, so the whole selected screen is laid out and its
	/// clicks are handled on each call. All rectangles are fractions of Screen.width and
	/// Screen.height so the layout scales with the resolution.
	/// </summary>
	public virtual void OnGUI ()
	{
		// Runs before any screen is drawn, so a drop is cloned on every GUI event, on all screens.
		CreaGota();
		if (bandCredit) {
			// Credits are checked before the main chain, so this screen shows even if another flag
			// were also set; Return goes back to options.
			GUI.Label(new Rect(Screen.width*0.1946565f,Screen.height*0.31746033f,Screen.width*0.610687f,Screen.height*0.31746033f), "MUSIC:\n8bit Dungeon Boss Kevin MacLeod (incompetech.com)\nLicensed under Creative Commons: By Attribution 3.0 License\nhttp://creativecommons.org/licenses/by/3.0/", styleCredits);						if(GUI.Button(new Rect(Screen.width*0.10687023f,Screen.height*0.71428573f,Screen.width*0.78625953f,Screen.height*0.07936508f), volverID[IDidioma], styleY))
			{
				optBander=true; bandCredit=false;
			}
		}else if(banderUnlock){
			// Unlock notice text. For example, pressing a locked group 3 sets multiplicadorNivel
			// to 33, so the label ends in "33".
			GUI.Label(new Rect(Screen.width*0.1946565f,Screen.height*0.31746033f,Screen.width*0.610687f,Screen.height*0.31746033f), (unlokID[IDidioma]+multiplicadorNivel), styleYY);
			if (GUI.Button(new Rect(Screen.width*0.10687023f,Screen.height*0.71428573f,Screen.width*0.78625953f,Screen.height*0.07936508f), volverID[IDidioma], styleY)) {
				bandera= true;
				banderUnlock = false;
			}
		}else{
		// Main Menu Teclado
		if(bandera)
		{			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.04761905f,Screen.width*0.84732825f,Screen.height*0.0952381f),(grupoID[IDidioma]+" 1"), styleNiv1))
			{
				// Group 1 has no lock check because OnEnable keeps its value at 1 or more.
				multiplicadorNivel=0;
				// Every grid style is reset to styleX first, so a highlight left from a previously
				// opened group does not carry over.
				style2 = styleX; style3= styleX; style4 = styleX; style5 = styleX; style6 = styleX; style7= styleX; style8 = styleX; style9 = styleX; style10 = styleX; style11 = styleX; style12 = styleX; style13= styleX; style14 = styleX;
				style15 = styleX; style16 = styleX; style17 = styleX; style18 = styleX; style19 = styleX; style20 = styleX;
				// Highlights the grid button just after the stored value. For example, nivel1 = 5
				// takes case 6, so the button labeled 6 gets styleXX. A value of 20 or more
				// matches no case, and position 1 is never highlighted.
				switch (nivel1+1) {
				case 2:	style2 = styleXX;	break;
				case 3: style3 = styleXX;	break;
				case 4:	style4 = styleXX;	break;
				case 5:	style5 = styleXX;	break;
				case 6:	style6 = styleXX;	break;
				case 7:	style7 = styleXX;	break;
				case 8:	style8 = styleXX;	break;
				case 9:	style9 = styleXX;	break;
				case 10: style10 = styleXX;	break;
				case 11: style11 = styleXX;	break;
				case 12: style12 = styleXX;	break;
				case 13: style13 = styleXX;	break;
				case 14: style14 = styleXX;	break;
				case 15: style15 = styleXX;	break;
				case 16: style16 = styleXX;	break;
				case 17: style17 = styleXX;	break;
				case 18: style18 = styleXX;	break;
				case 19: style19 = styleXX;	break;
				case 20: style20 = styleXX;	break;
				}
				// Read fresh from the key. After OnEnable, the key matches the cached field, so a
				// reset group still reads as 0.
				nivel = PlayerPrefs.GetInt("NiveLocked1");
				suBandera = true;				bandera = false;
			}			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.15873016f,Screen.width*0.84732825f,Screen.height*0.0952381f), (grupoID[IDidioma]+" 2"), styleNiv2))
			{
				// The group opens only when its value is past the previous group's range;
				// otherwise the lock notice screen is shown.
				if (nivel2 > 20) {
					multiplicadorNivel=20;
					style2 = styleX; style3= styleX; style4 = styleX; style5 = styleX; style6 = styleX; style7= styleX; style8 = styleX; style9 = styleX; style10 = styleX; style11 = styleX; style12 = styleX; style13= styleX; style14 = styleX;
					style15 = styleX; style16 = styleX; style17 = styleX; style18 = styleX; style19 = styleX; style20 = styleX;
					// Subtracting 19 maps the value to a grid position. For example, nivel2 = 25
					// gives 6, so style6 is highlighted on the button labeled 26.
					switch (nivel2-19) {
					case 2:	style2 = styleXX;	break;
					case 3: style3 = styleXX;	break;
					case 4:	style4 = styleXX;	break;
					case 5:	style5 = styleXX;	break;
					case 6:	style6 = styleXX;	break;
					case 7:	style7 = styleXX;	break;
					case 8:	style8 = styleXX;	break;
					case 9:	style9 = styleXX;	break;
					case 10: style10 = styleXX;	break;
					case 11: style11 = styleXX;	break;
					case 12: style12 = styleXX;	break;
					case 13: style13 = styleXX;	break;
					case 14: style14 = styleXX;	break;
					case 15: style15 = styleXX;	break;
					case 16: style16 = styleXX;	break;
					case 17: style17 = styleXX;	break;
					case 18: style18 = styleXX;	break;
					case 19: style19 = styleXX;	break;
					case 20: style20 = styleXX;	break;
					}
					nivel = PlayerPrefs.GetInt("NiveLocked2");
					suBandera = true;
					bandera = false;
				}else{
					// The notice shows 13 because group 2 is created once group 1's value passes
					// 12.
					multiplicadorNivel=13;
					banderUnlock = true;
					bandera = false;
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.26984128f,Screen.width*0.84732825f,Screen.height*0.0952381f), (grupoID[IDidioma]+" 3"), styleNiv3))
			{
				// Same pattern as group 2, with offset 40, grid mapping nivel3-39 and notice level
				// 33.
				if (nivel3 > 40) {
					multiplicadorNivel=40;
					style2 = styleX; style3= styleX; style4 = styleX; style5 = styleX; style6 = styleX; style7= styleX; style8 = styleX; style9 = styleX; style10 = styleX; style11 = styleX; style12 = styleX; style13= styleX; style14 = styleX;
					style15 = styleX; style16 = styleX; style17 = styleX; style18 = styleX; style19 = styleX; style20 = styleX;
					switch (nivel3-39) {
					case 2:	style2 = styleXX;	break;
					case 3: style3 = styleXX;	break;
					case 4:	style4 = styleXX;	break;
					case 5:	style5 = styleXX;	break;
					case 6:	style6 = styleXX;	break;
					case 7:	style7 = styleXX;	break;
					case 8:	style8 = styleXX;	break;
					case 9:	style9 = styleXX;	break;
					case 10: style10 = styleXX;	break;
					case 11: style11 = styleXX;	break;
					case 12: style12 = styleXX;	break;
					case 13: style13 = styleXX;	break;
					case 14: style14 = styleXX;	break;
					case 15: style15 = styleXX;	break;
					case 16: style16 = styleXX;	break;
					case 17: style17 = styleXX;	break;
					case 18: style18 = styleXX;	break;
					case 19: style19 = styleXX;	break;
					case 20: style20 = styleXX;	break;
					}
					nivel = PlayerPrefs.GetInt("NiveLocked3");
					suBandera = true;
					bandera = false;
				}else{
					multiplicadorNivel=33;
					banderUnlock = true;
					bandera = false;
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.3809524f,Screen.width*0.84732825f,Screen.height*0.0952381f), (grupoID[IDidioma]+" 4"), styleNiv4))
			{
				// Same pattern with offset 60, mapping nivel4-59 and notice level 53.
				if (nivel4 > 60) {
					multiplicadorNivel=60;
					style2 = styleX; style3= styleX; style4 = styleX; style5 = styleX; style6 = styleX; style7= styleX; style8 = styleX; style9 = styleX; style10 = styleX; style11 = styleX; style12 = styleX; style13= styleX; style14 = styleX;
					style15 = styleX; style16 = styleX; style17 = styleX; style18 = styleX; style19 = styleX; style20 = styleX;
					switch (nivel4-59) {
					case 2:	style2 = styleXX;	break;
					case 3: style3 = styleXX;	break;
					case 4:	style4 = styleXX;	break;
					case 5:	style5 = styleXX;	break;
					case 6:	style6 = styleXX;	break;
					case 7:	style7 = styleXX;	break;
					case 8:	style8 = styleXX;	break;
					case 9:	style9 = styleXX;	break;
					case 10: style10 = styleXX;	break;
					case 11: style11 = styleXX;	break;
					case 12: style12 = styleXX;	break;
					case 13: style13 = styleXX;	break;
					case 14: style14 = styleXX;	break;
					case 15: style15 = styleXX;	break;
					case 16: style16 = styleXX;	break;
					case 17: style17 = styleXX;	break;
					case 18: style18 = styleXX;	break;
					case 19: style19 = styleXX;	break;
					case 20: style20 = styleXX;	break;
					}
					nivel = PlayerPrefs.GetInt("NiveLocked4");
					suBandera = true;
					bandera = false;
				}else{
					multiplicadorNivel=53;
					banderUnlock = true;
					bandera = false;
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.4920635f,Screen.width*0.84732825f,Screen.height*0.0952381f), (grupoID[IDidioma]+" 5"), styleNiv5))
			{
				// Same pattern with offset 80, mapping nivel5-79 and notice level 73.
				if (nivel5 > 80) {
					multiplicadorNivel=80;
					style2 = styleX; style3= styleX; style4 = styleX; style5 = styleX; style6 = styleX; style7= styleX; style8 = styleX; style9 = styleX; style10 = styleX; style11 = styleX; style12 = styleX; style13= styleX; style14 = styleX;
					style15 = styleX; style16 = styleX; style17 = styleX; style18 = styleX; style19 = styleX; style20 = styleX;
					switch (nivel5-79) {
					case 2:	style2 = styleXX;	break;
					case 3: style3 = styleXX;	break;
					case 4:	style4 = styleXX;	break;
					case 5:	style5 = styleXX;	break;
					case 6:	style6 = styleXX;	break;
					case 7:	style7 = styleXX;	break;
					case 8:	style8 = styleXX;	break;
					case 9:	style9 = styleXX;	break;
					case 10: style10 = styleXX;	break;
					case 11: style11 = styleXX;	break;
					case 12: style12 = styleXX;	break;
					case 13: style13 = styleXX;	break;
					case 14: style14 = styleXX;	break;
					case 15: style15 = styleXX;	break;
					case 16: style16 = styleXX;	break;
					case 17: style17 = styleXX;	break;
					case 18: style18 = styleXX;	break;
					case 19: style19 = styleXX;	break;
					case 20: style20 = styleXX;	break;
					}
					nivel = PlayerPrefs.GetInt("NiveLocked5");
					suBandera = true;
					bandera = false;
				}else{
					multiplicadorNivel=73;
					banderUnlock = true;
					bandera = false;
				}
			}
			// Endless mode stores 0 as "Nivel" before loading the play scene. Connectivity is
			// checked again at click time, so going offline after OnEnable still leads to the
			// notice instead.
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.6031746f,Screen.width*0.84732825f,Screen.height*0.0952381f), infinID[IDidioma], styleNivInf))
			{				if (Application.internetReachability != NetworkReachability.NotReachable && nivel1 > 13) {					PlayerPrefs.SetInt("Nivel", 0);					SceneManager.LoadScene ("PrincipalBounce");				}else{					bandera2 = true; bandera = false;				}
			}
			// Opens the options screen.
			if(GUI.Button(new Rect(Screen.width*0.77099234f,Screen.height*0.71428573f,Screen.width*0.15267175f,Screen.height*0.07936508f), "≡", styleY))
			{
				optBander=true;
				bandera=false;
			}
		}
		// Menu niveles teclado
		else if(suBandera)
		{
			// Each grid button's number is multiplicadorNivel plus its position. It loads only
			// when the group's stored value is at least that number. For example, in group 3 with
			// nivel = 45, buttons 41 to 45 load, and 46 to 60 do nothing when clicked.
			if(GUI.Button(new Rect(Screen.width*0.03816794f,Screen.height*0.023809524f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +1)), styleX))
			{
				contador = multiplicadorNivel +1;
				if (nivel >= contador) {
					// The chosen level is passed to the play scene only through the "Nivel" key,
					// which is written before the scene loads.
					PlayerPrefs.SetInt("Nivel",contador); SceneManager.LoadScene("PrincipalBounce");				}
			}			if(GUI.Button(new Rect(Screen.width*0.27480915f,Screen.height*0.023809524f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +2)), style2))
			{
				contador = multiplicadorNivel +2;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}			if(GUI.Button(new Rect(Screen.width*0.50763357f,Screen.height*0.023809524f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +3)), style3))
			{
				contador = multiplicadorNivel +3;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.7442748f,Screen.height*0.023809524f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +4)), style4))
			{
				contador = multiplicadorNivel +4;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.03816794f,Screen.height*0.15873016f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +5)), style5))
			{
				contador = multiplicadorNivel +5;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.27480915f,Screen.height*0.15873016f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +6)), style6))
			{
				contador = multiplicadorNivel +6;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.50763357f,Screen.height*0.15873016f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +7)), style7))
			{
				contador = multiplicadorNivel +7;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.7442748f,Screen.height*0.15873016f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +8)), style8))
			{
				contador = multiplicadorNivel +8;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.03816794f,Screen.height*0.2936508f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +9)), style9))
			{
				contador = multiplicadorNivel +9;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.27480915f,Screen.height*0.2936508f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +10)), style10))
			{
				contador = multiplicadorNivel +10;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.50763357f,Screen.height*0.2936508f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +11)), style11))
			{
				contador = multiplicadorNivel +11;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.7442748f,Screen.height*0.2936508f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +12)), style12))
			{
				contador = multiplicadorNivel +12;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.03816794f,Screen.height*0.42857143f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +13)), style13))
			{
				contador = multiplicadorNivel +13;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.27480915f,Screen.height*0.42857143f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +14)), style14))
			{
				contador = multiplicadorNivel +14;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.50763357f,Screen.height*0.42857143f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +15)), style15))
			{
				contador = multiplicadorNivel +15;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.7442748f,Screen.height*0.42857143f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +16)), style16))
			{
				contador = multiplicadorNivel +16;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.03816794f,Screen.height*0.56349206f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +17)), style17))
			{
				contador = multiplicadorNivel +17;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.27480915f,Screen.height*0.56349206f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +18)), style18))
			{
				contador = multiplicadorNivel +18;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.50763357f,Screen.height*0.56349206f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +19)), style19))
			{
				contador = multiplicadorNivel +19;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.7442748f,Screen.height*0.56349206f,Screen.width*0.21374045f,Screen.height*0.12698413f), (string.Empty + (multiplicadorNivel +20)), style20))
			{
				contador = multiplicadorNivel +20;
				if( nivel >= contador)
				{
					PlayerPrefs.SetInt("Nivel",contador);
					SceneManager.LoadScene("PrincipalBounce");
				}
			}
			// Returns to the main screen; the grid styles keep their values until the next group
			// is opened.
			if(GUI.Button(new Rect(Screen.width*0.034351144f,Screen.height*0.6984127f,Screen.width*0.9160305f,Screen.height*0.07936508f), volverID[IDidioma], styleY))
			{
				suBandera=false;
				bandera=true;
			}
		}
		else if(optBander)
		{
			// Options screen. Language and credits switch screens; the sound button toggles the
			// global volume between 0 and 1 and swaps its own style to match.
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.04761905f,Screen.width*0.84732825f,Screen.height*0.0952381f),idiomaID[IDidioma], styleY))
			{
				idiomBander = true; optBander = false;
			}			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.15873016f,Screen.width*0.84732825f,Screen.height*0.0952381f), sonID[IDidioma],styleSound))
			{				if (AudioListener.volume == 0) {					AudioListener.volume = 1;					styleSound = styleY;				} else {					AudioListener.volume =0;					styleSound = styleYY;				}
			}			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.26984128f,Screen.width*0.84732825f,Screen.height*0.0952381f), rateID[IDidioma], styleY))
			{
				// Opens the store page and stores 17, so OnEnable never shows the rating prompt
				// again.
				Application.OpenURL("market://details?id=com.Quatetra.BlackBall");
				PlayerPrefs.SetInt("rateCont",17);
			}			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.3809524f,Screen.width*0.84732825f,Screen.height*0.0952381f), credID[IDidioma], styleY))
			{
				// Credits screen; its Return and Escape both lead back to options.
				bandCredit = true; optBander = false;
			}
			if(GUI.Button(new Rect(Screen.width*0.10687023f,Screen.height*0.71428573f,Screen.width*0.78625953f,Screen.height*0.07936508f), volverID[IDidioma], styleY))
			{
				optBander=false;
				bandera=true;
			}
		}
		else if(idiomBander)
		{
			// Each language button saves its index and reads it back at once, so every label
			// switches on the next GUI pass without leaving this screen.
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.04761905f,Screen.width*0.84732825f,Screen.height*0.071428575f),"Español", styleY))
			{
				PlayerPrefs.SetInt("idioma",1);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.12698413f,Screen.width*0.84732825f,Screen.height*0.071428575f), "English", styleY))
			{
				PlayerPrefs.SetInt("idioma",2);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.20634921f,Screen.width*0.84732825f,Screen.height*0.071428575f), "Français", styleY))
			{
				PlayerPrefs.SetInt("idioma",3);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.2857143f,Screen.width*0.84732825f,Screen.height*0.071428575f), "Deutsch", styleY))
			{
				PlayerPrefs.SetInt("idioma",4);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.36507937f,Screen.width*0.84732825f,Screen.height*0.071428575f), "Portugues", styleY))
			{
				PlayerPrefs.SetInt("idioma",5);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.44444445f,Screen.width*0.84732825f,Screen.height*0.071428575f), "Italiano", styleY))
			{
				PlayerPrefs.SetInt("idioma",6);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.52380955f,Screen.width*0.84732825f,Screen.height*0.071428575f), "عربي", styleY))
			{
				PlayerPrefs.SetInt("idioma",7);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.6031746f,Screen.width*0.84732825f,Screen.height*0.071428575f), "中文", styleY))
			{
				PlayerPrefs.SetInt("idioma",8);
				IDidioma= PlayerPrefs.GetInt("idioma");
			}
			// Return goes back to options, not to the main screen.
			if(GUI.Button(new Rect(Screen.width*0.10687023f,Screen.height*0.6984127f,Screen.width*0.78625953f,Screen.height*0.07936508f), volverID[IDidioma], styleY))
			{
				idiomBander = false;
				optBander = true;
			}
		}
		else if(exitBander)
		{
			// Exit confirmation: Yes quits the application and No returns to the main screen.
			GUI.Label(new Rect(Screen.width*0.34732825f,Screen.height*0.3968254f,Screen.width*0.3053435f,Screen.height*0.12698413f), salirID[IDidioma], styleL);
			if(GUI.Button(new Rect(Screen.width*0.34351146f,Screen.height*0.52380955f,Screen.width*0.15267175f,Screen.height*0.07936508f), siID[IDidioma], styleXX))
				Application.Quit();
			if(GUI.Button(new Rect(Screen.width*0.5f,Screen.height*0.52380955f,Screen.width*0.15267175f,Screen.height*0.07936508f), noID[IDidioma], styleX))
			{
				bandera = true;
				exitBander = false;
			}
		}
		else if(rateBander)
		{			GUI.Label(new Rect(Screen.width*0.07633588f,Screen.height*0.04761905f,Screen.width*0.84732825f,Screen.height*0.23809524f), rate1ID[IDidioma], styleL);
			// Opening the store and rating store 17 and end the prompts for good.
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.26984128f,Screen.width*0.84732825f,Screen.height*0.0952381f), rate2ID[IDidioma], styleY))
			{				PlayerPrefs.SetInt("rateCont",17);
				Application.OpenURL("market://details?id=com.Quatetra.BlackBall");
				bandera = true;
				rateBander = false;
			}
			// "Later" stores 4, so the prompt comes back on the fifth enable after this one.
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.3809524f,Screen.width*0.84732825f,Screen.height*0.0952381f), rate3ID[IDidioma], styleY))
			{
				PlayerPrefs.SetInt("rateCont",4);
				bandera = true;
				rateBander = false;
			}
			// Declining also stores 17, the same as rating.
			if(GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.4920635f,Screen.width*0.84732825f,Screen.height*0.0952381f), rate4ID[IDidioma], styleY))
			{
				PlayerPrefs.SetInt("rateCont",17);
				bandera = true;
				rateBander = false;
			}
		}
		else if (bandera2) {
			// The whole notice is one button, and clicking anywhere on it returns to the main
			// screen.
			if (GUI.Button(new Rect(Screen.width*0.07633588f,Screen.height*0.23809524f,Screen.width*0.84732825f,Screen.height*0.52380955f), conectID[IDidioma], styleYY)) {
				bandera = true; bandera2 = false;
			}
		}
		}
	}

	/// <summary>
	/// Picks a random spawn point, moves the template there, and clones it, so the copy appears at
	/// that point. Random.Range with integers excludes the maximum, so x is an integer from -15 to
	/// 13 divided by 3 (about -5 to 4.33), y is 7, and z is an integer from -4 to 6. For example, a
	/// roll of -9 gives x = -3.
	/// </summary>
	public virtual void CreaGota()
	{		saleDeY = Random.Range(-15,14);		saleDeY2 = saleDeY;		saleDeY2 = saleDeY2/3;		saleDeY = Random.Range(-4,7);			gota.transform.position = new Vector3(saleDeY2,7,saleDeY);		Instantiate(gota);	}
}
