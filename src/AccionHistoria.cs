/*
 * Shows a button that steps through the story: the first press loads "Historia2", the second loads
 * "Casa de Yusuke" and destroys the music object and this object. The two flags record which step
 * comes next.
 */
using UnityEngine;

[System.Serializable]
public class AccionHistoria : MonoBehaviour
{
    // Variables para audio
    public GameObject MusicaHistoria;
    // Variables para cargar nueva scena
    public bool CargoHistoria2;
    public bool GotoGame;

    // Variables para hacer el gui
    public GUISkin AccionSkin;



    // Use this for initialization
    public void Start ()
    {
        if(!MusicaHistoria)
            MusicaHistoria = GameObject.FindGameObjectWithTag("MusicaHistoria");
	
	}

    public void Awake()
    {
        // Keeps this object and its flags alive through the "Historia2" load, so the second press
        // finds CargoHistoria2 already true.
        DontDestroyOnLoad(this.gameObject);
    }
    // Update is called once per frame
    public void Update ()
    {

	}
    public void OnGUI()
    {
        GUI.skin = AccionSkin;
        GUI.depth = -1;
        // When both flags are true, neither branch runs and a press does nothing.
        if(GUI.Button(new Rect(Screen.width/2 +90, Screen.height/2 + 5, 64, 64), ""))
            if(!CargoHistoria2 && !GotoGame )
                {
                    CargoHistoria2 = true;
                    Application.LoadLevel ("Historia2");
                }

                else if (!GotoGame && CargoHistoria2 == true )
                {
                    GotoGame = true;
                    Application.LoadLevel ("Casa de Yusuke");
                    // Found by tag in Start; it is removed only on the final step.
                    DestroyObject(MusicaHistoria);
                    DestroyObject(this.gameObject);
                }
    }
}
