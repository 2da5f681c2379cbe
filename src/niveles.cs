/*
 * Spawns the obstacle waves for a numbered level, or for an open-ended mode at level 0, by moving
 * prefab objects and cloning them, mostly into five lanes at x -2, -1, 0, 1 and 2. OnEnable reads
 * the level from the PlayerPrefs key Nivel, destroys tagged leftovers, resets counters and prefab
 * rotations, and places the player. While passActive is set, Update counts activarEnemy down by 10
 * on each unpaused frame. Each time it reaches zero, Update refills it from 1000 - restarTiempo
 * and calls NivelX, which sets the prefab Phuman points to for levels above 40 and then calls the
 * matching NivelN method. A level method places and clones prefabs, writes a speed under the
 * aumentarVel key and counts the wave in cuantoPass; at that level's threshold it shows pass and
 * clears passActive, which stops further waves. All methods share the same fields, so saleDeY,
 * saleDeYY, numeroRandom and BounCe carry over from one wave to the next, and several levels use
 * them as memory between waves.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Positions are world units. Obstacles are cloned at y -4, and the Phuman prefab is mostly cloned
/// at lane - 0.3, y -3.8, which puts it 0.3 to the left of and 0.2 above the obstacle in that lane.
/// </summary>
[Serializable]
public class niveles : MonoBehaviour
{
  /// <summary>
  /// The three obstacle prefabs. Each spawn first sets the prefab's own transform and then calls
  /// Instantiate, because a clone made without a position argument takes its position and rotation
  /// from the object it copies.
  /// </summary>
  public GameObject enemiter1;
  
  public GameObject enemiter2;
  
  public GameObject enemiter3;
  
  /// <summary>
  /// The obstacle prefab chosen for the current wave. It is only a reference to one of the three,
  /// so setting its position moves that prefab. A swap made inside a row loop lasts for the rest of
  /// the row and stays until a later wave reassigns it.
  /// </summary>
  private GameObject enemiterX;
  
  public GameObject fondo;
  
  /// <summary>
  /// Reactivated and moved to (0, 5) at each enable.
  /// </summary>
  public GameObject player;
  
  /// <summary>
  /// Shown when a level's wave count reaches its threshold. It is hidden again at each enable.
  /// </summary>
  public GameObject pass;
  
  /// <summary>
  /// Gates Update's countdown. OnEnable sets it, and completing a level clears it, so no wave is
  /// spawned after pass is shown.
  /// </summary>
  private bool passActive;
  
  /// <summary>
  /// Its OnEnable is called from this class's OnEnable, so it runs again whenever this component is
  /// enabled.
  /// </summary>
  public pincheMov pincheMov;
  
  public GameObject nube;
  
  public GameObject Parachu;
  
  public GameObject Pparachute;
  
  /// <summary>
  /// Points to one of blanco, kratek, loco or suicide. Assigning it only repoints the reference;
  /// setting its transform moves and rotates that prefab, and the rotation remains until OnEnable
  /// or a later level resets it.
  /// </summary>
  private GameObject Phuman;
  
  /// <summary>
  /// The four Phuman candidates. Some high levels also clone blanco, kratek or suicide directly,
  /// whatever Phuman points to at that moment.
  /// </summary>
  public GameObject blanco;
  
  public GameObject kratek;
  
  public GameObject loco;
  
  public GameObject suicide;
  
  public GameObject pixelNegro;
  
  /// <summary>
  /// Scratch array filled by the tag searches that clear leftovers.
  /// </summary>
  private GameObject[] gameObjects;
  
  /// <summary>
  /// Used only by NivelLibre. Picking enemiter3 clears it, so a Pparachute is never cloned in the
  /// same wave as an enemiter3.
  /// </summary>
  private bool paracaidasOK;
  
  /// <summary>
  /// Direction of the lane sweep in Nivel1, Nivel3 and Nivel33; true means moving toward lane 2.
  /// </summary>
  private bool haciaLaDerecha = true;
  
  /// <summary>
  /// Mostly the lane of the current wave (-2..2). It is also reused as scratch for type rolls
  /// (0..3), speed rolls (3..9), height rolls and half-step or third-step offsets, so its meaning
  /// depends on the level.
  /// </summary>
  private int saleDeY;
  
  /// <summary>
  /// The float form of saleDeY divided by 2 or 3, giving positions between the integer lanes or
  /// heights.
  /// </summary>
  private float SDYFloat;
  
  /// <summary>
  /// Second lane, nube height, or memory of the previous wave's gap lane, depending on the level.
  /// OnEnable does not reset it, so its first read in a level sees the value left by earlier play.
  /// </summary>
  private int saleDeYY;
  
  /// <summary>
  /// Countdown to the next wave. Update takes 10 from it on each unpaused frame, so a value of 1000
  /// means 100 frames.
  /// </summary>
  private int activarEnemy;
  
  /// <summary>
  /// Number of waves spawned in the current level, compared with == to trigger pass; most levels
  /// also use it to schedule special waves. NivelLibre instead uses it as a speed offset.
  /// </summary>
  private int cuantoPass;
  
  /// <summary>
  /// Usually a 0..9 roll that chooses the obstacle type: 0..6 gives enemiter1, 7..8 gives enemiter2
  /// and 9 gives enemiter3. Nivel48 uses it as a streak counter, and Nivel39 as a nube height.
  /// </summary>
  private int numeroRandom;
  
  /// <summary>
  /// NivelLibre's current speed. It starts at 3 and is rerolled only in two of NivelLibre's row
  /// patterns, and it gates which extras may spawn.
  /// </summary>
  private int velocidad;
  
  /// <summary>
  /// NivelLibre's difficulty tier, which rises by one every 26 waves. Several high levels reuse it
  /// to hold the previous lane's speed, a streak count or a type roll.
  /// </summary>
  private int BounCe;
  
  /// <summary>
  /// Read from PlayerPrefs only in OnEnable, so changing Nivel during play has no effect until the
  /// next enable.
  /// </summary>
  private int NivelActual;
  
  /// <summary>
  /// Waves since BounCe last rose in NivelLibre, from 0 to 25.
  /// </summary>
  private int masVeloc;
  
  /// <summary>
  /// Subtracted from 1000 when Update refills the countdown: positive values shorten the gap
  /// between waves and negative values lengthen it. Example: 300 gives 700, which is 70 frames, and
  /// -450 gives 1450, which is 145 frames.
  /// </summary>
  private int restarTiempo;
  
  /// <summary>
  /// A NivelLibre roll deciding between Pparachute, nube and Phuman extras; Nivel27 reuses it as a
  /// 0..9 roll.
  /// </summary>
  private int cuantoParachute;
  
  /// <summary>
  /// Puts this component back to the start of the stored level. Rotations must be reset and
  /// leftovers destroyed before the first wave clones anything. NivelActual must be read before the
  /// final check, which depends on it.
  /// </summary>
  public virtual void OnEnable()
  {
    // Passs is stored as 0 at every enable, before any wave exists.
    PlayerPrefs.SetInt("Passs", 0);
    NivelActual = PlayerPrefs.GetInt("Nivel");
    pixelNegro.SetActive(false);
    pincheMov.OnEnable();
    // Levels up to 40 never repoint Phuman, so with this reset every Phuman clone on those levels
    // is blanco.
    Phuman = blanco;
    // The first wave therefore comes 100 unpaused frames after enabling.
    activarEnemy = 1000;
    // -2 together with haciaLaDerecha = true is where the sweeps in Nivel1, Nivel3 and Nivel33
    // start. Other levels overwrite saleDeY before reading it.
    saleDeY = -2;
    cuantoPass = 0;
    haciaLaDerecha = true;
    // With speed 3, NivelLibre's Pparachute branch (which needs more than 4) stays shut until a
    // speed-rolling tier raises it.
    velocidad = 3;
    // Zero here makes the first refill in Update 1000, whatever the previous run left.
    restarTiempo = 0;
    masVeloc = 0;
    BounCe = 0;
    Parachu.SetActive(false);
    // Levels 61 to 80 rotate Phuman's target and nube by 270 degrees, and Nivel78 rotates
    // enemiter1. Clones copy that rotation, so a new run would otherwise start with turned
    // prefabs. enemiter2 and enemiter3 are not rotated anywhere here and are not reset.
    blanco.transform.rotation = Quaternion.identity;
    loco.transform.rotation = Quaternion.identity;
    kratek.transform.rotation = Quaternion.identity;
    suicide.transform.rotation = Quaternion.identity;
    nube.transform.rotation = Quaternion.identity;
    enemiter1.transform.rotation = Quaternion.identity;
    // Stores the starting speed 3 before any wave so the key does not keep a value from the
    // previous run.
    PlayerPrefs.SetInt("aumentarVel", velocidad);
    // Destroys objects tagged barra, barraF, parachute, bolso and nube that are left from earlier
    // play, one tag at a time.
    gameObjects = GameObject.FindGameObjectsWithTag("barra");
    int i = 0;
    while (i < gameObjects.Length)
    {
      Destroy(gameObjects[i]);
      i++;
    }
    gameObjects = GameObject.FindGameObjectsWithTag("barraF");
    i = 0;
    while (i < gameObjects.Length)
    {
      Destroy(gameObjects[i]);
      i++;
    }
    gameObjects = GameObject.FindGameObjectsWithTag("parachute");
    i = 0;
    while (i < gameObjects.Length)
    {
      Destroy(gameObjects[i]);
      i++;
    }
    gameObjects = GameObject.FindGameObjectsWithTag("bolso");
    i = 0;
    while (i < gameObjects.Length)
    {
      Destroy(gameObjects[i]);
      i++;
    }
    gameObjects = GameObject.FindGameObjectsWithTag("nube");
    i = 0;
    while (i < gameObjects.Length)
    {
      Destroy(gameObjects[i]);
      i++;
    }
    // The pass object is hidden and spawning is re-armed together; if passActive stayed false,
    // Update would never call NivelX.
    pass.SetActive(false);
    passActive = true;
    player.SetActive(true);
    player.transform.position = new Vector2(0, 5);
    // Levels 61 to 80 start without the centred enemiter1 at (0, -2); every other level, including
    // 0 and values outside 1..100, gets one.
    if (NivelActual < 61 || NivelActual > 80)
    {
      enemiter1.transform.position = new Vector2(0, -2);
      Instantiate(enemiter1);
    }
  }

  /// <summary>
  /// The countdown counts frames, not seconds, so the wave rate follows the frame rate.
  /// </summary>
  public virtual void Update()
  {
    // While the game is paused through timeScale, the countdown is frozen and no wave spawns.
    if (Time.timeScale == 0)
      return;
    if (passActive)
    {
      activarEnemy -= 10;
      if (activarEnemy <= 0)
      {
        // The refill uses restarTiempo before NivelX runs, so the value a wave sets decides the
        // gap after the following wave. Example: in Nivel8 the gap after wave one is 1000 (the 0
        // from OnEnable), and only after wave two is it 700.
        activarEnemy = 1000 - restarTiempo;
        NivelX();
      }
    }
  }

  /// <summary>
  /// Builds one wave. For levels above 40 it first sets Phuman from a pool that widens with the
  /// level, then calls the level's method. The pool roll uses saleDeY as scratch, leaving it at
  /// 0..3.
  /// </summary>
  public virtual void NivelX()
  {
    if (NivelActual > 40)
    {
      if (NivelActual > 80)
      {
        // Above 80 all four prefabs are possible. Each has probability 1/4 because Random.Range
        // with int bounds excludes the upper bound.
        saleDeY = Random.Range(0, 4);
        switch (saleDeY)
        {
        case 0:
          Phuman = kratek;
          break;
        case 1:
          Phuman = loco;
          break;
        case 2:
          Phuman = blanco;
          break;
        case 3:
          Phuman = suicide;
          break;
        }
      }
      else if (NivelActual > 60)
      {
        // Levels 61 to 80 choose among blanco, suicide and kratek.
        saleDeY = Random.Range(0, 3);
        switch (saleDeY)
        {
        case 0:
          Phuman = blanco;
          break;
        case 1:
          Phuman = suicide;
          break;
        case 2:
          Phuman = kratek;
          break;
        }
      }
      else
      {
        // Levels 41 to 60 choose between blanco and suicide only.
        saleDeY = Random.Range(0, 2);
        switch (saleDeY)
        {
        case 0:
          Phuman = blanco;
          break;
        case 1:
          Phuman = suicide;
          break;
        }
      }
    }
    // A level outside 0..100 matches no case, so nothing spawns and pass never appears.
    switch (NivelActual)
    {
    case 0:
      NivelLibre();
      break;
    case 1:
      Nivel1();
      break;
    case 2:
      Nivel2();
      break;
    case 3:
      Nivel3();
      break;
    case 4:
      Nivel4();
      break;
    case 5:
      Nivel5();
      break;
    case 6:
      Nivel6();
      break;
    case 7:
      Nivel7();
      break;
    case 8:
      Nivel8();
      break;
    case 9:
      Nivel9();
      break;
    case 10:
      Nivel10();
      break;
    case 11:
      Nivel11();
      break;
    case 12:
      Nivel12();
      break;
    case 13:
      Nivel13();
      break;
    case 14:
      Nivel14();
      break;
    case 15:
      Nivel15();
      break;
    case 16:
      Nivel16();
      break;
    case 17:
      Nivel17();
      break;
    case 18:
      Nivel18();
      break;
    case 19:
      Nivel19();
      break;
    case 20:
      Nivel20();
      break;
    case 21:
      Nivel21();
      break;
    case 22:
      Nivel22();
      break;
    case 23:
      Nivel23();
      break;
    case 24:
      Nivel24();
      break;
    case 25:
      Nivel25();
      break;
    case 26:
      Nivel26();
      break;
    case 27:
      Nivel27();
      break;
    case 28:
      Nivel28();
      break;
    case 29:
      Nivel29();
      break;
    case 30:
      Nivel30();
      break;
    case 31:
      Nivel31();
      break;
    case 32:
      Nivel32();
      break;
    case 33:
      Nivel33();
      break;
    case 34:
      Nivel34();
      break;
    case 35:
      Nivel35();
      break;
    case 36:
      Nivel36();
      break;
    case 37:
      Nivel37();
      break;
    case 38:
      Nivel38();
      break;
    case 39:
      Nivel39();
      break;
    case 40:
      Nivel40();
      break;
    case 41:
      Nivel41();
      break;
    case 42:
      Nivel42();
      break;
    case 43:
      Nivel43();
      break;
    case 44:
      Nivel44();
      break;
    case 45:
      Nivel45();
      break;
    case 46:
      Nivel46();
      break;
    case 47:
      Nivel47();
      break;
    case 48:
      Nivel48();
      break;
    case 49:
      Nivel49();
      break;
    case 50:
      Nivel50();
      break;
    case 51:
      Nivel51();
      break;
    case 52:
      Nivel52();
      break;
    case 53:
      Nivel53();
      break;
    case 54:
      Nivel54();
      break;
    case 55:
      Nivel55();
      break;
    case 56:
      Nivel56();
      break;
    case 57:
      Nivel57();
      break;
    case 58:
      Nivel58();
      break;
    case 59:
      Nivel59();
      break;
    case 60:
      Nivel60();
      break;
    case 61:
      Nivel61();
      break;
    case 62:
      Nivel62();
      break;
    case 63:
      Nivel63();
      break;
    case 64:
      Nivel64();
      break;
    case 65:
      Nivel65();
      break;
    case 66:
      Nivel66();
      break;
    case 67:
      Nivel67();
      break;
    case 68:
      Nivel68();
      break;
    case 69:
      Nivel69();
      break;
    case 70:
      Nivel70();
      break;
    case 71:
      Nivel71();
      break;
    case 72:
      Nivel72();
      break;
    case 73:
      Nivel73();
      break;
    case 74:
      Nivel74();
      break;
    case 75:
      Nivel75();
      break;
    case 76:
      Nivel76();
      break;
    case 77:
      Nivel77();
      break;
    case 78:
      Nivel78();
      break;
    case 79:
      Nivel79();
      break;
    case 80:
      Nivel80();
      break;
    case 81:
      Nivel81();
      break;
    case 82:
      Nivel82();
      break;
    case 83:
      Nivel83();
      break;
    case 84:
      Nivel84();
      break;
    case 85:
      Nivel85();
      break;
    case 86:
      Nivel86();
      break;
    case 87:
      Nivel87();
      break;
    case 88:
      Nivel88();
      break;
    case 89:
      Nivel89();
      break;
    case 90:
      Nivel90();
      break;
    case 91:
      Nivel91();
      break;
    case 92:
      Nivel92();
      break;
    case 93:
      Nivel93();
      break;
    case 94:
      Nivel94();
      break;
    case 95:
      Nivel95();
      break;
    case 96:
      Nivel96();
      break;
    case 97:
      Nivel97();
      break;
    case 98:
      Nivel98();
      break;
    case 99:
      Nivel99();
      break;
    case 100:
      Nivel100();
      break;
    }
  }

  /// <summary>
  /// Open-ended mode. Each wave picks a Phuman pool and an obstacle from BounCe, adds an optional
  /// Pparachute, nube or Phuman, and then builds one of four row patterns chosen from BounCe. It
  /// never shows pass, so waves continue until the component is disabled.
  /// </summary>
  public virtual void NivelLibre()
  {
    // The flag and the gap are reset every wave; the pattern branch below sets the real gap.
    paracaidasOK = true;
    restarTiempo = 0;
    // Pool widens with the tier: BounCe 0 or 1 keeps the current Phuman (blanco after OnEnable),
    // 2..4 adds suicide, 5..6 adds kratek and 7 or more adds loco.
    if (BounCe > 6)
    {
      saleDeY = Random.Range(0, 4);
      switch (saleDeY)
      {
      case 0:
        Phuman = blanco;
        break;
      case 1:
        Phuman = suicide;
        break;
      case 2:
        Phuman = kratek;
        break;
      case 3:
        Phuman = loco;
        break;
      }
    }
    else if (BounCe > 4)
    {
      saleDeY = Random.Range(0, 3);
      switch (saleDeY)
      {
      case 0:
        Phuman = blanco;
        break;
      case 1:
        Phuman = suicide;
        break;
      case 2:
        Phuman = kratek;
        break;
      }
    }
    else if (BounCe > 1)
    {
      saleDeY = Random.Range(0, 2);
      switch (saleDeY)
      {
      case 0:
        Phuman = blanco;
        break;
      case 1:
        Phuman = suicide;
        break;
      }
    }
    // Lane for this wave, -2..2.
    saleDeY = Random.Range(-2, 3);
    // Obstacle weights: 7 in 10 enemiter1, 2 in 10 enemiter2, 1 in 10 enemiter3.
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
    {
      enemiterX = enemiter3;
      paracaidasOK = false;
    }
    // 0..19 roll. 18 or 19 gives a Pparachute when allowed. 11..17, or 18..19 when the Pparachute
    // is refused, gives a nube roll once BounCe is above 0. Anything else gives a Phuman roll
    // unless the obstacle is enemiter3.
    cuantoParachute = Random.Range(0, 20);
    // At the starting speed 3 this test fails, so early waves never get a Pparachute.
    if (cuantoParachute > 17 && paracaidasOK && velocidad > 4)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    else if (cuantoParachute > 10 && BounCe > 0)
    {
      // Sub-roll 0..4. Value 1 always places a nube; values 2, 3, 4 and 0 need speed above 3, 4, 5
      // and 6 respectively. At speed 4 only 1 and 2 count, a chance of 2 in 5.
      cuantoParachute = Random.Range(0, 5);
      // Height -2..4 for the nube, in the same lane as the obstacle.
      saleDeYY = Random.Range(-2, 5);
      if (cuantoParachute == 1)
      {
        nube.transform.position = new Vector2(saleDeY, saleDeYY);
        Instantiate(nube);
      }
      if (velocidad > 3 && cuantoParachute == 2)
      {
        nube.transform.position = new Vector2(saleDeY, saleDeYY);
        Instantiate(nube);
      }
      if (velocidad > 4 && cuantoParachute == 3)
      {
        nube.transform.position = new Vector2(saleDeY, saleDeYY);
        Instantiate(nube);
      }
      if (velocidad > 5 && cuantoParachute == 4)
      {
        nube.transform.position = new Vector2(saleDeY, saleDeYY);
        Instantiate(nube);
        // Value 4 also clones Phuman beside the obstacle, except when the obstacle is enemiter3.
        if (numeroRandom < 9)
        {
          Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
      if (velocidad > 6 && cuantoParachute == 0)
      {
        nube.transform.position = new Vector2(saleDeY, saleDeYY);
        Instantiate(nube);
      }
    }
    else if (numeroRandom < 9)
    {
      // Same gating as the nube roll, one step lower: values 2, 3, 4 and 0 need speed above 2, 3,
      // 4 and 5. At the starting speed 3, values 1 and 2 pass, a chance of 2 in 5.
      cuantoParachute = Random.Range(0, 5);
      if (cuantoParachute == 1)
      {
        Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
        Instantiate(Phuman);
      }
      if (velocidad > 2 && cuantoParachute == 2)
      {
        Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
        Instantiate(Phuman);
      }
      if (velocidad > 3 && cuantoParachute == 3)
      {
        Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
        Instantiate(Phuman);
      }
      if (velocidad > 4 && cuantoParachute == 4)
      {
        Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
        Instantiate(Phuman);
      }
      if (velocidad > 5 && cuantoParachute == 0)
      {
        Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
        Instantiate(Phuman);
      }
    }
    // Pattern A covers BounCe 0..2, 9..10 and 17..18: one obstacle, whose speed is BounCe plus an
    // offset that shrinks as the tier rises. Examples: BounCe 0 gives 3, BounCe 9 gives 8, BounCe
    // 17 gives 12.
    if (BounCe < 3 || (BounCe > 8 && BounCe < 11) || (BounCe > 16 && BounCe < 19))
    {
      if (BounCe < 3)
        cuantoPass = 3;
      else if (BounCe < 11)
        cuantoPass = -1;
      else
        cuantoPass = -5;
      PlayerPrefs.SetInt("aumentarVel", BounCe + cuantoPass);
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
      // 50 per tier. BounCe 0 gives -100 (a 110-frame gap) and BounCe 10 gives 400 (60 frames).
      restarTiempo = -100 + BounCe * 50;
      // The cap can bind only in pattern D, from BounCe 44; patterns A and B top out at 800.
      if (restarTiempo > 850)
        restarTiempo = 850;
    }
    else if (BounCe < 5 || (BounCe > 10 && BounCe < 13) || (BounCe > 18 && BounCe < 21))
    {
      if (BounCe < 5)
        cuantoPass = 0;
      else if (BounCe < 13)
        cuantoPass = -4;
      else
        cuantoPass = -8;
      // Only patterns B and D reroll velocidad, so the gates on extras above lag one wave behind
      // them.
      velocidad = Random.Range(BounCe + cuantoPass, BounCe + cuantoPass + 3);
      PlayerPrefs.SetInt("aumentarVel", velocidad);
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
      restarTiempo = -200 + BounCe * 50;
      if (restarTiempo > 850)
        restarTiempo = 850;
    }
    else if (BounCe < 7 || (BounCe > 12 && BounCe < 15) || (BounCe > 20 && BounCe < 23))
    {
      if (BounCe < 7)
        cuantoPass = -1;
      else if (BounCe < 15)
        cuantoPass = -5;
      else
        cuantoPass = -9;
      PlayerPrefs.SetInt("aumentarVel", BounCe + cuantoPass);
      for (int i = -2; i < 3; i++)
      {
        // Example: BounCe 5 with saleDeY 0 fills -2, 0 and 2; BounCe 13 with saleDeY 0 fills -2,
        // 0, 1 and 2; BounCe 13 with saleDeY -2 fills -2, 0, 1 and 2.
        if (i != saleDeY - 1 && (i != saleDeY + 1 || (BounCe > 7 && saleDeY > -2)))
        {
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
          // Phuman is added beside obstacles other than the one in saleDeY's lane when the speed
          // left by an earlier wave is a multiple of 3, and never with enemiter3.
          if (velocidad % 3 == 0 && i != saleDeY && numeroRandom < 9)
          {
            Phuman.transform.position = new Vector2(i - 0.3f, -3.8f);
            Instantiate(Phuman);
          }
        }
      }
      // 30 per tier: BounCe 5 gives 50 and BounCe 21 gives 530.
      restarTiempo = -100 + BounCe * 30;
      if (restarTiempo > 850)
        restarTiempo = 850;
    }
    else if (BounCe < 9 || (BounCe > 14 && BounCe < 17) || BounCe > 22)
    {
      if (BounCe < 9)
        cuantoPass = -5;
      else if (BounCe < 17)
        cuantoPass = -9;
      else
        cuantoPass = -13;
      for (int i = -2; i < 3; i++)
      {
        velocidad = Random.Range(BounCe + cuantoPass, BounCe + cuantoPass + 4);
        PlayerPrefs.SetInt("aumentarVel", velocidad);
        // In an enemiter3 row, a lane with a speed in the lower two values turns the row into
        // enemiter1; because enemiterX stays swapped, later lanes stay enemiter1 too.
        if (numeroRandom == 9 && velocidad < BounCe + cuantoPass + 2)
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
        if (velocidad % 3 == 0 && saleDeY != i && numeroRandom < 9)
        {
          Phuman.transform.position = new Vector2(i - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
      // Longer gaps for full rows: BounCe 7 gives -240 (124 frames) and BounCe 23 gives 240.
      restarTiempo = -450 + BounCe * 30;
      if (restarTiempo > 850)
        restarTiempo = 850;
    }
    // BounCe rises on every 26th call, as masVeloc runs 0..25. The +50 then shortens only the gap
    // that follows, because the next call sets restarTiempo afresh.
    if (masVeloc < 25)
    {
      masVeloc++;
    }
    else
    {
      BounCe++;
      if (restarTiempo < 800)
        restarTiempo += 50;
      masVeloc = 0;
    }
  }

  /// <summary>
  /// A single enemiter1 that sweeps lane by lane, -2, -1, 0, 1, 2, 1, 0 and so on, from the start
  /// set in OnEnable; pass shows after 20 waves.
  /// </summary>
  public virtual void Nivel1()
  {
    PlayerPrefs.SetInt("aumentarVel", 2);
    enemiter1.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiter1);
    // The saleDeY < 2 check makes the sweep turn back even if haciaLaDerecha is out of step with
    // the lane.
    if (haciaLaDerecha && saleDeY < 2)
    {
      saleDeY++;
      if (saleDeY == 2)
        haciaLaDerecha = false;
    }
    else
    {
      saleDeY--;
      if (saleDeY == -2)
        haciaLaDerecha = true;
    }
    cuantoPass++;
    if (cuantoPass == 20)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// One enemiter1 in a random lane for 30 waves.
  /// </summary>
  public virtual void Nivel2()
  {
    PlayerPrefs.SetInt("aumentarVel", 3);
    saleDeY = Random.Range(-2, 3);
    enemiter1.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiter1);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Sweep like Nivel1, choosing enemiter1 on even lanes and enemiter2 on odd ones. In C#, -1 % 2
  /// is -1, so lane -1 also counts as odd.
  /// </summary>
  public virtual void Nivel3()
  {
    PlayerPrefs.SetInt("aumentarVel", 3);
    if (saleDeY % 2 == 0)
      enemiterX = enemiter1;
    else
      enemiterX = enemiter2;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (haciaLaDerecha)
    {
      saleDeY++;
      if (saleDeY == 2)
      {
        haciaLaDerecha = false;
        // Each arrival at lane 2 adds an extra count. From the start in OnEnable the count reaches
        // exactly 20 on the 18th wave; the test is ==, so a change that skipped 20 would leave
        // pass hidden.
        cuantoPass++;
      }
    }
    else
    {
      saleDeY--;
      if (saleDeY == -2)
        haciaLaDerecha = true;
    }
    cuantoPass++;
    if (cuantoPass == 20)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Random lane with the same even/odd choice as Nivel3, at speed 5.
  /// </summary>
  public virtual void Nivel4()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    saleDeY = Random.Range(-2, 3);
    if (saleDeY % 2 == 0)
      enemiterX = enemiter1;
    else
      enemiterX = enemiter2;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Random lane; enemiter3 on waves 7, 16, 23 and 25, and enemiter1 otherwise.
  /// </summary>
  public virtual void Nivel5()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    saleDeY = Random.Range(-2, 3);
    if (cuantoPass == 7 || cuantoPass == 16 || cuantoPass == 23 || cuantoPass == 25 || cuantoPass == 34)
      enemiterX = enemiter3;
    else
      enemiterX = enemiter1;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Scripted types: enemiter3 on waves 3, 14, 23 and 25, enemiter2 on 2, 10, 11, 28 and 29,
  /// enemiter1 otherwise.
  /// </summary>
  public virtual void Nivel6()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    saleDeY = Random.Range(-2, 3);
    if (cuantoPass == 3 || cuantoPass == 14 || cuantoPass == 23 || cuantoPass == 25 || cuantoPass == 34)
      enemiterX = enemiter3;
    else if (cuantoPass == 2 || cuantoPass == 10 || cuantoPass == 11 || cuantoPass == 28 || cuantoPass == 29)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter1;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Even chance of enemiter1 or enemiter2 in a random lane.
  /// </summary>
  public virtual void Nivel7()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 2);
    if (numeroRandom == 0)
      enemiterX = enemiter1;
    else
      enemiterX = enemiter2;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// saleDeYY counts enemiter2 picks in a row; once it passes 1, the next wave is forced to
  /// enemiter1 and the count resets, so at most two enemiter2 come in a row.
  /// </summary>
  public virtual void Nivel8()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7 || saleDeYY > 1)
    {
      enemiterX = enemiter1;
      saleDeYY = 0;
    }
    else if (numeroRandom < 9)
      enemiterX = enemiter3;
    else
    {
      enemiterX = enemiter2;
      saleDeYY++;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Same streak limit applied to enemiter3, with lanes folded to the edges.
  /// </summary>
  public virtual void Nivel9()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    restarTiempo = 100;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7 || saleDeYY > 1)
    {
      enemiterX = enemiter1;
      saleDeYY = 0;
    }
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
    {
      enemiterX = enemiter3;
      saleDeYY++;
    }
    // Rolls -2, -1 and 0 go to lane -2, and rolls 1 and 2 go to lane 2, so the left edge gets 3
    // waves in 5.
    if (saleDeY < 1)
      saleDeY = -2;
    else
      saleDeY = 2;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Scripted lanes: centre for the first 10 waves, lane -2 for waves 11 to 25, random after that.
  /// </summary>
  public virtual void Nivel10()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 10)
      saleDeY = 0;
    else if (cuantoPass < 25)
      saleDeY = -2;
    else
      saleDeY = Random.Range(-2, 3);
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Wave 10 clones a Pparachute and forces enemiter1 beside it. Waves 11 to 20 clone no obstacle,
  /// leaving a gap of ten waves.
  /// </summary>
  public virtual void Nivel11()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (cuantoPass == 10)
      numeroRandom = 1;
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 10)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    if (cuantoPass < 11 || cuantoPass > 20)
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Weights shift toward enemiter2: 0..2 gives enemiter1, 3..8 enemiter2 and 9 enemiter3.
  /// </summary>
  public virtual void Nivel12()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 3)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// A nube at height -1..4 appears over the lane whenever the obstacle is enemiter3.
  /// </summary>
  public virtual void Nivel13()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 50;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
    {
      enemiterX = enemiter3;
      saleDeYY = Random.Range(-1, 5);
      nube.transform.position = new Vector2(saleDeY, saleDeYY);
      Instantiate(nube);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Pparachute on waves 10 and 20 with a forced enemiter1. Obstacles come only through wave 10 and
  /// on wave 20, so the other waves up to 35 are empty.
  /// </summary>
  public virtual void Nivel14()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (cuantoPass == 10 || cuantoPass == 20)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
      numeroRandom = 1;
    }
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 11 || cuantoPass == 20)
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 35)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Like Nivel13, but the nube goes with enemiter2.
  /// </summary>
  public virtual void Nivel15()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    restarTiempo = 50;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
    {
      enemiterX = enemiter2;
      saleDeYY = Random.Range(-1, 5);
      nube.transform.position = new Vector2(saleDeY, saleDeYY);
      Instantiate(nube);
    }
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Plain random wave at speed 12 with short gaps.
  /// </summary>
  public virtual void Nivel16()
  {
    PlayerPrefs.SetInt("aumentarVel", 12);
    restarTiempo = 400;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Wave 20 brings a Pparachute with enemiter1, and every later wave is enemiter3.
  /// </summary>
  public virtual void Nivel17()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 100;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 20)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
      enemiterX = enemiter1;
    }
    if (cuantoPass > 20)
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Every wave adds a nube at height -1..4 in the obstacle's lane.
  /// </summary>
  public virtual void Nivel18()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    saleDeYY = Random.Range(-1, 5);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rolls 0..5 give enemiter1 with a nube. Rolls 2 and 9 skip the obstacle, so roll 2 leaves only
  /// the nube and roll 9 leaves nothing.
  /// </summary>
  public virtual void Nivel19()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 6)
    {
      enemiterX = enemiter1;
      saleDeYY = Random.Range(-1, 5);
      nube.transform.position = new Vector2(saleDeY, saleDeYY);
      Instantiate(nube);
    }
    else if (numeroRandom < 8)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (numeroRandom != 2 && numeroRandom != 9)
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Two nube clones per wave; the second uses a fresh lane and height, so saleDeY ends on the
  /// second nube's lane.
  /// </summary>
  public virtual void Nivel20()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 400;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    saleDeYY = Random.Range(-1, 5);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    saleDeYY = Random.Range(-1, 5);
    saleDeY = Random.Range(-2, 3);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Wave 10 forces enemiter1 and clones Phuman beside it, 0.3 to the left and 0.2 higher.
  /// </summary>
  public virtual void Nivel21()
  {
    PlayerPrefs.SetInt("aumentarVel", 3);
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 10)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Phuman with a forced enemiter1 on waves 13 and 14.
  /// </summary>
  public virtual void Nivel22()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 13 || cuantoPass == 14)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Phuman with enemiter1 on waves 10, 11, 25 and 27; this level runs 40 waves.
  /// </summary>
  public virtual void Nivel23()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 10 || cuantoPass == 11 || cuantoPass == 25 || cuantoPass == 27)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rolls 0..6 give enemiter1 and 7..9 give enemiter3. Lanes fold to the edges as in Nivel9, and
  /// Pparachute and Phuman waves force enemiter1.
  /// </summary>
  public virtual void Nivel24()
  {
    PlayerPrefs.SetInt("aumentarVel", 3);
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 3)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (saleDeY < 1)
      saleDeY = -2;
    else
      saleDeY = 2;
    if (cuantoPass == 10 || cuantoPass == 20)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
      enemiterX = enemiter1;
    }
    if (cuantoPass == 12 || cuantoPass == 17 || cuantoPass == 25 || cuantoPass == 27)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Every wave uses lane -1, with the same scripted extras as Nivel24.
  /// </summary>
  public virtual void Nivel25()
  {
    PlayerPrefs.SetInt("aumentarVel", 4);
    restarTiempo = 50;
    saleDeY = -1;
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 10 || cuantoPass == 20)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
      enemiterX = enemiter1;
    }
    if (cuantoPass == 12 || cuantoPass == 17 || cuantoPass == 25 || cuantoPass == 27)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Type weights reversed: 0..6 enemiter2, 7..8 enemiter3, 9 enemiter1. Scripted Phuman waves
  /// force enemiter1.
  /// </summary>
  public virtual void Nivel26()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 50;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter2;
    else if (numeroRandom < 9)
      enemiterX = enemiter3;
    else
      enemiterX = enemiter1;
    if (cuantoPass == 3 || cuantoPass == 14 || cuantoPass == 15 || cuantoPass == 27 || cuantoPass == 28)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Extra roll 0..9: 9 adds a nube at height 2, and 7 or 8 adds Phuman unless the obstacle is
  /// enemiter3.
  /// </summary>
  public virtual void Nivel27()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 50;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    cuantoParachute = Random.Range(0, 10);
    if (cuantoParachute > 8)
    {
      nube.transform.position = new Vector2(saleDeY, 2);
      Instantiate(nube);
    }
    else if (cuantoParachute > 6 && numeroRandom < 9)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// An enemiter3 roll comes with a Pparachute. Wave 13 forces enemiter1 with a Pparachute, and
  /// setting numeroRandom to 3 there marks the wave as an enemiter1 wave.
  /// </summary>
  public virtual void Nivel28()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
    {
      enemiterX = enemiter3;
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    if (cuantoPass == 13)
    {
      enemiterX = enemiter1;
      numeroRandom = 3;
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    if (numeroRandom >= 2 || numeroRandom != 8)
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Every third wave (0, 3, 6 and so on) clones Phuman at y 5, above the lane, instead of beside
  /// the obstacle.
  /// </summary>
  public virtual void Nivel29()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass % 3 == 0)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, 5);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// enemiter2 only, in a random lane.
  /// </summary>
  public virtual void Nivel30()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    enemiterX = enemiter2;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Pparachute on wave 5; Phuman with enemiter1 on waves 3, 11, 20 and 33.
  /// </summary>
  public virtual void Nivel31()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 100;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass == 5)
    {
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    if (cuantoPass == 3 || cuantoPass == 11 || cuantoPass == 20 || cuantoPass == 33)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Six in ten waves are enemiter1 with a nube, the rest enemiter2; Phuman is cloned on waves 1,
  /// 15 and 23 beside whichever type came up.
  /// </summary>
  public virtual void Nivel32()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 100;
    saleDeY = Random.Range(-2, 3);
    saleDeYY = Random.Range(-1, 5);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 6)
    {
      enemiterX = enemiter1;
      nube.transform.position = new Vector2(saleDeY, saleDeYY);
      Instantiate(nube);
    }
    else
      enemiterX = enemiter2;
    if (cuantoPass == 1 || cuantoPass == 15 || cuantoPass == 23)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Sweep like Nivel1 from the start set in OnEnable. Rolls 0..6 add a nube and rolls 7..8 add
  /// Phuman at y -4, level with the obstacle.
  /// </summary>
  public virtual void Nivel33()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 150;
    if (haciaLaDerecha && saleDeY < 2)
    {
      saleDeY++;
      if (saleDeY == 2)
        haciaLaDerecha = false;
    }
    else
    {
      saleDeY--;
      if (saleDeY == -2)
        haciaLaDerecha = true;
    }
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
    {
      enemiterX = enemiter1;
      saleDeYY = Random.Range(-1, 5);
      nube.transform.position = new Vector2(saleDeY, saleDeYY);
      Instantiate(nube);
    }
    else if (numeroRandom < 9)
    {
      enemiterX = enemiter2;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -4);
      Instantiate(Phuman);
    }
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rolls 8 and 9 give enemiter1 with Phuman; other rolls give enemiter3. Waves 1, 15 and 30
  /// override this with enemiter1 and a Pparachute.
  /// </summary>
  public virtual void Nivel34()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom > 7 && cuantoPass != 1 && cuantoPass != 15 && cuantoPass != 30)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    else
      enemiterX = enemiter3;
    if (cuantoPass == 1 || cuantoPass == 15 || cuantoPass == 30)
    {
      enemiterX = enemiter1;
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Lanes fold to three: -2 and -1 go to -2, 1 and 2 go to 2, and only a centre lane gets Phuman,
  /// unless the obstacle is enemiter3.
  /// </summary>
  public virtual void Nivel35()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 5)
      enemiterX = enemiter1;
    else if (numeroRandom < 8)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (saleDeY < 0)
      saleDeY = -2;
    else if (saleDeY == 0)
    {
      saleDeY = 0;
      if (numeroRandom < 8)
      {
        Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
        Instantiate(Phuman);
      }
    }
    else
      saleDeY = 2;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Wave 0 builds a fixed frame of six enemiter1, at x ±2 and heights 2, 0 and -2, each with
  /// Phuman offset by -0.3 and +0.3, at speed 0. Later waves drop Phuman from y 5 over lanes -1..1
  /// and put enemiter1 below. The gap is 145 frames from the second refill on.
  /// </summary>
  public virtual void Nivel36()
  {
    restarTiempo = -450;
    saleDeY = Random.Range(-1, 2);
    if (cuantoPass == 0)
    {
      PlayerPrefs.SetInt("aumentarVel", 0);
      enemiter1.transform.position = new Vector2(-2, 2);
      Instantiate(enemiter1);
      Phuman.transform.position = new Vector2(-2.3f, 2.3f);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(2, 2);
      Instantiate(enemiter1);
      Phuman.transform.position = new Vector2(1.7f, 2.3f);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(2, 0);
      Instantiate(enemiter1);
      Phuman.transform.position = new Vector2(1.7f, 0.3f);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(-2, 0);
      Instantiate(enemiter1);
      Phuman.transform.position = new Vector2(-2.3f, 0.3f);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(2, -2);
      Instantiate(enemiter1);
      Phuman.transform.position = new Vector2(1.7f, -1.7f);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(-2, -2);
      Instantiate(enemiter1);
      Phuman.transform.position = new Vector2(-2.3f, -1.7f);
      Instantiate(Phuman);
    }
    else
    {
      PlayerPrefs.SetInt("aumentarVel", 3);
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, 5);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiter1);
    }
    // Before the last wave is counted, every barra-tagged object is destroyed, which includes
    // anything tagged that way from wave 0's frame.
    if (cuantoPass == 39)
    {
      gameObjects = GameObject.FindGameObjectsWithTag("barra");
      for (int i = 0; i < gameObjects.Length; i++)
        Destroy(gameObjects[i]);
    }
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// enemiter2 by default. Rolls 7..9 give enemiter3, but saleDeYY caps the streak at two, as in
  /// Nivel8.
  /// </summary>
  public virtual void Nivel37()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7 || saleDeYY > 1)
    {
      enemiterX = enemiter2;
      saleDeYY = 0;
    }
    else
    {
      enemiterX = enemiter3;
      saleDeYY++;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Every wave adds a nube at height -1..4 in the obstacle's lane.
  /// </summary>
  public virtual void Nivel38()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    saleDeYY = Random.Range(-1, 5);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rolls 6..9 give enemiter1 with Phuman; otherwise a nube is placed, with numeroRandom reused as
  /// its height (-2..4), over an enemiter3. Waves 1 and 15 switch to enemiter1 with a Pparachute.
  /// </summary>
  public virtual void Nivel39()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom > 5 && cuantoPass != 1 && cuantoPass != 15 && cuantoPass != 30)
    {
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    else
    {
      numeroRandom = Random.Range(-2, 5);
      nube.transform.position = new Vector2(saleDeY, numeroRandom);
      Instantiate(nube);
      enemiterX = enemiter3;
    }
    if (cuantoPass == 1 || cuantoPass == 15 || cuantoPass == 30)
    {
      enemiterX = enemiter1;
      Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
      Instantiate(Pparachute);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// enemiter2 brings a nube. Even waves add Phuman, except when the obstacle is enemiter3.
  /// </summary>
  public virtual void Nivel40()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
    {
      enemiterX = enemiter2;
      saleDeYY = Random.Range(-1, 5);
      nube.transform.position = new Vector2(saleDeY, saleDeYY);
      Instantiate(nube);
    }
    else
      enemiterX = enemiter3;
    if (cuantoPass % 2 == 0 && numeroRandom < 9)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Speed 6, except lane 1, whose value is overwritten with 3 before the clone.
  /// </summary>
  public virtual void Nivel41()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    if (saleDeY == 1)
      PlayerPrefs.SetInt("aumentarVel", 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
    {
      enemiterX = enemiter2;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// saleDeYY marks that the last wave was enemiter3 and forces the next one to enemiter1, so
  /// enemiter3 never comes twice in a row.
  /// </summary>
  public virtual void Nivel42()
  {
    PlayerPrefs.SetInt("aumentarVel", 12);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7 || saleDeYY == 1)
    {
      enemiterX = enemiter1;
      saleDeYY = 0;
    }
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
    {
      enemiterX = enemiter3;
      saleDeYY = 1;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// The centre lane always gets enemiter3 at speed 12, because forcing numeroRandom to 9 selects
  /// it.
  /// </summary>
  public virtual void Nivel43()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (saleDeY == 0)
    {
      PlayerPrefs.SetInt("aumentarVel", 12);
      numeroRandom = 9;
    }
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Speed depends on lane: -2 gives 3, -1 gives 5, 0 gives 2, 1 gives 4, 2 gives 3.
  /// </summary>
  public virtual void Nivel44()
  {
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 3);
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 5);
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 2);
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 4);
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 3);
      break;
    }
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    // Rolls 0, 4 and 8 add Phuman, a chance of 3 in 10.
    if (numeroRandom % 4 == 0 && numeroRandom < 9)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  public virtual void Nivel45()
  {
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    // Every third wave, starting with the first, is faster: 8 instead of 6.
    if (cuantoPass % 3 == 0)
      PlayerPrefs.SetInt("aumentarVel", 8);
    else
      PlayerPrefs.SetInt("aumentarVel", 6);
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Waves 0 and 1 only count. Wave 2 lays a row of five enemiter1 at y -2, at speed 0. Each later
  /// wave drops Phuman from y 5 at one of nine half-lane positions.
  /// </summary>
  public virtual void Nivel46()
  {
    if (cuantoPass > 1)
    {
      PlayerPrefs.SetInt("aumentarVel", 0);
      restarTiempo = 150;
      saleDeY = Random.Range(-4, 5);
      // Example: a roll of 3 gives 1.5, and -4 gives -2, so positions run from -2 to 2 in steps of
      // 0.5.
      SDYFloat = saleDeY;
      SDYFloat /= 2f;
      numeroRandom = Random.Range(0, 10);
      if (cuantoPass == 2)
      {
        enemiter1.transform.position = new Vector2(0, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(-1, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(1, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(-2, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(2, -2);
        Instantiate(enemiter1);
      }
      else
      {
        Phuman.transform.position = new Vector2(SDYFloat, 5);
        Instantiate(Phuman);
      }
      // Destroys barra-tagged objects before the final count, which includes anything tagged that
      // way from wave 2's row.
      if (cuantoPass == 39)
      {
        gameObjects = GameObject.FindGameObjectsWithTag("barra");
        for (int i = 0; i < gameObjects.Length; i++)
          Destroy(gameObjects[i]);
      }
    }
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  public virtual void Nivel47()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 5);
    if (numeroRandom == 1)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiter2.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiter2);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// numeroRandom is not rolled here. It counts enemiter3 waves in a row on lanes ±1 and lets at
  /// most two through before any other wave resets it to 0; the first wave sees whatever value
  /// earlier play left.
  /// </summary>
  public virtual void Nivel48()
  {
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    if ((saleDeY == 1 || saleDeY == -1) && numeroRandom < 2)
    {
      PlayerPrefs.SetInt("aumentarVel", 10);
      numeroRandom++;
      enemiterX = enemiter3;
    }
    else
    {
      PlayerPrefs.SetInt("aumentarVel", 6);
      enemiterX = enemiter1;
      numeroRandom = 0;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Speeds alternate, 7 on even waves and 5 on odd ones. Every fifth wave drops Phuman from y 5.
  /// </summary>
  public virtual void Nivel49()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass % 2 == 0)
      PlayerPrefs.SetInt("aumentarVel", 7);
    else
      PlayerPrefs.SetInt("aumentarVel", 5);
    if (cuantoPass % 5 == 0)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, 5);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Lane decides everything: type, speed, and whether Phuman appears (lanes -1 and 2).
  /// </summary>
  public virtual void Nivel50()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 8);
      enemiterX = enemiter1;
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 7);
      enemiterX = enemiter2;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 2);
      enemiterX = enemiter1;
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 8);
      enemiterX = enemiter3;
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
      break;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Same lane-speed table idea as Nivel44. Rolls 0, 3 and 6 add Phuman, a chance of 3 in 10.
  /// </summary>
  public virtual void Nivel51()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 5);
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 3);
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 2);
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 4);
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 5);
      break;
    }
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (numeroRandom % 3 == 0 && numeroRandom < 9)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Even lanes -2, 0 and 2 get enemiter3 at speed 12; odd lanes get enemiter1 at speed 3.
  /// </summary>
  public virtual void Nivel52()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 12);
      enemiterX = enemiter3;
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiterX = enemiter1;
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 12);
      enemiterX = enemiter3;
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiterX = enemiter1;
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 12);
      enemiterX = enemiter3;
      break;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Like Nivel46, but wave 2 lays two rows of five at y -1 and -3, mixing the three obstacle
  /// types.
  /// </summary>
  public virtual void Nivel53()
  {
    if (cuantoPass > 1)
    {
      PlayerPrefs.SetInt("aumentarVel", 0);
      restarTiempo = 150;
      saleDeY = Random.Range(-4, 5);
      SDYFloat = saleDeY;
      SDYFloat /= 2f;
      if (cuantoPass == 2)
      {
        enemiter2.transform.position = new Vector2(0, -1);
        Instantiate(enemiter2);
        enemiter2.transform.position = new Vector2(-1, -1);
        Instantiate(enemiter2);
        enemiter1.transform.position = new Vector2(1, -1);
        Instantiate(enemiter1);
        enemiter2.transform.position = new Vector2(-2, -1);
        Instantiate(enemiter2);
        enemiter2.transform.position = new Vector2(2, -1);
        Instantiate(enemiter2);
        enemiter3.transform.position = new Vector2(0, -3);
        Instantiate(enemiter3);
        enemiter2.transform.position = new Vector2(-1, -3);
        Instantiate(enemiter2);
        enemiter2.transform.position = new Vector2(1, -3);
        Instantiate(enemiter2);
        enemiter1.transform.position = new Vector2(-2, -3);
        Instantiate(enemiter1);
        enemiter2.transform.position = new Vector2(2, -3);
        Instantiate(enemiter2);
      }
      else
      {
        Phuman.transform.position = new Vector2(SDYFloat, 5);
        Instantiate(Phuman);
      }
      if (cuantoPass == 39)
      {
        gameObjects = GameObject.FindGameObjectsWithTag("barra");
        for (int i = 0; i < gameObjects.Length; i++)
          Destroy(gameObjects[i]);
      }
    }
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rolls 0, 2, 4, 6 and 8 add Phuman, half of all waves.
  /// </summary>
  public virtual void Nivel54()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 5);
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 3);
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 2);
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 4);
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 5);
      break;
    }
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (numeroRandom % 2 == 0 && numeroRandom < 9)
    {
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Like Nivel46 with a row of enemiter1, plus a nube at y 0 on every third wave, including waves
  /// 0 and 1.
  /// </summary>
  public virtual void Nivel55()
  {
    if (cuantoPass > 1)
    {
      PlayerPrefs.SetInt("aumentarVel", 0);
      restarTiempo = 150;
      saleDeY = Random.Range(-4, 5);
      SDYFloat = saleDeY;
      SDYFloat /= 2f;
      if (cuantoPass == 2)
      {
        enemiter1.transform.position = new Vector2(0, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(-1, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(1, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(-2, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(2, -2);
        Instantiate(enemiter1);
      }
      else
      {
        Phuman.transform.position = new Vector2(SDYFloat, 5);
        Instantiate(Phuman);
      }
      if (cuantoPass == 39)
      {
        gameObjects = GameObject.FindGameObjectsWithTag("barra");
        for (int i = 0; i < gameObjects.Length; i++)
          Destroy(gameObjects[i]);
      }
    }
    if (cuantoPass % 3 == 0)
    {
      saleDeY = Random.Range(-2, 3);
      nube.transform.position = new Vector2(saleDeY, 0);
      Instantiate(nube);
    }
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Every fifth wave puts enemiter1 in the centre at speed 1 with no Phuman. Other waves move a
  /// centre roll to lane 1, so lane 1 gets 2 in 5 of them, and add Phuman.
  /// </summary>
  public virtual void Nivel56()
  {
    PlayerPrefs.SetInt("aumentarVel", 3);
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    if (cuantoPass % 5 == 0)
    {
      saleDeY = 0;
      PlayerPrefs.SetInt("aumentarVel", 1);
    }
    else
    {
      if (saleDeY == 0)
        saleDeY = 1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    enemiter1.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiter1);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Two adjacent obstacles, with Phuman beside the second unless the type is enemiter3. The second
  /// lane is one to the left, or lane -1 when the first is -2. Example: 0 gives 0 and -1.
  /// </summary>
  public virtual void Nivel57()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (saleDeY > -2)
      saleDeYY = saleDeY - 1;
    else
      saleDeYY = saleDeY + 1;
    enemiterX.transform.position = new Vector2(saleDeYY, -4);
    Instantiate(enemiterX);
    if (numeroRandom < 9)
    {
      Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Lane table as in Nivel52, then a nube at a fresh lane and height -2..4.
  /// </summary>
  public virtual void Nivel58()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 12);
      enemiterX = enemiter3;
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiterX = enemiter1;
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 12);
      enemiterX = enemiter3;
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiterX = enemiter1;
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 12);
      enemiterX = enemiter3;
      break;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    saleDeY = Random.Range(-2, 3);
    saleDeYY = Random.Range(-2, 5);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Like Nivel55, but a nube at y 0 in a fresh lane comes every wave.
  /// </summary>
  public virtual void Nivel59()
  {
    if (cuantoPass > 1)
    {
      PlayerPrefs.SetInt("aumentarVel", 0);
      restarTiempo = 150;
      saleDeY = Random.Range(-4, 5);
      SDYFloat = saleDeY;
      SDYFloat /= 2f;
      if (cuantoPass == 2)
      {
        enemiter1.transform.position = new Vector2(0, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(-1, -2);
        Instantiate(enemiter1);
        enemiter2.transform.position = new Vector2(1, -2);
        Instantiate(enemiter2);
        enemiter1.transform.position = new Vector2(-2, -2);
        Instantiate(enemiter1);
        enemiter1.transform.position = new Vector2(2, -2);
        Instantiate(enemiter1);
      }
      else
      {
        Phuman.transform.position = new Vector2(SDYFloat, 5);
        Instantiate(Phuman);
      }
      if (cuantoPass == 39)
      {
        gameObjects = GameObject.FindGameObjectsWithTag("barra");
        for (int i = 0; i < gameObjects.Length; i++)
          Destroy(gameObjects[i]);
      }
    }
    saleDeY = Random.Range(-2, 3);
    nube.transform.position = new Vector2(saleDeY, 0);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// The nube is placed first; the obstacle lane is then rolled again, and that lane decides type,
  /// speed and Phuman.
  /// </summary>
  public virtual void Nivel60()
  {
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    saleDeYY = Random.Range(-2, 5);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    saleDeY = Random.Range(-2, 3);
    switch (saleDeY)
    {
    case -2:
      PlayerPrefs.SetInt("aumentarVel", 8);
      enemiterX = enemiter1;
      break;
    case -1:
      PlayerPrefs.SetInt("aumentarVel", 7);
      enemiterX = enemiter2;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
      break;
    case 0:
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
      break;
    case 1:
      PlayerPrefs.SetInt("aumentarVel", 10);
      enemiterX = enemiter3;
      break;
    case 2:
      PlayerPrefs.SetInt("aumentarVel", 4);
      enemiterX = enemiter1;
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
      break;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 40)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// From here to 80, Phuman is cloned at x 2, y -3.5 and turned 270 degrees about z. The rotation
  /// is reset to identity first so repeated Rotate calls do not add up. Here obstacles come only on
  /// even waves, in lane -2 or -1, and Phuman on waves 0, 15, 30 and 45.
  /// </summary>
  public virtual void Nivel61()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 200;
    if (cuantoPass % 2 == 0)
    {
      saleDeY = Random.Range(-2, 0);
      enemiter1.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiter1);
    }
    if (cuantoPass % 15 == 0)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Obstacles in lanes -2..0 only, an even chance of enemiter1 or enemiter3.
  /// </summary>
  public virtual void Nivel62()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 1);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 5)
      enemiterX = enemiter1;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (cuantoPass == 13 || cuantoPass == 27 || cuantoPass == 47 || cuantoPass == 48)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Two adjacent obstacles, as in Nivel57, with a side Phuman on waves 5, 27, 29 and 45.
  /// </summary>
  public virtual void Nivel63()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (saleDeY > -2)
      --saleDeY;
    else
      ++saleDeY;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (cuantoPass == 5 || cuantoPass == 27 || cuantoPass == 29 || cuantoPass == 45)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Even waves clone a random one of the four Phuman prefabs at x 2, at heights from -3 to 5 in
  /// thirds; no obstacles are spawned.
  /// </summary>
  public virtual void Nivel64()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 200;
    if (cuantoPass % 2 == 0)
    {
      saleDeY = Random.Range(0, 4);
      switch (saleDeY)
      {
      case 0:
        Phuman = kratek;
        break;
      case 1:
        Phuman = loco;
        break;
      case 2:
        Phuman = blanco;
        break;
      case 3:
        Phuman = suicide;
        break;
      }
      saleDeY = Random.Range(-9, 16);
      // Example: a roll of 7 gives about 2.33, and -9 gives -3.
      SDYFloat = saleDeY;
      SDYFloat /= 3f;
      Phuman.transform.position = new Vector2(2, SDYFloat);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// A pair of enemiter3 in lanes saleDeY and saleDeY + 1; the roll stops at 1, so the pair never
  /// passes lane 2. The gap is 140 frames from the second refill on.
  /// </summary>
  public virtual void Nivel65()
  {
    PlayerPrefs.SetInt("aumentarVel", 4);
    restarTiempo = -400;
    saleDeY = Random.Range(-2, 2);
    enemiter3.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiter3);
    enemiter3.transform.position = new Vector2(saleDeY + 1, -4);
    Instantiate(enemiter3);
    if (cuantoPass == 18 || cuantoPass == 19 || cuantoPass == 39 || cuantoPass == 40)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Three obstacles always end up in three neighbouring lanes. Example: 2 gives 2, 1 and 0; 1
  /// gives 1, 0 and -1; -1 gives -1, -2 and 0; -2 gives -2, -1 and 0.
  /// </summary>
  public virtual void Nivel66()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (saleDeY > -2)
    {
      if (saleDeY == -1)
        saleDeYY = 0;
      else
        saleDeYY = saleDeY - 2;
      --saleDeY;
    }
    else
    {
      ++saleDeY;
      saleDeYY = 0;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    enemiterX.transform.position = new Vector2(saleDeYY, -4);
    Instantiate(enemiterX);
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// enemiter3 in saleDeY, saleDeY + 1 and lane 2, so two lanes stay open. Example: -2 fills -2, -1
  /// and 2, leaving 0 and 1. Phuman comes on waves 0, 13, 26 and 39.
  /// </summary>
  public virtual void Nivel67()
  {
    PlayerPrefs.SetInt("aumentarVel", 4);
    restarTiempo = -400;
    saleDeY = Random.Range(-2, 1);
    enemiter3.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiter3);
    enemiter3.transform.position = new Vector2(saleDeY + 1, -4);
    Instantiate(enemiter3);
    enemiter3.transform.position = new Vector2(2, -4);
    Instantiate(enemiter3);
    if (cuantoPass % 13 == 0)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Fills lanes -2 up to saleDeY; a roll of 2 fills -1..2 instead, so a full row never appears.
  /// Side Phuman on waves 0, 20 and 40.
  /// </summary>
  public virtual void Nivel68()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    restarTiempo = 250;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (saleDeY == 2)
    {
      for (int i = -1; i < 3; i++)
      {
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    else
    {
      for (int i = -2; i < saleDeY + 1; i++)
      {
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    if (cuantoPass % 20 == 0)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Even waves clone a random Phuman prefab as in Nivel64; every third wave adds one enemiter1 in
  /// a random lane.
  /// </summary>
  public virtual void Nivel69()
  {
    PlayerPrefs.SetInt("aumentarVel", 12);
    restarTiempo = 300;
    if (cuantoPass % 2 == 0)
    {
      saleDeY = Random.Range(0, 4);
      switch (saleDeY)
      {
      case 0:
        Phuman = kratek;
        break;
      case 1:
        Phuman = loco;
        break;
      case 2:
        Phuman = blanco;
        break;
      case 3:
        Phuman = suicide;
        break;
      }
      saleDeY = Random.Range(-9, 16);
      SDYFloat = saleDeY;
      SDYFloat /= 3f;
      Phuman.transform.position = new Vector2(2, SDYFloat);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    if (cuantoPass % 3 == 0)
    {
      saleDeYY = Random.Range(-2, 3);
      enemiter1.transform.position = new Vector2(saleDeYY, -4);
      Instantiate(enemiter1);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Four enemiter1, with saleDeY left open. A side Phuman comes when the previous wave's open
  /// lane, kept in saleDeYY, was -2.
  /// </summary>
  public virtual void Nivel70()
  {
    PlayerPrefs.SetInt("aumentarVel", 3);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiter1.transform.position = new Vector2(i, -4);
        Instantiate(enemiter1);
      }
    }
    if (saleDeYY == -2)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    saleDeYY = saleDeY;
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Full rows: enemiter1 in the saleDeY lane and enemiter2 in the other four, with the same
  /// side-Phuman rule as Nivel70. This level ends after 20 waves.
  /// </summary>
  public virtual void Nivel71()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 100;
    saleDeY = Random.Range(-2, 3);
    for (int i = -2; i < 3; i++)
    {
      if (saleDeY == i)
        enemiterX = enemiter1;
      else
        enemiterX = enemiter2;
      enemiterX.transform.position = new Vector2(i, -4);
      Instantiate(enemiterX);
    }
    if (saleDeYY == -2)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    saleDeYY = saleDeY;
    cuantoPass++;
    if (cuantoPass == 20)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Same layout as Nivel67 with a random obstacle type, and a side Phuman on every even wave.
  /// </summary>
  public virtual void Nivel72()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 1);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    enemiterX.transform.position = new Vector2(saleDeY + 1, -4);
    Instantiate(enemiterX);
    enemiterX.transform.position = new Vector2(2, -4);
    Instantiate(enemiterX);
    if (cuantoPass % 2 == 0)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Three neighbouring obstacles as in Nivel66, with a side Phuman every third wave.
  /// </summary>
  public virtual void Nivel73()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    if (saleDeY > -2)
    {
      if (saleDeY == -1)
        saleDeYY = 0;
      else
        saleDeYY = saleDeY - 2;
      --saleDeY;
    }
    else
    {
      ++saleDeY;
      saleDeYY = 0;
    }
    enemiterX.transform.position = new Vector2(saleDeY, -4);
    Instantiate(enemiterX);
    enemiterX.transform.position = new Vector2(saleDeYY, -4);
    Instantiate(enemiterX);
    if (cuantoPass % 3 == 0)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Like Nivel70 with a random obstacle type.
  /// </summary>
  public virtual void Nivel74()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 150;
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    saleDeY = Random.Range(-2, 3);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    if (saleDeYY == -2)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    saleDeYY = saleDeY;
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Every wave clones a random side Phuman as in Nivel64. Even waves add a turned nube at x -1..2,
  /// y -3..4. Every eighth wave adds enemiter1 in the nube's column, which the same call has just
  /// set because multiples of 8 are even.
  /// </summary>
  public virtual void Nivel75()
  {
    PlayerPrefs.SetInt("aumentarVel", 15);
    restarTiempo = 350;
    saleDeY = Random.Range(0, 4);
    switch (saleDeY)
    {
    case 0:
      Phuman = kratek;
      break;
    case 1:
      Phuman = loco;
      break;
    case 2:
      Phuman = blanco;
      break;
    case 3:
      Phuman = suicide;
      break;
    }
    saleDeY = Random.Range(-9, 16);
    SDYFloat = saleDeY;
    SDYFloat /= 3f;
    Phuman.transform.position = new Vector2(2, SDYFloat);
    Phuman.transform.rotation = Quaternion.identity;
    Phuman.transform.Rotate(Vector3.forward * 270);
    Instantiate(Phuman);
    if (cuantoPass % 2 == 0)
    {
      saleDeY = Random.Range(-3, 5);
      saleDeYY = Random.Range(-1, 3);
      nube.transform.position = new Vector2(saleDeYY, saleDeY);
      nube.transform.rotation = Quaternion.identity;
      nube.transform.Rotate(Vector3.forward * 270);
      Instantiate(nube);
    }
    if (cuantoPass % 8 == 0)
    {
      enemiter1.transform.position = new Vector2(saleDeYY, -4);
      Instantiate(enemiter1);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Fills lanes -2 up to saleDeY; a full row (saleDeY 2) is always enemiter2. Side Phuman on even
  /// waves.
  /// </summary>
  public virtual void Nivel76()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (saleDeY == 2)
      enemiterX = enemiter2;
    for (int i = -2; i < saleDeY + 1; i++)
    {
      enemiterX.transform.position = new Vector2(i, -4);
      Instantiate(enemiterX);
    }
    if (cuantoPass % 2 == 0)
    {
      Phuman.transform.position = new Vector2(2, -3.5f);
      Phuman.transform.rotation = Quaternion.identity;
      Phuman.transform.Rotate(Vector3.forward * 270);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// A roll of 2 places one obstacle in lane -2. Rolls 0 and 1 fill lanes 2 down to -1, leaving
  /// only -2 open. A side Phuman comes every wave, and a turned nube at x -1 on even waves.
  /// </summary>
  public virtual void Nivel77()
  {
    PlayerPrefs.SetInt("aumentarVel", 4);
    restarTiempo = -300;
    saleDeY = Random.Range(0, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (saleDeY == 2)
    {
      enemiterX.transform.position = new Vector2(-2, -4);
      Instantiate(enemiterX);
    }
    else
    {
      for (int i = 2; i > -2; i--)
      {
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    Phuman.transform.position = new Vector2(2, -3.5f);
    Phuman.transform.rotation = Quaternion.identity;
    Phuman.transform.Rotate(Vector3.forward * 270);
    Instantiate(Phuman);
    if (cuantoPass % 2 == 0)
    {
      saleDeY = Random.Range(-3, 5);
      nube.transform.position = new Vector2(-1, saleDeY);
      nube.transform.rotation = Quaternion.identity;
      nube.transform.Rotate(Vector3.forward * 270);
      Instantiate(nube);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Speed 0. Every wave a random side Phuman and a turned nube at x -1. Wave 1 also places five
  /// turned enemiter1 in a zigzag at x ±0.5; that turn stays on the prefab until OnEnable resets
  /// it.
  /// </summary>
  public virtual void Nivel78()
  {
    PlayerPrefs.SetInt("aumentarVel", 0);
    restarTiempo = 400;
    saleDeY = Random.Range(0, 4);
    switch (saleDeY)
    {
    case 0:
      Phuman = kratek;
      break;
    case 1:
      Phuman = loco;
      break;
    case 2:
      Phuman = blanco;
      break;
    case 3:
      Phuman = suicide;
      break;
    }
    saleDeY = Random.Range(-9, 16);
    SDYFloat = saleDeY;
    SDYFloat /= 3f;
    Phuman.transform.position = new Vector2(2, SDYFloat);
    Phuman.transform.rotation = Quaternion.identity;
    Phuman.transform.Rotate(Vector3.forward * 270);
    Instantiate(Phuman);
    saleDeY = Random.Range(-3, 5);
    nube.transform.position = new Vector2(-1, saleDeY);
    nube.transform.rotation = Quaternion.identity;
    nube.transform.Rotate(Vector3.forward * 270);
    Instantiate(nube);
    if (cuantoPass == 1)
    {
      enemiter1.transform.rotation = Quaternion.identity;
      enemiter1.transform.Rotate(Vector3.forward * 270);
      enemiter1.transform.position = new Vector2(0.5f, -1.3f);
      Instantiate(enemiter1);
      enemiter1.transform.position = new Vector2(0.5f, 0.7f);
      Instantiate(enemiter1);
      enemiter1.transform.position = new Vector2(0.5f, 2.7f);
      Instantiate(enemiter1);
      enemiter1.transform.position = new Vector2(-0.5f, -0.3f);
      Instantiate(enemiter1);
      enemiter1.transform.position = new Vector2(-0.5f, 1.7f);
      Instantiate(enemiter1);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Four enemiter3, with saleDeY left open.
  /// </summary>
  public virtual void Nivel79()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiter3.transform.position = new Vector2(i, -4);
        Instantiate(enemiter3);
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Four obstacles of one random type, a side Phuman, and a turned nube at x -1..2.
  /// </summary>
  public virtual void Nivel80()
  {
    PlayerPrefs.SetInt("aumentarVel", 5);
    restarTiempo = 150;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    Phuman.transform.position = new Vector2(2, -3.5f);
    Phuman.transform.rotation = Quaternion.identity;
    Phuman.transform.Rotate(Vector3.forward * 270);
    Instantiate(Phuman);
    saleDeY = Random.Range(-3, 5);
    saleDeYY = Random.Range(-1, 3);
    nube.transform.position = new Vector2(saleDeYY, saleDeY);
    nube.transform.rotation = Quaternion.identity;
    nube.transform.Rotate(Vector3.forward * 270);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// After an enemiter3 wave the next roll is 0..8, so enemiter3 never comes twice in a row. Lanes
  /// saleDeY and saleDeY + 1 stay open, and when saleDeY is 2 the open pair is 2 and -2. Example: 0
  /// fills -2, -1 and 2.
  /// </summary>
  public virtual void Nivel81()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 200;
    saleDeY = Random.Range(-2, 3);
    if (numeroRandom != 9)
      numeroRandom = Random.Range(0, 10);
    else
      numeroRandom = Random.Range(0, 9);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY && i != saleDeY + 1)
      {
        if (saleDeY == 2)
        {
          if (i == -2)
            continue;
        }
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Four enemiter1 plus Phuman in a random lane, skipped when that lane is the open one.
  /// </summary>
  public virtual void Nivel82()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiter1.transform.position = new Vector2(i, -4);
        Instantiate(enemiter1);
      }
    }
    saleDeYY = Random.Range(-2, 3);
    if (saleDeYY != saleDeY)
    {
      Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Waves 0, 10, 20, 30 and 40 give a centre Pparachute over enemiter1 at speed 3. Other waves
  /// leave saleDeYY and saleDeYY + 1 open (saleDeYY is -1.. at most 1 plus -2) and fill the rest
  /// with enemiter3.
  /// </summary>
  public virtual void Nivel83()
  {
    restarTiempo = 0;
    saleDeYY = Random.Range(-2, 2);
    if (cuantoPass == 0 || cuantoPass == 10 || cuantoPass == 20 || cuantoPass == 30 || cuantoPass == 40)
    {
      PlayerPrefs.SetInt("aumentarVel", 3);
      Pparachute.transform.position = new Vector2(0, -3.8f);
      Instantiate(Pparachute);
      enemiter1.transform.position = new Vector2(0, -4);
      Instantiate(enemiter1);
    }
    else
    {
      for (int i = -2; i < 3; i++)
      {
        saleDeY = Random.Range(3, 6);
        // A 3..5 speed is written on every lane pass, including skipped lanes, so the stored value
        // is whatever the last pass rolled.
        PlayerPrefs.SetInt("aumentarVel", saleDeY);
        if (saleDeYY != i && saleDeYY + 1 != i)
        {
          enemiter3.transform.position = new Vector2(i, -4);
          Instantiate(enemiter3);
        }
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Waves before 20 and after 35 are rows of four. If the open lane repeats the previous one, the
  /// row is enemiter3, otherwise enemiter1. Waves 20 to 35 are single obstacles.
  /// </summary>
  public virtual void Nivel84()
  {
    PlayerPrefs.SetInt("aumentarVel", 9);
    restarTiempo = 300;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 20 || cuantoPass > 35)
    {
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          if (saleDeY == saleDeYY)
            enemiterX = enemiter3;
          else
            enemiterX = enemiter1;
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
        }
      }
      // Phuman is tried only when the open lane moved; it is cloned on a fresh random lane unless
      // that lane is the open one.
      if (saleDeY != saleDeYY)
      {
        saleDeYY = Random.Range(-2, 3);
        if (saleDeYY != saleDeY)
        {
          Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
      saleDeYY = saleDeY;
    }
    else
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// 40 waves of four enemiter2 rows, then 10 single enemiter3 waves.
  /// </summary>
  public virtual void Nivel85()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    restarTiempo = 0;
    saleDeY = Random.Range(-2, 3);
    if (cuantoPass < 40)
    {
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          enemiter2.transform.position = new Vector2(i, -4);
          Instantiate(enemiter2);
        }
      }
      // The Pparachute goes to lane 0, or to -1 when 0 is the open lane, so it always lands on a
      // lane this row filled.
      if (cuantoPass == 39)
      {
        if (saleDeY == 0)
          saleDeY = -1;
        else
          saleDeY = 0;
        Pparachute.transform.position = new Vector2(saleDeY, -3.8f);
        Instantiate(Pparachute);
      }
    }
    else
    {
      enemiter3.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiter3);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Three phases: rows of four until wave 20, single obstacles until 40, then full rows with
  /// varied speeds and one extra per row until 60.
  /// </summary>
  public virtual void Nivel86()
  {
    PlayerPrefs.SetInt("aumentarVel", 8);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 20)
    {
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          if (saleDeY == saleDeYY)
            enemiterX = enemiter3;
          else
            enemiterX = enemiter1;
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
        }
      }
      saleDeYY = saleDeY;
    }
    else if (cuantoPass < 40)
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    else
    {
      for (int i = -2; i < 3; i++)
      {
        // BounCe holds the previous lane's speed. A repeat is moved by one: 4 becomes 5, 5 becomes
        // 6 and 3 becomes 2, so consecutive lanes never share a speed and speeds span 2..6.
        saleDeY = Random.Range(3, 6);
        if (saleDeY == BounCe)
        {
          if (saleDeY > 3)
            ++saleDeY;
          else
            --saleDeY;
        }
        BounCe = saleDeY;
        PlayerPrefs.SetInt("aumentarVel", saleDeY);
        // In an enemiter3 row, the first lane at speed 4 turns the rest of the row into enemiter1.
        if (numeroRandom == 9 && saleDeY == 4)
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
      // Rolls 7 and 8 clone suicide, 0..6 clone Phuman, and 9 clones neither.
      if (numeroRandom < 9)
      {
        saleDeY = Random.Range(-2, 3);
        if (numeroRandom > 6)
        {
          suicide.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
          Instantiate(suicide);
        }
        else
        {
          Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
    }
    cuantoPass++;
    if (cuantoPass == 60)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Same phases as Nivel84: rows before wave 20 and after 35, single obstacles in between.
  /// </summary>
  public virtual void Nivel87()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    // The enemiter3 rows are capped at two in a row, with BounCe as the streak count. Any
    // enemiter1 row resets it.
    if (cuantoPass < 20 || cuantoPass > 35)
    {
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          if (saleDeY == saleDeYY && BounCe < 2)
            enemiterX = enemiter3;
          else
            enemiterX = enemiter1;
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
        }
      }
      BounCe = enemiterX == enemiter3 ? BounCe + 1 : 0;
      if (saleDeY != saleDeYY)
      {
        saleDeYY = Random.Range(-2, 3);
        if (saleDeYY != saleDeY)
        {
          Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
      saleDeYY = saleDeY;
    }
    else
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Each wave: a nube at height -3..4 over the open lane, four enemiter1, and Phuman on a random
  /// lane unless that lane is the open one.
  /// </summary>
  public virtual void Nivel88()
  {
    PlayerPrefs.SetInt("aumentarVel", 10);
    restarTiempo = 350;
    saleDeY = Random.Range(-2, 3);
    saleDeYY = Random.Range(-3, 5);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiter1.transform.position = new Vector2(i, -4);
        Instantiate(enemiter1);
      }
    }
    saleDeYY = Random.Range(-2, 3);
    if (saleDeYY != saleDeY)
    {
      Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rows of four. Each obstacle is enemiter3 when the open lane repeats, otherwise enemiter1. The
  /// 650 gap value means 35 frames between waves, and the level runs 80 waves.
  /// </summary>
  public virtual void Nivel89()
  {
    PlayerPrefs.SetInt("aumentarVel", 6);
    restarTiempo = 650;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else
      enemiterX = enemiter2;
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        if (saleDeY == saleDeYY)
          enemiterX = enemiter3;
        else
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    saleDeYY = saleDeY;
    cuantoPass++;
    if (cuantoPass == 80)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Each wave is a full row of five at varied speeds, with gaps of 150 frames from the second
  /// refill on.
  /// </summary>
  public virtual void Nivel90()
  {
    restarTiempo = -500;
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
    {
      // Only rolls 0..6 set saleDeY to a lane; on the other rolls it still holds the 0..3 type
      // roll from NivelX when blanco is placed below.
      enemiterX = enemiter1;
      saleDeY = Random.Range(-2, 3);
      Phuman.transform.position = new Vector2(saleDeY - 0.3f, -3.8f);
      Instantiate(Phuman);
    }
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    saleDeYY = Random.Range(-2, 3);
    if (saleDeY != saleDeYY)
    {
      blanco.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
      Instantiate(blanco);
    }
    // Same speed rules as Nivel86: the previous lane's speed is kept in BounCe and a repeat is
    // moved by one.
    for (int i = -2; i < 3; i++)
    {
      saleDeY = Random.Range(3, 6);
      if (saleDeY == BounCe)
      {
        if (saleDeY > 3)
          ++saleDeY;
        else
          --saleDeY;
      }
      BounCe = saleDeY;
      PlayerPrefs.SetInt("aumentarVel", saleDeY);
      if (numeroRandom == 9 && saleDeY == 4)
        enemiterX = enemiter1;
      enemiterX.transform.position = new Vector2(i, -4);
      Instantiate(enemiterX);
    }
    saleDeYY = Random.Range(-3, 5);
    saleDeY = Random.Range(-2, 3);
    nube.transform.position = new Vector2(saleDeY, saleDeYY);
    Instantiate(nube);
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Four enemiter1, each with suicide beside it, leaving saleDeY open.
  /// </summary>
  public virtual void Nivel91()
  {
    PlayerPrefs.SetInt("aumentarVel", 7);
    restarTiempo = 0;
    saleDeY = Random.Range(-2, 3);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        enemiter1.transform.position = new Vector2(i, -4);
        Instantiate(enemiter1);
        suicide.transform.position = new Vector2(i - 0.3f, -3.8f);
        Instantiate(suicide);
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rows of four; the obstacle in last wave's open lane is enemiter3, so a lane that was open one
  /// wave gets enemiter3 the next.
  /// </summary>
  public virtual void Nivel92()
  {
    PlayerPrefs.SetInt("aumentarVel", 11);
    restarTiempo = 400;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        if (i == saleDeYY)
          enemiterX = enemiter3;
        else
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    saleDeYY = saleDeY;
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Full rows with a random Phuman prefab per lane and speeds 3..5, with repeats moved as in
  /// Nivel86. A lane whose final speed is 3 also gets suicide (rolls 7, 8) or Phuman (0..6).
  /// </summary>
  public virtual void Nivel93()
  {
    restarTiempo = -500;
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    for (int i = -2; i < 3; i++)
    {
      saleDeY = Random.Range(0, 4);
      switch (saleDeY)
      {
      case 0:
        Phuman = kratek;
        break;
      case 1:
        Phuman = loco;
        break;
      case 2:
        Phuman = blanco;
        break;
      case 3:
        Phuman = suicide;
        break;
      }
      saleDeY = Random.Range(3, 6);
      // saleDeYY holds the previous lane's speed here. Example: a roll of 3 after 3 becomes 2, so
      // that lane gets no extra.
      if (saleDeY == saleDeYY)
      {
        if (saleDeY > 3)
          ++saleDeY;
        else
          --saleDeY;
      }
      saleDeYY = saleDeY;
      PlayerPrefs.SetInt("aumentarVel", saleDeY);
      if (numeroRandom == 9 && saleDeY == 4)
        enemiterX = enemiter1;
      enemiterX.transform.position = new Vector2(i, -4);
      Instantiate(enemiterX);
      if (saleDeY == 3 && numeroRandom < 9)
      {
        if (numeroRandom > 6)
        {
          suicide.transform.position = new Vector2(i - 0.3f, -3.8f);
          Instantiate(suicide);
        }
        else
        {
          Phuman.transform.position = new Vector2(i - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Waves 0, 10, 20, 30 and 40 give a centre Pparachute over enemiter1; other waves give four
  /// enemiter3 at speed 13.
  /// </summary>
  public virtual void Nivel94()
  {
    PlayerPrefs.SetInt("aumentarVel", 13);
    restarTiempo = 0;
    saleDeY = Random.Range(-2, 3);
    if (cuantoPass == 0 || cuantoPass == 10 || cuantoPass == 20 || cuantoPass == 30 || cuantoPass == 40)
    {
      Pparachute.transform.position = new Vector2(0, -3.8f);
      Instantiate(Pparachute);
      enemiter1.transform.position = new Vector2(0, -4);
      Instantiate(enemiter1);
    }
    else
    {
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          enemiter3.transform.position = new Vector2(i, -4);
          Instantiate(enemiter3);
        }
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rows of four as in Nivel89. Phuman is placed at x 1.7 and -2.3, beside lanes 2 and -2, unless
  /// that lane is the open one or the open lane repeated. Example: open lane 2 places only the left
  /// one.
  /// </summary>
  public virtual void Nivel95()
  {
    PlayerPrefs.SetInt("aumentarVel", 4);
    restarTiempo = 450;
    saleDeY = Random.Range(-2, 3);
    if (saleDeY != 2 && saleDeY != saleDeYY)
    {
      Phuman.transform.position = new Vector2(1.7f, -3.8f);
      Instantiate(Phuman);
    }
    if (saleDeY != -2 && saleDeY != saleDeYY)
    {
      Phuman.transform.position = new Vector2(-2.3f, -3.8f);
      Instantiate(Phuman);
    }
    for (int i = -2; i < 3; i++)
    {
      if (i != saleDeY)
      {
        if (saleDeY == saleDeYY)
          enemiterX = enemiter3;
        else
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
    }
    saleDeYY = saleDeY;
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Three phases like Nivel86, with Phuman at y -2.8. The last phase sets the gap to -450,
  /// replacing the 450 set above.
  /// </summary>
  public virtual void Nivel96()
  {
    PlayerPrefs.SetInt("aumentarVel", 12);
    restarTiempo = 450;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 20)
    {
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          if (saleDeY == saleDeYY)
            enemiterX = enemiter3;
          else
            enemiterX = enemiter1;
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
        }
      }
      saleDeYY = Random.Range(-2, 3);
      if (saleDeYY != saleDeY)
      {
        Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -2.8f);
        Instantiate(Phuman);
      }
      saleDeYY = saleDeY;
    }
    else if (cuantoPass < 40)
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    else
    {
      for (int i = -2; i < 3; i++)
      {
        saleDeY = Random.Range(3, 6);
        if (saleDeY == BounCe)
        {
          if (saleDeY > 3)
            ++saleDeY;
          else
            --saleDeY;
        }
        BounCe = saleDeY;
        PlayerPrefs.SetInt("aumentarVel", saleDeY);
        if (numeroRandom == 9 && saleDeY == 4)
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
      }
      if (numeroRandom < 9)
      {
        saleDeY = Random.Range(-2, 3);
        if (numeroRandom > 6)
        {
          suicide.transform.position = new Vector2(saleDeY - 0.3f, -2.8f);
          Instantiate(suicide);
        }
        else
        {
          Phuman.transform.position = new Vector2(saleDeY - 0.3f, -2.8f);
          Instantiate(Phuman);
        }
      }
      restarTiempo = -450;
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Waves 0, 10 and 20 give a centre enemiter1 with a Pparachute. Other waves put enemiter3 only
  /// in lanes at least two away from saleDeYY, and enemiter1 with Phuman in saleDeYY itself.
  /// </summary>
  public virtual void Nivel97()
  {
    restarTiempo = 0;
    saleDeYY = Random.Range(-2, 3);
    if (cuantoPass == 0 || cuantoPass == 10 || cuantoPass == 20 || cuantoPass == 30 || cuantoPass == 40)
    {
      PlayerPrefs.SetInt("aumentarVel", 3);
      enemiter1.transform.position = new Vector2(0, -4);
      Instantiate(enemiter1);
      Pparachute.transform.position = new Vector2(0, -3.8f);
      Instantiate(Pparachute);
    }
    else
    {
      for (int i = -2; i < 3; i++)
      {
        // Example: saleDeYY 0 fills -2 and 2 and leaves -1 and 1 open; saleDeYY -2 fills 0, 1 and
        // 2.
        if (saleDeYY != i && saleDeYY != i + 1 && saleDeYY != i - 1)
        {
          saleDeY = Random.Range(3, 6);
          PlayerPrefs.SetInt("aumentarVel", saleDeY);
          enemiter3.transform.position = new Vector2(i, -4);
          Instantiate(enemiter3);
        }
      }
      Phuman.transform.position = new Vector2(saleDeYY - 0.3f, -3.8f);
      Instantiate(Phuman);
      enemiter1.transform.position = new Vector2(saleDeYY, -4);
      Instantiate(enemiter1);
    }
    cuantoPass++;
    if (cuantoPass == 30)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Rows of four before wave 20 and after 35. BounCe rerolls the Phuman prefab for each lane. Rows
  /// whose open lane moved get enemiter1 with Phuman on every obstacle; rows that repeat it get
  /// bare enemiter3.
  /// </summary>
  public virtual void Nivel98()
  {
    PlayerPrefs.SetInt("aumentarVel", 13);
    restarTiempo = 500;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 20 || cuantoPass > 35)
    {
      for (int i = -2; i < 3; i++)
      {
        BounCe = Random.Range(0, 4);
        switch (BounCe)
        {
        case 0:
          Phuman = kratek;
          break;
        case 1:
          Phuman = loco;
          break;
        case 2:
          Phuman = blanco;
          break;
        case 3:
          Phuman = suicide;
          break;
        }
        if (i != saleDeY)
        {
          if (saleDeY == saleDeYY)
            enemiterX = enemiter3;
          else
          {
            enemiterX = enemiter1;
            Phuman.transform.position = new Vector2(i - 0.3f, -3.8f);
            Instantiate(Phuman);
          }
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
        }
      }
      saleDeYY = saleDeY;
    }
    else
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Full rows with speeds 5..8, a repeat moved up by one (up to 9). Lanes at speed below 8 get
  /// blanco (rolls 7, 8) or Phuman (0..6). In an enemiter3 row, speed 6 or 8 turns the rest of the
  /// row into enemiter1.
  /// </summary>
  public virtual void Nivel99()
  {
    restarTiempo = -500;
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    for (int i = -2; i < 3; i++)
    {
      saleDeY = Random.Range(5, 9);
      if (saleDeY == BounCe)
      {
        if (saleDeY > 3)
          ++saleDeY;
        else
          --saleDeY;
      }
      BounCe = saleDeY;
      PlayerPrefs.SetInt("aumentarVel", saleDeY);
      if (numeroRandom == 9 && (saleDeY == 6 || saleDeY == 8))
        enemiterX = enemiter1;
      enemiterX.transform.position = new Vector2(i, -4);
      Instantiate(enemiterX);
      if (saleDeY < 8 && numeroRandom < 9)
      {
        if (numeroRandom > 6)
        {
          blanco.transform.position = new Vector2(i - 0.3f, -3.8f);
          Instantiate(blanco);
        }
        else
        {
          Phuman.transform.position = new Vector2(i - 0.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
    }
    cuantoPass++;
    if (cuantoPass == 50)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }

  /// <summary>
  /// Phases by wave: 0..19 and 51..60 are rows of four with Phuman beside the edge lanes; 20..39
  /// and 61..70 are single obstacles; 40..50 and 71..79 are full rows with speeds 4..7. The level
  /// runs 80 waves.
  /// </summary>
  public virtual void Nivel100()
  {
    PlayerPrefs.SetInt("aumentarVel", 13);
    restarTiempo = 500;
    saleDeY = Random.Range(-2, 3);
    numeroRandom = Random.Range(0, 10);
    if (numeroRandom < 7)
      enemiterX = enemiter1;
    else if (numeroRandom < 9)
      enemiterX = enemiter2;
    else
      enemiterX = enemiter3;
    if (cuantoPass < 20 || (cuantoPass > 50 && cuantoPass < 61))
    {
      // Rolls 7 and 8 use suicide on the right and blanco on the left; rolls 0..6 and 9 use Phuman
      // on both sides.
      if (saleDeY != 2 && saleDeY != saleDeYY)
      {
        if (numeroRandom > 6)
        {
          suicide.transform.position = new Vector2(1.7f, -3.8f);
          Instantiate(suicide);
        }
        else
        {
          Phuman.transform.position = new Vector2(1.7f, -3.8f);
          Instantiate(Phuman);
        }
      }
      if (saleDeY != -2 && saleDeY != saleDeYY)
      {
        if (numeroRandom > 6)
        {
          blanco.transform.position = new Vector2(-2.3f, -3.8f);
          Instantiate(blanco);
        }
        else
        {
          Phuman.transform.position = new Vector2(-2.3f, -3.8f);
          Instantiate(Phuman);
        }
      }
      for (int i = -2; i < 3; i++)
      {
        if (i != saleDeY)
        {
          if (saleDeY == saleDeYY)
            enemiterX = enemiter3;
          else
            enemiterX = enemiter1;
          enemiterX.transform.position = new Vector2(i, -4);
          Instantiate(enemiterX);
        }
      }
      saleDeYY = saleDeY;
    }
    else if (cuantoPass < 40 || (cuantoPass > 60 && cuantoPass < 71))
    {
      enemiterX.transform.position = new Vector2(saleDeY, -4);
      Instantiate(enemiterX);
    }
    else
    {
      for (int i = -2; i < 3; i++)
      {
        // A repeat of the previous speed is moved up by one, so speeds reach 8. Speeds above 5 add
        // kratek (rolls 7, 8) or Phuman (0..6), and speeds below 7 add a nube.
        saleDeY = Random.Range(4, 8);
        if (saleDeY == BounCe)
        {
          if (saleDeY > 3)
            ++saleDeY;
          else
            --saleDeY;
        }
        BounCe = saleDeY;
        PlayerPrefs.SetInt("aumentarVel", saleDeY);
        if (numeroRandom == 9 && saleDeY == 4)
          enemiterX = enemiter1;
        enemiterX.transform.position = new Vector2(i, -4);
        Instantiate(enemiterX);
        if (saleDeY > 5 && numeroRandom < 9)
        {
          if (numeroRandom > 6)
          {
            kratek.transform.position = new Vector2(i - 0.3f, -3.8f);
            Instantiate(kratek);
          }
          else
          {
            Phuman.transform.position = new Vector2(i - 0.3f, -3.8f);
            Instantiate(Phuman);
          }
        }
        if (saleDeY < 7)
        {
          // saleDeY becomes the nube's height (-3..4) here, but the next lane's repeat check uses
          // BounCe, so the speed sequence is unaffected.
          saleDeY = Random.Range(-3, 5);
          nube.transform.position = new Vector2(i, saleDeY);
          Instantiate(nube);
        }
      }
      // Full-row waves reset the gap to 0, overriding the 500 set at the top.
      restarTiempo = 0;
    }
    cuantoPass++;
    if (cuantoPass == 80)
    {
      pass.SetActive(true);
      passActive = false;
    }
  }
}
