/*
 * Every frame, Update tests a long run of static boolean flags on ScriptCargarJuego, one per area
 * transition or story event, and inside each true one tests the three jugandoPartidaSlot flags.
 * For each set slot it writes a fixed X and Y, a Z of -0.1 and a scene string into PlayerPrefs
 * keys ending in S1, S2 or S3, then calls StartCoroutine(Esperar(2)). Every test is a separate if
 * with no else, so when two flags are true together the block lower in the method writes last and
 * its values stay. The flags are only read here, so the writes repeat on each frame they remain
 * true.
 */
using UnityEngine;

public partial class LoadingScript : MonoBehaviour {
	
		// Update is called once per frame
public virtual void Update () {

        //ESCENAS SOLO PARA YUSUKE
                if (ScriptCargarJuego.entrandoCasaYusuke == true)
                {
                 // The slot checks are three separate ifs, not else-if. Each branch writes only
                 // keys with its own suffix. If more than one jugandoPartidaSlot flag were true,
                 // each of those slots would get the same arrival data in the same frame. If none
                 // is true, the whole block does nothing, and Esperar is not started either.
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                // Slot 1 position keys are PosicionX-S1, PosicionY-S1 and PosicionZ-S1. For
                // entering this house the pair is X -3.7, Y -3.5. PlayerPrefs.SetFloat replaces
                // any value already stored under the key, so the slot's previous position is gone
                // once this line runs.
                PlayerPrefs.SetFloat("PosicionX-S1", -3.7f);
                PlayerPrefs.SetFloat("PosicionY-S1", -3.5f);
                // 0.0f - (0.1f) is a constant expression equal to -0.1f. Every position block in
                // this method writes exactly this Z, so only X, Y and the scene string tell one
                // transition from another. Changing the depth would mean editing every one of
                // these lines.
                PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                // SavedSlot1 keeps the destination as text. "Casa de Yusuke" is written with
                // spaces, unlike the hyphenated names later in the method. It is stored exactly as
                // typed, so any comparison against this key needs the identical spelling and
                // capitalisation.
                PlayerPrefs.SetString("SavedSlot1", "Casa de Yusuke");
                
                // This call comes only after all four values for the slot are written. Unity runs
                // a new coroutine up to its first yield inside StartCoroutine itself, so even that
                // first part of Esperar already sees the new position and scene. Because Update
                // runs every frame, another Esperar(2) starts on each frame in which this flag and
                // the slot flag stay true.
                StartCoroutine(Esperar(2));
                 }
                 
                 // The slot 2 branch writes the same four values under the -S2 keys and
                 // SavedSlot2. The numbers are copied by hand into each branch. A change made to
                 // the slot 1 branch alone would leave slot 2 and slot 3 players arriving at the
                 // old spot.
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S2", -3.7f);
                PlayerPrefs.SetFloat("PosicionY-S2", -3.5f);
                PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot2", "Casa de Yusuke");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 // The slot 3 branch writes the -S3 keys and SavedSlot3. It uses the same X -3.7,
                 // Y -3.5, Z -0.1 and scene string as the two branches above.
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S3", -3.7f);
                PlayerPrefs.SetFloat("PosicionY-S3", -3.5f);
                PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot3", "Casa de Yusuke");
                
                StartCoroutine(Esperar(2));
                 }
                }
                
                
                // entrandoCasaYusukeC2 reuses the arrival point of the block above (X -3.7, Y
                // -3.5). It differs only in the stored scene, "CasaYusuke-Capitulo2". If both
                // flags were true in one frame, this block runs second, so the chapter-two string
                // is the one left in SavedSlot.
                if (ScriptCargarJuego.entrandoCasaYusukeC2 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S1", -3.7f);
                PlayerPrefs.SetFloat("PosicionY-S1", -3.5f);
                PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                // This replaces whatever SavedSlot1 held, including "Casa de Yusuke" if the
                // previous block also fired in this frame. PlayerPrefs keeps only one string per
                // key.
                PlayerPrefs.SetString("SavedSlot1", "CasaYusuke-Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S2", -3.7f);
                PlayerPrefs.SetFloat("PosicionY-S2", -3.5f);
                PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot2", "CasaYusuke-Capitulo2");
                
                // Each slot branch starts its own Esperar(2). The number of coroutines this block
                // starts per frame therefore equals the number of true slot flags: zero, one, two
                // or three.
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S3", -3.7f);
                PlayerPrefs.SetFloat("PosicionY-S3", -3.5f);
                PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot3", "CasaYusuke-Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                }
                
                
                
                // saliendoCasaYusuke puts the player outside, in the scene "AldeaAmil" at X -3.6,
                // Y 1.0. This chapter-one village string has no suffix. The next block and the
                // later village blocks store "AldeaAmil-Capitulo2" instead.
                if (ScriptCargarJuego.saliendoCasaYusuke == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S1", -3.6f);
                PlayerPrefs.SetFloat("PosicionY-S1", 1.0f);
                PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                // No other block in this method stores plain "AldeaAmil". Every other village
                // arrival uses the chapter-two string, so this is the only way this method leads
                // into that scene.
                PlayerPrefs.SetString("SavedSlot1", "AldeaAmil");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S2", -3.6f);
                PlayerPrefs.SetFloat("PosicionY-S2", 1.0f);
                PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot2", "AldeaAmil");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S3", -3.6f);
                PlayerPrefs.SetFloat("PosicionY-S3", 1.0f);
                PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot3", "AldeaAmil");
                
                StartCoroutine(Esperar(2));
                 
                }
                }
                
                
                 // Two flags share this block: saliendoCasaYusukeC2 and
                 // final_conversacion_alcalde. Either one sends the active slot to
                 // "AldeaAmil-Capitulo2" at the same X -3.6, Y 1.0 used by the chapter-one exit
                 // above. final_conversacion_alcalde is tested again near the end of the method,
                 // where it also sets EstadoYusuke to 4. When it is true, both blocks run in the
                 // same frame and Esperar(2) is started twice for the slot.
                 if (ScriptCargarJuego.saliendoCasaYusukeC2 == true || ScriptCargarJuego.final_conversacion_alcalde == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S1", -3.6f);
                PlayerPrefs.SetFloat("PosicionY-S1", 1.0f);
                PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                // This is the first of many blocks that store "AldeaAmil-Capitulo2". Each uses its
                // own X and Y, for example -23.5, -5.5 after the church and -2.7, 15.2 after the
                // smithy. The coordinates, not the scene string, tell these village doors apart.
                PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S2", -3.6f);
                PlayerPrefs.SetFloat("PosicionY-S2", 1.0f);
                PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S3", -3.6f);
                PlayerPrefs.SetFloat("PosicionY-S3", 1.0f);
                PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                StartCoroutine(Esperar(2));
                 
                }
                }
                
                
                
                // saliendoIglesiac2 ends in a lower-case c, unlike the other C2 flags, so it must
                // be typed that way when referenced. It puts the player at X -23.5, Y -5.5 in the
                // chapter-two village.
                if (ScriptCargarJuego.saliendoIglesiac2 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", -23.5f);
                    PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    // This church-exit point shares the village scene string with the other exits.
                    // Each building door therefore has one stored X and Y pair under the same
                    // SavedSlot value.
                    PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", -23.5f);
                    PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", -23.5f);
                    PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                }
									
									
					// entrarIglesiaC2 is the opposite move: the active slot gets X -4.0, Y -3.7
					// inside "Iglesia-Capitulo2". The exit coordinates above belong to the village
					// scene, so entering and leaving use unrelated number pairs.
					if (ScriptCargarJuego.entrarIglesiaC2 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", -4.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", -3.7f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    // This is the only block in the method that writes the church scene string
                    // "Iglesia-Capitulo2".
                    PlayerPrefs.SetString("SavedSlot1", "Iglesia-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", -4.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", -3.7f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Iglesia-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", -4.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", -3.7f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Iglesia-Capitulo2");

                    StartCoroutine(Esperar(2));
                }
                }


					// saliendoHerreriaC2 returns to "AldeaAmil-Capitulo2" at X -2.7, Y 15.2. Y
					// 15.2 is the largest village Y stored in this method; only salirGanaderiaAmil
					// uses the same value.
					if (ScriptCargarJuego.saliendoHerreriaC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    PlayerPrefs.SetFloat("PosicionX-S1", -2.7f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 15.2f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", -2.7f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 15.2f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", -2.7f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 15.2f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


                // entrarHerreriaC2 stores the scene "HerreriaDorian" with X 0.0 and Y -3.9. The
                // string has no chapter suffix even though the flag name does, so it has to be
                // copied exactly rather than built from the flag name.
                if (ScriptCargarJuego.entrarHerreriaC2 == true)
                {
                     if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -3.9f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "HerreriaDorian");
                        
                        StartCoroutine(Esperar(2));
                     }
                     
                     if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                     {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -3.9f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "HerreriaDorian");
                        
                        StartCoroutine(Esperar(2));
                     }
                     
                     if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                     {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -3.9f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "HerreriaDorian");
                        
                        StartCoroutine(Esperar(2));
                        }
                }

                
                
                // Five flags lead to the same result: the active slot lands at X 80.3, Y 58.8 in
                // "MontanaSilenciosa-Cap2". The || chain stops at the first true flag, but the
                // outcome is the same whichever one it is. saliendoCasaErmitanoHistoria1 and
                // saliendoCasaErmitanoHistoria2 are also tested in story blocks further down that
                // only call Esperar(2). With either of them set, a second coroutine starts for the
                // same slot in the same frame.
                if (ScriptCargarJuego.saliendoCasaErmitanoHistoria1 == true  || ScriptCargarJuego.saliendoCasaErmitanoC2 == true || ScriptCargarJuego.saliendoCasaErmitanoHistoria2 == true || ScriptCargarJuego.saliendoCasaErmitanoHistoria3 == true || ScriptCargarJuego.saliendoCasaErmitanoHistoria9 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 80.3f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 58.8f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    // The scene string ends in "-Cap2", a shorter suffix than the "-Capitulo2"
                    // used for the village and path scenes. It is stored as written, so edits must
                    // keep that exact form.
                    PlayerPrefs.SetString("SavedSlot1", "MontanaSilenciosa-Cap2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 80.3f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 58.8f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "MontanaSilenciosa-Cap2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 80.3f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 58.8f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "MontanaSilenciosa-Cap2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


                // entrandoCasaErmitanoC4, C2 and C3 (this block and the next two) all put the
                // player at X 4.9, Y -4.0. They differ only in the stored scene: "CasaHermitaño -
                // Capitulo4", "- Capitulo2" and "- Capitulo3". These strings contain spaces around
                // the hyphen and the letter ñ, and any code comparing against them needs the same
                // characters.
                if (ScriptCargarJuego.entrandoCasaErmitanoC4 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 4.9f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        // Later blocks run after this one. A frame with both
                        // entrandoCasaErmitanoC4 and entrandoCasaErmitanoC3 set would therefore
                        // leave SavedSlot1 at the Capitulo3 string, not this one.
                        PlayerPrefs.SetString("SavedSlot1", "CasaHermitaño - Capitulo4");
                        
                        StartCoroutine(Esperar(2));
                    }
                    
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 4.9f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaHermitaño - Capitulo4");
                        
                        StartCoroutine(Esperar(2));
                    }
                    
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 4.9f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaHermitaño - Capitulo4");
                        
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				// The coordinates are the same as in the C4 block above; only the chapter number
				// inside the stored string changes. This block sits between C4 and C3, so C2
				// overrides C4 and is overridden by C3.
				if (ScriptCargarJuego.entrandoCasaErmitanoC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S1", 4.9f);
                PlayerPrefs.SetFloat("PosicionY-S1", -4.0f);
                PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot1", "CasaHermitaño - Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S2", 4.9f);
                PlayerPrefs.SetFloat("PosicionY-S2", -4.0f);
                PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot2", "CasaHermitaño - Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                PlayerPrefs.SetFloat("PosicionX-S3", 4.9f);
                PlayerPrefs.SetFloat("PosicionY-S3", -4.0f);
                PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                PlayerPrefs.SetString("SavedSlot3", "CasaHermitaño - Capitulo2");
                
                StartCoroutine(Esperar(2));
                 }
                }
				
				
				// This is the last of the three hermit-house arrivals. Because all three share X
				// 4.9, Y -4.0, moving the doorway in that scene means editing nine X lines and
				// nine Y lines: three blocks times three slots.
				if (ScriptCargarJuego.entrandoCasaErmitanoC3 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 4.9f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaHermitaño - Capitulo3");
                        
                        StartCoroutine(Esperar(2));
                    }
                    
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 4.9f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaHermitaño - Capitulo3");
                        
                        StartCoroutine(Esperar(2));
                    }
                    
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 4.9f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaHermitaño - Capitulo3");
                        
                        StartCoroutine(Esperar(2));
                    }
                }


                // saliendoAldeaC2 moves the active slot to the path scene
                // "CaminoNiveles-Capitulo2" at X 39.0, Y 1.0. The return trip, entrandoAldeaC2
                // below, lands at X 33.5, Y 1.0 in the village. Both ends of this link use Y 1.0,
                // with X 5.5 apart in their separate scenes.
                if (ScriptCargarJuego.saliendoAldeaC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 39.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 1.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 39.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 1.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 39.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 1.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                }


			    // entrandoAldeaC2 is the reverse of saliendoAldeaC2: it stores the village scene
			    // "AldeaAmil-Capitulo2" at X 33.5, Y 1.0. That is the largest X among the village
			    // arrivals in this method.
			    if (ScriptCargarJuego.entrandoAldeaC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 33.5f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 1.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 33.5f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 1.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 33.5f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 1.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


				// entrarMontanaSilenciosaC2 lands at X 76.0, Y 22.5 in "MontanaSilenciosa-Cap2".
				// This differs from the 80.3, 58.8 stored after leaving the hermit's house, so the
				// mountain scene has two recorded arrival points.
				if (ScriptCargarJuego.entrarMontanaSilenciosaC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 76.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 22.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "MontanaSilenciosa-Cap2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 76.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 22.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "MontanaSilenciosa-Cap2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 76.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 22.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "MontanaSilenciosa-Cap2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


				// salirMontanaSilenciosaC2 returns to "CaminoNiveles-Capitulo2" at X 76.0, Y 19.0.
				// The X matches the mountain entry above and the Y is 3.5 lower (22.5 - 19.0), but
				// the two pairs are stored for different scenes.
				if (ScriptCargarJuego.salirMontanaSilenciosaC2 == true)
                {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 76.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 19.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 76.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 19.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 76.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 19.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


				// entrarBosqueAntiguoC2 writes X 46.0, Y 5.5 in "BosqueAntiguo-C2". This forest
				// string uses "-C2", a third suffix style next to "-Capitulo2" and "-Cap2", and
				// each block's string is kept exactly as written.
				if (ScriptCargarJuego.entrarBosqueAntiguoC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 46.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 5.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "BosqueAntiguo-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 46.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 5.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "BosqueAntiguo-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 46.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 5.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "BosqueAntiguo-C2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


				// salirBosqueAntiguoC2 returns to the path scene at X -5.0, Y -65.0. It is one of
				// several path arrivals with large negative Y: the desert exit uses 22.0, -73.0
				// and the port city exit 0.5, -109.5.
				if (ScriptCargarJuego.salirBosqueAntiguoC2 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", -5.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", -65.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", -5.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", -65.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", -5.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", -65.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");
                    
                    StartCoroutine(Esperar(2));
                }
                }


				// entrandoCastilloArslanC2 writes X 0.0, Y 0.0 with Z -0.1 into
				// "CastilloArslan-C2". The same zero X and Y pair appears in the cave, volcano,
				// boss, port city and cursed island blocks, so the saved point there is the scene
				// origin shifted only in Z.
				if (ScriptCargarJuego.entrandoCastilloArslanC2 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "CastilloArslan-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "CastilloArslan-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "CastilloArslan-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                }
				
				
				// entrarCuevaOlvidoC5 stores "CuevaOlvido-C5" at 0.0, 0.0. A different flag,
				// entrarCuevaOlvidoC4, appears near the end of the method. It writes nothing and
				// starts Esperar(2) without any slot check.
				if (ScriptCargarJuego.entrarCuevaOlvidoC5 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "CuevaOlvido-C5");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "CuevaOlvido-C5");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "CuevaOlvido-C5");
                    
                    StartCoroutine(Esperar(2));
                }
                }
				
				
				// entrarVolcanIgneo stores the scene string "VolcanIgneoC8", with no hyphen before
				// C8, at 0.0, 0.0. The way back, salirVolcanIgneo, leads to "CanteraReino" rather
				// than to a path scene. The separate entrarVolcanIgneoC7 flag near the end writes
				// nothing.
				if (ScriptCargarJuego.entrarVolcanIgneo == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "VolcanIgneoC8");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "VolcanIgneoC8");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "VolcanIgneoC8");
                    
                    StartCoroutine(Esperar(2));
                }
                }				
				
				
				// saliendoCastilloArslanC2 and the story flag historiaCapitulo3 both send the slot
				// to "BosqueAntiguo-C2" at X -40.6, Y -6.5. This is the first historiaCapitulo
				// flag in the method that also writes a position; most later historiaCapitulo
				// flags only start the coroutine.
				if (ScriptCargarJuego.saliendoCastilloArslanC2 == true || ScriptCargarJuego.historiaCapitulo3 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", -40.6f);
                    PlayerPrefs.SetFloat("PosicionY-S1", -6.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "BosqueAntiguo-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", -40.6f);
                    PlayerPrefs.SetFloat("PosicionY-S2", -6.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "BosqueAntiguo-C2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", -40.6f);
                    PlayerPrefs.SetFloat("PosicionY-S3", -6.5f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "BosqueAntiguo-C2");
                    
                    StartCoroutine(Esperar(2));
                }
                }
				
				
				// The boss blocks for 1 to 6 (this one and the five below) share one layout: X
				// 0.0, Y 0.0, Z -0.1 and a scene string of "Boss" followed by the number. Only
				// that number changes, in the flag name and in the string, from block to block.
				if (ScriptCargarJuego.entrandoBoss1 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    // The scene string here is "Boss1". The matching terminandoBoss1 flag near the
                    // end of the method stores no scene and only calls Esperar(2), so after that
                    // load the slot still reads "Boss1" unless another block wrote over it.
                    PlayerPrefs.SetString("SavedSlot1", "Boss1");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Boss1");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Boss1");
                    
                    StartCoroutine(Esperar(2));
                }
			              }
			
			
			// This is the same as the Boss1 block with "Boss2". If entrandoBoss1 and entrandoBoss2
			// were both true, this block runs later and SavedSlot would keep "Boss2".
			if (ScriptCargarJuego.entrandoBoss2 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "Boss2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Boss2");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Boss2");
                    
                    StartCoroutine(Esperar(2));
                 }
			     }
				 
				 
				 // entrandoBoss3 stores "Boss3" at the shared 0.0, 0.0 point. The slot flags
				 // inside are tested in the same order as everywhere else: 1, 2, 3.
				 if (ScriptCargarJuego.entrandoBoss3 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "Boss3");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Boss3");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Boss3");
                    
                    StartCoroutine(Esperar(2));
                 }
			     }
				 
				 
				 // entrandoBoss4 stores "Boss4". A story flag named entrandoCaminoBoss4 further
				 // down is a different flag and only starts Esperar(2).
				 if (ScriptCargarJuego.entrandoBoss4 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "Boss4");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Boss4");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Boss4");
                    
                    StartCoroutine(Esperar(2));
                 }
			     }
				 
				 
				 // entrandoBoss5 stores "Boss5". It is separate from entrandoBoss5Historia further
				 // down; that Historia variant only starts Esperar(2) and leaves SavedSlot
				 // untouched.
				 if (ScriptCargarJuego.entrandoBoss5 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "Boss5");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Boss5");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Boss5");
                    
                    StartCoroutine(Esperar(2));
                 }
			     }
				 
				 
				 // entrandoBoss6 stores "Boss6", the last boss arrival. The matching
				 // terminandoBoss6 block near the end of the method only starts the coroutine.
				 if (ScriptCargarJuego.entrandoBoss6 == true)
                {
                 if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot1", "Boss6");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot2", "Boss6");
                    
                    StartCoroutine(Esperar(2));
                 }
                 
                 if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                 {
                    PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                    PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                    PlayerPrefs.SetString("SavedSlot3", "Boss6");

                    StartCoroutine(Esperar(2));
                }
                }

                
                // entrandoDesierto writes X -2.0, Y -21.0 in "DesiertoDesesperanzador". The desert
                // has a second arrival point, stored by the saliendoCueva block below.
                if (ScriptCargarJuego.entrandoDesierto == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -21.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "DesiertoDesesperanzador");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -21.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "DesiertoDesesperanzador");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
				 {
                        PlayerPrefs.SetFloat("PosicionX-S3", -2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -21.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "DesiertoDesesperanzador");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoDesierto returns to the path at X 22.0, Y -73.0. This is the path's
                // second-lowest stored Y; only the port city exit at -109.5 is lower.
                if (ScriptCargarJuego.saliendoDesierto == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 22.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -73.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 22.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -73.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
 					{
                        PlayerPrefs.SetFloat("PosicionX-S3", 22.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -73.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");

                        StartCoroutine(Esperar(2));
                    }
                }

                
                // saliendoCueva or historiaCapitulo4 lands in the desert at X 143.5, Y 73.5, far
                // from the desert entry at -2.0, -21.0. The two desert arrivals differ by 145.5 in
                // X and 94.5 in Y.
                if (ScriptCargarJuego.saliendoCueva == true || ScriptCargarJuego.historiaCapitulo4 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 143.5f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 73.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "DesiertoDesesperanzador");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 143.5f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 73.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "DesiertoDesesperanzador");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 143.5f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 73.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "DesiertoDesesperanzador");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // entrandoCasaLenador writes the scene string "CasaLeñador", which contains ñ
                // while the flag name does not. The arrival point is X -3.8, Y -4.0.
                if (ScriptCargarJuego.entrandoCasaLenador == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -3.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        // The ñ is stored in the PlayerPrefs string as written, so the stored text
                        // and any text compared against it must use the same character.
                        PlayerPrefs.SetString("SavedSlot1", "CasaLeñador");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -3.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaLeñador");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -3.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -4.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaLeñador");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCasaLenador returns to the chapter-two village at X -13.9, Y 12.8.
                if (ScriptCargarJuego.saliendoCasaLenador == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -13.9f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 12.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -13.9f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 12.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -13.9f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 12.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // entrandoCantera puts the slot in "CanteraReino" at X 7.5, Y 1.5. CanteraReino is
                // the hub for the quarry houses below: each saliendoCasaCantera block, and
                // salirVolcanIgneo, returns to it at its own point.
                if (ScriptCargarJuego.entrandoCantera == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 7.5f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 1.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 7.5f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 1.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 7.5f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 1.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CanteraReino");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCantera leads to the path scene at X -40.0, Y 41.5, the largest Y stored
                // for the path in this method.
                if (ScriptCargarJuego.saliendoCantera == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -40.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 41.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -40.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 41.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -40.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 41.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // The quarry house blocks are not in numeric order: entering 01, leaving 02,
                // entering 02, leaving 01, then 03 and 04 in pairs. Order matters only when two
                // flags are true together, because the later block's writes replace the earlier
                // ones. entrandoCasaCantera01 uses X -1.0, Y -3.0 in "CasaCantera01".
                if (ScriptCargarJuego.entrandoCasaCantera01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -1.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -3.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCantera01");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -1.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -3.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCantera01");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -1.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -3.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCantera01");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCasaCantera02 returns to the quarry at X -32.3, Y -18.2.
                if (ScriptCargarJuego.saliendoCasaCantera02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -32.3f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -18.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -32.3f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -18.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -32.3f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -18.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CanteraReino");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // entrandoCasaCantera02 writes X -0.8, Y -3.5 in "CasaCantera02", the same X as
                // houses 03 and 04 but a Y 0.3 higher than their -3.8.
                if (ScriptCargarJuego.entrandoCasaCantera02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -3.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCantera02");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -3.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCantera02");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -3.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCantera02");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCasaCantera01 returns to the quarry at X -50.6, Y -17.5. That is the
                // smallest X of the four quarry-house exits; the others are -46.6, -32.3 and
                // -29.9.
                if (ScriptCargarJuego.saliendoCasaCantera01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -50.6f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -17.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -50.6f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -17.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -50.6f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -17.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CanteraReino");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // entrandoCasaCantera03 and entrandoCasaCantera04 both use X -0.8, Y -3.8. House
                // 02 uses Y -3.5, and house 01 uses X -1.0, Y -3.0.
                if (ScriptCargarJuego.entrandoCasaCantera03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -3.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCantera03");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -3.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCantera03");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -3.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCantera03");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCasaCantera03 returns to the quarry at X -46.6, Y -27.8.
                if (ScriptCargarJuego.saliendoCasaCantera03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -46.6f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -27.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -46.6f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -27.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -46.6f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -27.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CanteraReino");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // entrandoCasaCantera04 writes "CasaCantera04" with the same point as house 03.
                // Only the scene string separates the two.
                if (ScriptCargarJuego.entrandoCasaCantera04 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -3.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCantera04");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -3.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCantera04");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -3.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCantera04");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCasaCantera04 returns to the quarry at X -29.9, Y -31.0, the lowest Y of
                // the four house exits.
                if (ScriptCargarJuego.saliendoCasaCantera04 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -29.9f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -31.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -29.9f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -31.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -29.9f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -31.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CanteraReino");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // salirVolcanIgneo returns to "CanteraReino" at X -37.8, Y 6.5, not to a path
                // scene. It is the only quarry arrival with a positive Y besides the main quarry
                // entry at 1.5.
                if (ScriptCargarJuego.salirVolcanIgneo == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -37.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -37.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CanteraReino");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -37.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CanteraReino");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // historiaCapitulo6 is a story flag that still places the player, at X -49.0, Y
                // 32.0 in the path scene. By contrast, historiaCapitulo1, 5 and 7 to 12 further
                // down call only Esperar(2).
                if (ScriptCargarJuego.historiaCapitulo6 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -49.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -49.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -49.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // entrandoCiudadPortuaria writes X 0.0, Y 0.0 in "CiudadPortuaria". The port city
                // is the destination of many exit blocks below (port doors, houses, library, inn,
                // shop, pier), each with its own X and Y.
                if (ScriptCargarJuego.entrandoCiudadPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoCiudadPortuaria writes the path scene at X 0.5, Y -109.5, the lowest Y
                // stored for the path scene in this method.
                if (ScriptCargarJuego.saliendoCiudadPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -109.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -109.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -109.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // Three port doors lead into "Puerto". entrandoPuertoPuerta01, 02 and 03 all use Y
                // -5.5 and differ in X: -6.0, 0.4 and 7.6. The matching exits put the player back
                // in the city at Y -32.0 with X -3.5, -0.35 and 2.85.
                if (ScriptCargarJuego.entrandoPuertoPuerta01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "Puerto");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				  // Door 02 uses X 0.4, which is 6.4 to the right of door 01 and 7.2 to the left
				  // of door 03, at the shared Y -5.5.
				  if (ScriptCargarJuego.entrandoPuertoPuerta02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.4f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.4f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.4f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				// Door 03 uses X 7.6, the largest of the three port door arrivals.
				if (ScriptCargarJuego.entrandoPuertoPuerta03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 7.6f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 7.6f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "Puerto");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 7.6f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "Puerto");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				
				// The exit through port door 01 puts the player in the city at X -3.5, Y -32.0.
				if (ScriptCargarJuego.saliendoPuertoPuerta01  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -3.5f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -3.5f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -3.5f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				 // The exit through door 02 uses X -0.35, which is 3.15 to the right of the door
				 // 01 exit at the same Y -32.0.
				 if (ScriptCargarJuego.saliendoPuertoPuerta02  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.35f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.35f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.35f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				// The exit through door 03 uses X 2.85, which is 3.2 to the right of the door 02
				// exit. The three city exits span only 6.35 in X, while the matching door arrivals
				// inside "Puerto" span 13.6.
				if ( ScriptCargarJuego.saliendoPuertoPuerta03  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 2.85f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 2.85f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 2.85f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -32.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // entrandoCasaPortuaria01 stores "CasaCiudadPortuaria01" at X 0.5, Y -5.5.
                // entrandoTiendaPortuaria uses the same pair for "TiendaCiudadPortuaria".
                if (ScriptCargarJuego.entrandoCasaPortuaria01  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCiudadPortuaria01");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCiudadPortuaria01");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCiudadPortuaria01");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				// entrandoCasaPortuaria02 writes X -0.3, Y -5.7 in "CasaCiudadPortuaria02".
				if (ScriptCargarJuego.entrandoCasaPortuaria02  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.3f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCiudadPortuaria02");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.3f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCiudadPortuaria02");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.3f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCiudadPortuaria02");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				// entrandoCasaPortuaria03 writes X -1.2, Y -5.5 in "CasaCiudadPortuaria03". The
				// three port houses share a similar low Y but differ slightly in X.
				if (ScriptCargarJuego.entrandoCasaPortuaria03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -1.2f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CasaCiudadPortuaria03");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -1.2f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CasaCiudadPortuaria03");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -1.2f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CasaCiudadPortuaria03");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				// saliendoCasaPortuaria01 returns to the city at X -8.35, Y -6.5.
				if (ScriptCargarJuego.saliendoCasaPortuaria01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -8.35f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -8.35f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -8.35f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				// saliendoCasaPortuaria02 returns to the city at X 6.8, Y -6.5, the same Y as
				// house 01's exit and 15.15 to its right.
				if (ScriptCargarJuego.saliendoCasaPortuaria02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 6.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 6.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 6.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -6.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                
                // saliendoCasaPortuaria03 returns to the city at X 26.0, Y -17.5, away from the
                // other two house exits.
                if (ScriptCargarJuego.saliendoCasaPortuaria03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 26.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -17.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 26.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -17.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 26.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -17.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				
				// entrandoLibreriaPortuaria writes X -1.1, Y -11.7 in "LibreriaCiudadPortuaria".
				// This Y is lower than the -5.5 to -5.9 used by most interiors.
				if (ScriptCargarJuego.entrandoLibreriaPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -1.1f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -11.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "LibreriaCiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -1.1f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -11.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "LibreriaCiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -1.1f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -11.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "LibreriaCiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				// saliendoLibreriaPortuaria returns to the city at X -2.8, Y -20.0.
				if (ScriptCargarJuego.saliendoLibreriaPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -2.8f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -2.8f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -2.8f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				// entrandoInn writes X -0.3, Y -5.9 in the scene "Inn". A separate pair,
				// entrarInnAmil and salirInnAmil, handles "InnAmil" in the village.
				if (ScriptCargarJuego.entrandoInn == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.3f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.9f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "Inn");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.3f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.9f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "Inn");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.3f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.9f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "Inn");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				// saliendoInn returns to the city at X -25.9, Y -20.7, the smallest X among the
				// port city arrivals here.
				if (ScriptCargarJuego.saliendoInn == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -25.9f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -20.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -25.9f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -20.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -25.9f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -20.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				// entrandoTiendaPortuaria writes X 0.5, Y -5.5 in "TiendaCiudadPortuaria", the
				// same point as port house 01.
				if (ScriptCargarJuego.entrandoTiendaPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "TiendaCiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "TiendaCiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.5f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "TiendaCiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				// saliendoTiendaPortuaria returns to the city at X 30.7, Y -28.0, the largest X
				// among the port city arrivals here.
				if (ScriptCargarJuego.saliendoTiendaPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 30.7f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -28.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 30.7f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -28.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 30.7f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -28.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				// entrarMarSurdesdeCP writes X 2.0, Y -7.5 in "MarSur". The other way into MarSur,
				// saliendoIslaMaldita, lands at Y -166.0, so the sea scene has two stored points
				// 158.5 apart in Y.
				if (ScriptCargarJuego.entrarMarSurdesdeCP == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -7.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "MarSur");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -7.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "MarSur");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -7.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "MarSur");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				
				// muelleCiudadPortuaria returns to the city at X 2.1, Y -33.0. That is 1.0 below
				// the port door exits at Y -32.0 and 0.75 right of the door 03 exit.
				if (ScriptCargarJuego.muelleCiudadPortuaria == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 2.1f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -33.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 2.1f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -33.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CiudadPortuaria");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 2.1f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -33.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CiudadPortuaria");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // muelleIslaMaldita writes "IslaMaldita" at 0.0, 0.0, the shared zero point also
                // used by the castle, cave, volcano and boss arrivals.
                if (ScriptCargarJuego.muelleIslaMaldita == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "IslaMaldita");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "IslaMaldita");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "IslaMaldita");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // saliendoIslaMaldita returns to "MarSur" at X -0.4, Y -166.0, the most negative Y
                // written anywhere in this method.
                if (ScriptCargarJuego.saliendoIslaMaldita == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.4f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -166.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "MarSur");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.4f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -166.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "MarSur");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.4f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -166.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "MarSur");
                
                        StartCoroutine(Esperar(2));
                    }
                }
				
				
				// entrandoAldeaCapital writes X -2.0, Y -0.8 in "AldeaCapital". This town is the
				// destination of many blocks below: port, barracks, school, shop, eight houses and
				// the wind mountain, each with its own X and Y.
				if (ScriptCargarJuego.entrandoAldeaCapital == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -0.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -0.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -2.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -0.8f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // saliendoAldeaCapital writes the path scene at X 22.0, Y 38.5.
                if (ScriptCargarJuego.saliendoAldeaCapital == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 22.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 38.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 22.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 38.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CaminoNiveles-Capitulo2");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 22.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 38.5f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CaminoNiveles-Capitulo2");

                        StartCoroutine(Esperar(2));
                    }
                }

                
                // Two doors lead into "PuertoAldeaCapital": door 01 at X -6.0 and door 02 at X
                // 6.0, both at Y -5.7. That is symmetric about X 0. The sea route through
                // entrarPuertoCapitalMarNorte uses a third point, 0.1, 3.5.
                if (ScriptCargarJuego.entrandoPuertoCapPuerta01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "PuertoAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "PuertoAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "PuertoAldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // Door 02 into the capital port uses X 6.0, Y -5.7, the mirror of door 01.
                if (ScriptCargarJuego.entrandoPuertoCapPuerta02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "PuertoAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "PuertoAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 6.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "PuertoAldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // Leaving the capital port through door 01 returns to "AldeaCapital" at X -0.7, Y
                // 20.0.
                if (ScriptCargarJuego.saliendoPuertoCapPuerta01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -0.7f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -0.7f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -0.7f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // Leaving through door 02 returns to X 3.2, Y 20.0, which is 3.9 to the right of
                // the door 01 exit.
                if (ScriptCargarJuego.saliendoPuertoCapPuerta02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 3.2f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 3.2f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 3.2f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 20.0f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // The three barracks doors use flags named entradoCuartelCapPuerta01 to 03,
                // spelled "entrado" rather than "entrando", so references must match that
                // spelling. Door 01 arrives at X -8.3, Y -5.7 in "CuartelAldeaCapital".
                if (ScriptCargarJuego.entradoCuartelCapPuerta01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", -8.3f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CuartelAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", -8.3f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CuartelAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", -8.3f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CuartelAldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // Barracks door 02 arrives at X 0.0, Y -5.7, between door 01 at -8.3 and door 03
                // at 8.4.
                if (ScriptCargarJuego.entradoCuartelCapPuerta02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CuartelAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CuartelAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 0.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CuartelAldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }

                // Barracks door 03 arrives at X 8.4, Y -5.7. The spacing is 8.3 to the left of the
                // centre and 8.4 to the right.
                if (ScriptCargarJuego.entradoCuartelCapPuerta03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 8.4f);
                        PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "CuartelAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 8.4f);
                        PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "CuartelAldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 8.4f);
                        PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "CuartelAldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // The barracks exits share Y 19.2 in "AldeaCapital". Door 01 comes back at X 26.0,
                // door 02 at 29.2 and door 03 at 32.4, a step of 3.2 each.
                if (ScriptCargarJuego.saliendoCuartelCapPuerta01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 26.0f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 26.0f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 26.0f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                 // The exit through barracks door 02 uses X 29.2, the middle of the three.
                 if (ScriptCargarJuego.saliendoCuartelCapPuerta02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 29.2f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 29.2f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 29.2f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                 // The exit through barracks door 03 uses X 32.4, the largest of the three.
                 if (ScriptCargarJuego.saliendoCuartelCapPuerta03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S1", 32.4f);
                        PlayerPrefs.SetFloat("PosicionY-S1", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S2", 32.4f);
                        PlayerPrefs.SetFloat("PosicionY-S2", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                        
                        StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                        PlayerPrefs.SetFloat("PosicionX-S3", 32.4f);
                        PlayerPrefs.SetFloat("PosicionY-S3", 19.2f);
                        PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                        PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                        StartCoroutine(Esperar(2));
                    }
                }


                // entrandoEscuelaCapital writes X -8.0, Y -6.0 in "EscuelaAldeaCapital".
                if (ScriptCargarJuego.entrandoEscuelaCapital == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                       PlayerPrefs.SetFloat("PosicionX-S1", -8.0f);
                       PlayerPrefs.SetFloat("PosicionY-S1", -6.0f);
                       PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                       PlayerPrefs.SetString("SavedSlot1", "EscuelaAldeaCapital");
                       
                       StartCoroutine(Esperar(2)); 
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                       PlayerPrefs.SetFloat("PosicionX-S2", -8.0f);
                       PlayerPrefs.SetFloat("PosicionY-S2", -6.0f);
                       PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                       PlayerPrefs.SetString("SavedSlot2", "EscuelaAldeaCapital");
                       
                       StartCoroutine(Esperar(2)); 
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                       PlayerPrefs.SetFloat("PosicionX-S3", -8.0f);
                       PlayerPrefs.SetFloat("PosicionY-S3", -6.0f);
                       PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                       PlayerPrefs.SetString("SavedSlot3", "EscuelaAldeaCapital");
                
                       StartCoroutine(Esperar(2));
                    }
                }


                 // saliendoEscuelaCapital returns to the capital at X 26.0, Y 8.0. This is the
                 // same X as the barracks door 01 exit but 11.2 lower in Y.
                 if (ScriptCargarJuego.saliendoEscuelaCapital == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                       PlayerPrefs.SetFloat("PosicionX-S1", 26.0f);
                       PlayerPrefs.SetFloat("PosicionY-S1", 8.0f);
                       PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                       PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                       
                       StartCoroutine(Esperar(2)); 
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                       PlayerPrefs.SetFloat("PosicionX-S2", 26.0f);
                       PlayerPrefs.SetFloat("PosicionY-S2", 8.0f);
                       PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                       PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                       
                       StartCoroutine(Esperar(2)); 
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                       PlayerPrefs.SetFloat("PosicionX-S3", 26.0f);
                       PlayerPrefs.SetFloat("PosicionY-S3", 8.0f);
                       PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                       PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                       StartCoroutine(Esperar(2));
                    }
                }

                
                // entrandoTiendaCapital writes X -3.1, Y -5.7 in "TiendaAldeaCapital". That is the
                // point all eight capital houses below also use, so only the scene string tells
                // these interiors apart.
                if (ScriptCargarJuego.entrandoTiendaCapital  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "TiendaAldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "TiendaAldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "TiendaAldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                 // saliendoTiendaCapital returns to the capital at X 26.75, Y 14.4.
                 if (ScriptCargarJuego.saliendoTiendaCapital == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 26.75f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 14.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 26.75f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 14.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 26.75f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 14.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }

 
 				// The capital houses 01 to 08 all arrive at X -3.1, Y -5.7. They differ only in
 				// the scene string "CasaNNAldeaCapital", where NN is the house number. Moving the
 				// door in the shared interior layout means editing 24 X lines and 24 Y lines.
 				if (ScriptCargarJuego.entrandoCasaCapital01  == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa01AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa01AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa01AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // House 02 uses the same point as house 01 and records "Casa02AldeaCapital".
				 if (ScriptCargarJuego.entrandoCasaCapital02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa02AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa02AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa02AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // House 03 records "Casa03AldeaCapital" at the shared -3.1, -5.7.
				 if (ScriptCargarJuego.entrandoCasaCapital03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa03AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa03AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa03AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				// House 04 records "Casa04AldeaCapital" at the shared -3.1, -5.7.
				if (ScriptCargarJuego.entrandoCasaCapital04 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa04AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa04AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa04AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // House 05 records "Casa05AldeaCapital" at the shared -3.1, -5.7.
				 if (ScriptCargarJuego.entrandoCasaCapital05 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa05AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa05AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa05AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // House 06 records "Casa06AldeaCapital" at the shared -3.1, -5.7.
				 if (ScriptCargarJuego.entrandoCasaCapital06 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa06AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa06AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa06AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // House 07 records "Casa07AldeaCapital" at the shared -3.1, -5.7.
				 if (ScriptCargarJuego.entrandoCasaCapital07 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa07AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa07AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa07AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // House 08 records "Casa08AldeaCapital" and is the last of the eight house
				 // arrivals.
				 if (ScriptCargarJuego.entrandoCasaCapital08 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "Casa08AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "Casa08AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "Casa08AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				
				// Unlike the shared interior point, each house exit has its own spot in
				// "AldeaCapital". Houses 01, 03 and 05 come out at X -2.0, and houses 02, 04 and
				// 06 at X 5.2, with Y rising roughly 2.4, 7.8, 14.5 and 2.2, 8.0, 14.3. House 01
				// lands at -2.0, 2.4.
				if (ScriptCargarJuego.saliendoCasaCapital01 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 2.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 2.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 2.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // The house 02 exit is X 5.2, Y 2.2, 7.2 to the right of house 01's exit and 0.2
				 // lower.
				 if (ScriptCargarJuego.saliendoCasaCapital02 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 2.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 2.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 2.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // The house 03 exit is X -2.0, Y 7.8, directly above house 01's exit by 5.4.
				 if (ScriptCargarJuego.saliendoCasaCapital03 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 7.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 7.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 7.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // The house 04 exit is X 5.2, Y 8.0, in the same column as house 02.
				 if (ScriptCargarJuego.saliendoCasaCapital04 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 8.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 8.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 8.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // The house 05 exit is X -2.0, Y 14.5, the top of the left column, 6.7 above
				 // house 03.
				 if (ScriptCargarJuego.saliendoCasaCapital05 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 14.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 14.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 14.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // The house 06 exit is X 5.2, Y 14.3, the top of the right column.
				 if (ScriptCargarJuego.saliendoCasaCapital06 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 14.3f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 14.3f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 5.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 14.3f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				 // Houses 07 and 08 break the column pattern. House 07 comes out at X 26.8, Y 2.6,
				 // near the barracks and school exits around X 26.
				 if (ScriptCargarJuego.saliendoCasaCapital07 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 26.8f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 2.6f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 26.8f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 2.6f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 26.8f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 2.6f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				// The house 08 exit is X 33.2, Y 2.5, which is 6.4 to the right of house 07 and
				// 0.1 lower.
				if (ScriptCargarJuego.saliendoCasaCapital08 == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 33.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 2.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 33.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 2.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 33.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 2.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				// entrandoMontanaVientos writes X 40.0, Y 21.0 in "MontanaVientos". A story flag,
				// entrandoMontanaVientosHistoria, appears near the end and only starts Esperar(2).
				if (ScriptCargarJuego.entrandoMontanaVientos == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 40.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 21.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "MontanaVientos");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 40.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 21.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "MontanaVientos");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 40.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 21.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "MontanaVientos");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				 // saliendoMontanaVientos returns to "AldeaCapital" at X 40.2, Y 18.5, the largest
				 // X among the capital arrivals here.
				 if (ScriptCargarJuego.saliendoMontanaVientos == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 40.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 18.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 40.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 18.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 40.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 18.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


				 // entrarMarNortePuertoCap writes X 1.2, Y 0.0 in "MarNorte". Note that Y 0.0 here
				 // is a real coordinate that shares the value with several zero-point blocks.
				 if (ScriptCargarJuego.entrarMarNortePuertoCap == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 1.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 0.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "MarNorte");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 1.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 0.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "MarNorte");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 1.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 0.0f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "MarNorte");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				// entrarMarNorteIslaEnt writes the second "MarNorte" point, X 121.0, Y 70.5, which
				// is 119.8 and 70.5 away from the port-side entry.
				if (ScriptCargarJuego.entrarMarNorteIslaEnt == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 121.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 70.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "MarNorte");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 121.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 70.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "MarNorte");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 121.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 70.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "MarNorte");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				// entrarPuertoCapitalMarNorte lands in "PuertoAldeaCapital" at X 0.1, Y 3.5. That
				// is 9.2 above the Y -5.7 used by the two town doors into the same scene.
				if (ScriptCargarJuego.entrarPuertoCapitalMarNorte == true)
                {
                    
                // The odd indentation of this slot check has no effect; it is still tested
                // independently of the slot 2 and slot 3 checks below.
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 0.1f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 3.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "PuertoAldeaCapital");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 0.1f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 3.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "PuertoAldeaCapital");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 0.1f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 3.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "PuertoAldeaCapital");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				// entrarIslaEntrenamiento writes X 4.5, Y 13.2 in "IslaEntrenamiento". The
				// training island, its barracks, the hall and the northern labyrinth form a chain
				// of enter and exit blocks from here down.
				if (ScriptCargarJuego.entrarIslaEntrenamiento == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 4.5f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 13.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "IslaEntrenamiento");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 4.5f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 13.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "IslaEntrenamiento");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 4.5f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 13.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "IslaEntrenamiento");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarCuartelEntrenamiento writes X -8.3, Y -2.2 in "CuartelEntrenamiento". Two
                // other blocks return into this scene, from the hall (2.8, 0.1) and from the
                // labyrinth (-0.75, 3.8), so it has three stored points.
                if (ScriptCargarJuego.entrarCuartelEntrenamiento == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -8.3f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -2.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CuartelEntrenamiento");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -8.3f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -2.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CuartelEntrenamiento");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -8.3f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -2.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CuartelEntrenamiento");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirCuartelEntrenamiento returns to the island at X 14.76, Y 11.9, 10.26 right
                // of and 1.3 below the island's own arrival point.
                if (ScriptCargarJuego.salirCuartelEntrenamiento == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 14.76f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 11.9f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "IslaEntrenamiento");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 14.76f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 11.9f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "IslaEntrenamiento");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 14.76f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 11.9f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "IslaEntrenamiento");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarSalaEntrenamiento writes X -8.7, Y -1.2 in "SalaEntrenamiento". The extra
                // spaces inside the SetFloat argument lists do not change the values.
                if (ScriptCargarJuego.entrarSalaEntrenamiento == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -8.7f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", -1.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "SalaEntrenamiento");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -8.7f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", -1.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "SalaEntrenamiento");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -8.7f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", -1.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "SalaEntrenamiento");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirSalaEntrenamiento goes back to "CuartelEntrenamiento" at X 2.8, Y 0.1, not
                // to the island.
                if (ScriptCargarJuego.salirSalaEntrenamiento == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 2.8f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", 0.1f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CuartelEntrenamiento");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 2.8f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", 0.1f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CuartelEntrenamiento");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 2.8f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", 0.1f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CuartelEntrenamiento");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarLaberintoNorte writes X -3.5, Y -3.5 in "LaberintoNorte".
                // salirIslaDemoniaca also leads into this scene at a second point.
                if (ScriptCargarJuego.entrarLaberintoNorte == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -3.5f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", -3.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "LaberintoNorte");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -3.5f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", -3.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "LaberintoNorte");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -3.5f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", -3.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "LaberintoNorte");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirLaberintoNorte returns to "CuartelEntrenamiento" at X -0.75, Y 3.8.
                if (ScriptCargarJuego.salirLaberintoNorte == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -0.75f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", 3.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CuartelEntrenamiento");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -0.75f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", 3.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CuartelEntrenamiento");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -0.75f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", 3.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CuartelEntrenamiento");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarIslaDemoniaca writes X 16.2, Y 9.3 in "IslaDemoniaca". salirCastilloDrawde
                // later writes a second point in this scene, 4.1, 10.4.
                if (ScriptCargarJuego.entrarIslaDemoniaca == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 16.2f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 9.3f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "IslaDemoniaca");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 16.2f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 9.3f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "IslaDemoniaca");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 16.2f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 9.3f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "IslaDemoniaca");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirIslaDemoniaca returns to "LaberintoNorte" at X -28.4, Y 52.1, far from that
                // scene's entry point at -3.5, -3.5.
                if (ScriptCargarJuego.salirIslaDemoniaca == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -28.4f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 52.1f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "LaberintoNorte");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -28.4f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 52.1f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "LaberintoNorte");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -28.4f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 52.1f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "LaberintoNorte");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirFinalBossIntro writes "CastilloDrawde" at X 24.6, Y -5.7.
                // entrarCastilloDrawde below writes the same scene at 0.0, -5.5, so which flag is
                // set decides where in the castle the slot resumes.
                if (ScriptCargarJuego.salirFinalBossIntro == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 24.6f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CastilloDrawde");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 24.6f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CastilloDrawde");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 24.6f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.7f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CastilloDrawde");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarCastilloDrawde writes X 0.0, Y -5.5 in "CastilloDrawde". If
                // salirFinalBossIntro were also true, this later block's values would replace its
                // 24.6, -5.7.
                if (ScriptCargarJuego.entrarCastilloDrawde == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 0.0f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CastilloDrawde");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 0.0f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CastilloDrawde");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 0.0f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CastilloDrawde");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirCastilloDrawde returns to "IslaDemoniaca" at X 4.1, Y 10.4, which is 12.1
                // left of and 1.1 above the island's entry point.
                if (ScriptCargarJuego.salirCastilloDrawde == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 4.1f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", 10.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "IslaDemoniaca");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 4.1f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", 10.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "IslaDemoniaca");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 4.1f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", 10.4f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "IslaDemoniaca");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarAvicolaAmil writes X -0.3, Y 2.5 in "AvicolaAmil". Its positive Y stands
                // apart from most interiors, which start near Y -5.
                if (ScriptCargarJuego.entrarAvicolaAmil == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -0.3f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", 2.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AvicolaAmil");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -0.3f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", 2.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AvicolaAmil");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -0.3f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", 2.5f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AvicolaAmil");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirAvicolaAmil returns to the chapter-two village at X 28.8, Y -15.8, the
                // lowest village Y stored in this method.
                if (ScriptCargarJuego.salirAvicolaAmil == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 28.8f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", -15.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 28.8f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", -15.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 28.8f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", -15.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarGanaderiaAmil stores "GranjaGanaderaAmil", a name that does not match the
                // flag's wording, at X -8.29, Y -5.62. These two-decimal values are written as is,
                // like the other coordinates.
                if (ScriptCargarJuego.entrarGanaderiaAmil == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -8.29f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.62f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "GranjaGanaderaAmil");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -8.29f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.62f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "GranjaGanaderaAmil");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -8.29f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.62f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "GranjaGanaderaAmil");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // salirGanaderiaAmil returns to the village at X 22.0, Y 15.2, the same Y as the
                // smithy exit.
                if (ScriptCargarJuego.salirGanaderiaAmil == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 22.0f  );
                      PlayerPrefs.SetFloat("PosicionY-S1", 15.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 22.0f  );
                      PlayerPrefs.SetFloat("PosicionY-S2", 15.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 22.0f  );
                      PlayerPrefs.SetFloat("PosicionY-S3", 15.2f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				
				// entrarInnAmil writes X -0.44, Y -6.11 in "InnAmil", separate from the port city
				// "Inn" scene.
				if (ScriptCargarJuego.entrarInnAmil == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -0.44f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -6.11f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "InnAmil");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -0.44f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -6.11f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "InnAmil");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -0.44f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -6.11f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "InnAmil");
                
                      StartCoroutine(Esperar(2));  
                    }
                }
				
				// salirInnAmil returns to the village at X -7.53, Y -14.31.
				if (ScriptCargarJuego.salirInnAmil == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -7.53f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -14.31f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -7.53f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -14.31f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -7.53f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -14.31f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrandoCasaAlcalde writes X -2.0, Y -5.33 in "CasaAlcaldeAmil". The flag
                // final_conversacion_alcalde is a different flag and sends the slot to the village
                // instead.
                if (ScriptCargarJuego.entrandoCasaAlcalde == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.33f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CasaAlcaldeAmil");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.33f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CasaAlcaldeAmil");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -2.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.33f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CasaAlcaldeAmil");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // saliendoCasaAlcalde returns to the village at X 7.66, Y 0.48.
                if (ScriptCargarJuego.saliendoCasaAlcalde == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 7.66f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 0.48f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 7.66f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 0.48f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 7.66f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 0.48f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


				// entrandoCasaErmitanoFinal writes "CasaHermitaño - CapituloFinal" at X 6.7, Y
				// -5.45. That is not the 4.9, -4.0 shared by the C2, C3 and C4 hermit-house
				// blocks.
				if (ScriptCargarJuego.entrandoCasaErmitanoFinal == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", 6.7f);
                      PlayerPrefs.SetFloat("PosicionY-S1", -5.45f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "CasaHermitaño - CapituloFinal");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", 6.7f);
                      PlayerPrefs.SetFloat("PosicionY-S2", -5.45f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "CasaHermitaño - CapituloFinal");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", 6.7f);
                      PlayerPrefs.SetFloat("PosicionY-S3", -5.45f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "CasaHermitaño - CapituloFinal");
                
                      StartCoroutine(Esperar(2));  
                    }
                }


                // entrarCasaEd stores the scene "Casa01Amil" at X -5.1, Y -5.0. The scene string
                // carries no trace of the flag's name, so it has to be copied exactly.
                if (ScriptCargarJuego.entrarCasaEd == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                     PlayerPrefs.SetFloat("PosicionX-S1", -5.1f);
                     PlayerPrefs.SetFloat("PosicionY-S1", -5.0f);
                     PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                     PlayerPrefs.SetString("SavedSlot1", "Casa01Amil");
                     
                     StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                     PlayerPrefs.SetFloat("PosicionX-S2", -5.1f);
                     PlayerPrefs.SetFloat("PosicionY-S2", -5.0f);
                     PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                     PlayerPrefs.SetString("SavedSlot2", "Casa01Amil");
                     
                     StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                     PlayerPrefs.SetFloat("PosicionX-S3", -5.1f);
                     PlayerPrefs.SetFloat("PosicionY-S3", -5.0f);
                     PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                     PlayerPrefs.SetString("SavedSlot3", "Casa01Amil");
                
                     StartCoroutine(Esperar(2));
                    }
                }


                 // salirCasaEd returns to the village at X -13.0, Y 0.8. This is the last block in
                 // the method that writes a position; everything after it only starts the
                 // coroutine or sets a state value.
                 if (ScriptCargarJuego.salirCasaEd == true)
                {
                    if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S1", -13.0f);
                      PlayerPrefs.SetFloat("PosicionY-S1", 0.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S1", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot1", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));  
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S2", -13.0f);
                      PlayerPrefs.SetFloat("PosicionY-S2", 0.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S2", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot2", "AldeaAmil-Capitulo2");
                      
                      StartCoroutine(Esperar(2));
                    }
                 
                    if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                    {
                      PlayerPrefs.SetFloat("PosicionX-S3", -13.0f);
                      PlayerPrefs.SetFloat("PosicionY-S3", 0.8f);
                      PlayerPrefs.SetFloat("PosicionZ-S3", 0.0f - (0.1f));
                      PlayerPrefs.SetString("SavedSlot3", "AldeaAmil-Capitulo2");
                
                      StartCoroutine(Esperar(2));  
                    }
                 }
                 
                
		//CINEMATICA INICIO JUEGO .
		if (ScriptCargarJuego.historiaCapitulo1 == true)
    		{
                // From here on the blocks write no position and no scene string. With
                // historiaCapitulo1 set, each true slot flag only starts Esperar(2), so the slot's
                // keys keep whatever was stored before unless another true flag above wrote them
                // this frame.
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));
                }
		    }


        // final_duelo_drawde is handled the same way: one Esperar(2) per true slot flag and no
        // PlayerPrefs writes.
        if (ScriptCargarJuego.final_duelo_drawde == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }
		 
		 
		 // final_conversacion_alcalde is also one of the two flags in the block near the top that
		 // stores the village at -3.6, 1.0. That block has already run when this one sets the
		 // state, so one frame with this flag set writes position, scene and state, and starts two
		 // coroutines per true slot.
		 if (ScriptCargarJuego.final_conversacion_alcalde == true)
         {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    // This stores the integer 4 under EstadoYusukeS1, the slot 1 key for this
                    // state, and likewise S2 and S3 in the branches below. SetInt replaces any
                    // earlier value, so a higher or lower stored number is lost. It is written
                    // before Esperar(2) starts, so the coroutine sees the new state.
                    PlayerPrefs.SetInt ("EstadoYusukeS1", 4);
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    PlayerPrefs.SetInt ("EstadoYusukeS2", 4);
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    PlayerPrefs.SetInt ("EstadoYusukeS3", 4);
                    StartCoroutine(Esperar(2));  
                }
         }
		 
		
        // entrandoCasaErmitanoHistoria1 starts Esperar(2) per true slot and writes nothing, so the
        // slot keeps its earlier scene and position.
        if (ScriptCargarJuego.entrandoCasaErmitanoHistoria1 == true)
    		{
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
		   }

        // saliendoCasaErmitanoHistoria1 is also part of the five-flag group that stores the
        // mountain at 80.3, 58.8. Because of that earlier block, this one adds a second Esperar(2)
        // for each true slot in the same frame.
        if (ScriptCargarJuego.saliendoCasaErmitanoHistoria1 == true)
            {
            if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }

		// entrandoCasaErmitanoHistoria2 writes nothing; it only starts Esperar(2) for each true
		// slot flag.
		if (ScriptCargarJuego.entrandoCasaErmitanoHistoria2 == true)
    		{
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
		    }

		// saliendoCasaErmitanoHistoria2 is likewise in the earlier mountain group, so with it set
		// each true slot gets the mountain position there and a second Esperar(2) here.
		if (ScriptCargarJuego.saliendoCasaErmitanoHistoria2 == true)
    		{
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
		    }
		    
		// terminandoBoss1 writes nothing. The slot keeps "Boss1" or whatever was stored last, and
		// only the coroutine is started.
		if (ScriptCargarJuego.terminandoBoss1 == true)
		    {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
			
	    // terminandoBoss2 follows the same pattern as terminandoBoss1, with no key written.
	    if (ScriptCargarJuego.terminandoBoss2 == true)
		    {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
		    }


        // entrarCuevaOlvidoC4 has no slot check at all. Esperar(2) starts on every frame the flag
        // is true, even when none of the three jugandoPartidaSlot flags is set.
        if (ScriptCargarJuego.entrarCuevaOlvidoC4 == true)
            {
                StartCoroutine(Esperar(2));  
            }
		
	    // entrarVolcanIgneoC7 is also not gated by a slot flag, so it starts Esperar(2) whenever
	    // the flag is true. It writes nothing, unlike entrarVolcanIgneo, which stores
	    // "VolcanIgneoC8".
	    if (ScriptCargarJuego.entrarVolcanIgneoC7 == true)
		    {
                StartCoroutine(Esperar(2));  
            }

            
		// entrandoCasaErmitanoHistoria3 is the third block with no slot check.
		// saliendoCasaErmitanoHistoria3, in the earlier mountain group, does check the slot flags
		// and writes a position.
		if (ScriptCargarJuego.entrandoCasaErmitanoHistoria3 == true)
		    {
                StartCoroutine(Esperar(2));  
            }
			
	    // terminandoBoss3 starts one Esperar(2) per true slot flag and leaves every key as it was.
	    if (ScriptCargarJuego.terminandoBoss3 == true)
		    {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
		    }
		    
		// terminandoBoss4 behaves like the other terminandoBoss blocks: slot-gated coroutine
		// starts only.
		if (ScriptCargarJuego.terminandoBoss4 == true)
		    {
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
		    }
		    
		// terminandoBoss5 writes nothing and starts the coroutine per true slot.
		if (ScriptCargarJuego.terminandoBoss5 == true)
		    {
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
		    
		    
		// historiaCapitulo5 only starts Esperar(2). Unlike historiaCapitulo3, 4 and 6 above, it
		// leaves the stored scene and position unchanged.
		if (ScriptCargarJuego.historiaCapitulo5 == true)
		    {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
		    
		// entrandoCasaErmitanoHistoria9 only starts the coroutine. Its counterpart
		// saliendoCasaErmitanoHistoria9 is in the earlier mountain group and does store a
		// position.
		if (ScriptCargarJuego.entrandoCasaErmitanoHistoria9 == true)
		    {
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
			
			
		// historiaCapitulo7 starts one Esperar(2) per true slot flag, with no PlayerPrefs write.
		if (ScriptCargarJuego.historiaCapitulo7 == true)
		    {
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
		    
		    
		// historiaCapitulo8 follows the same coroutine-only pattern as historiaCapitulo7.
		if (ScriptCargarJuego.historiaCapitulo8 == true)
		    {
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
			
		// entrandoCaminoBoss4 writes nothing. It is a different flag from entrandoBoss4, which
		// stores "Boss4" at 0.0, 0.0.
		if (ScriptCargarJuego.entrandoCaminoBoss4 == true)
		    {
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
			}
			
			
		// historiaCapitulo9 only starts Esperar(2) for each true slot.
		if (ScriptCargarJuego.historiaCapitulo9 == true)
			{
				if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
				{
				    StartCoroutine(Esperar(2));  
				}
			 
				if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
				{
				    StartCoroutine(Esperar(2));  
				}
			 
				if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
				{
				    StartCoroutine(Esperar(2));  
				}
			}


        // entrandoMontanaVientosHistoria writes nothing. The non-story entrandoMontanaVientos
        // block above stores "MontanaVientos" at 40.0, 21.0.
        if (ScriptCargarJuego.entrandoMontanaVientosHistoria == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // entrandoBoss5Historia only starts the coroutine, while entrandoBoss5 above stores
        // "Boss5".
        if (ScriptCargarJuego.entrandoBoss5Historia == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // historiaCapitulo10 starts one Esperar(2) per true slot flag and writes no keys.
        if (ScriptCargarJuego.historiaCapitulo10 == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // historiaCapitulo11 is handled like historiaCapitulo10.
        if (ScriptCargarJuego.historiaCapitulo11 == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // historiaCapitulo12 is handled like the two blocks above, with coroutine starts only.
        if (ScriptCargarJuego.historiaCapitulo12 == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // entrarFinalBossIntro only starts Esperar(2). Its counterpart salirFinalBossIntro above
        // stores "CastilloDrawde" at 24.6, -5.7.
        if (ScriptCargarJuego.entrarFinalBossIntro == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // terminandoBoss6 only starts the coroutine, leaving "Boss6" or the last stored scene in
        // place.
        if (ScriptCargarJuego.terminandoBoss6 == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }


        // finaljuego is the last flag tested in Update. Like the other story blocks here, it
        // starts one Esperar(2) per true slot flag and writes nothing.
        if (ScriptCargarJuego.finaljuego == true)
            {
                if(ScriptCargarJuego.jugandoPartidaSlot1 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot2 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
             
                if(ScriptCargarJuego.jugandoPartidaSlot3 == true)
                {
                    StartCoroutine(Esperar(2));  
                }
            }
		
		
		
}

}
