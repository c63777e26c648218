/*
 * Draws an immediate-mode GUI with six invisible hotspot buttons that cross-fade SpaceSpyAnime to
 * a phase clip and record the chosen phase, plus a top-right button that loads the "maininput"
 * scene. After the buttons it switches to FinalPointSkin and polls a component on FinalPoint. With
 * endcase 2 it reads UpdateCuber2l2_2 and may show a restart button or load the next scene; with
 * any other value it reads UpdateCuber2l2. Unity calls OnGUI once per GUI event, so these checks
 * repeat every frame until a scene change happens.
 */
using UnityEngine;


[System.Serializable]
public class StartMENUGUIr2game1camera:MonoBehaviour
{
    public Animation SpaceSpyAnime;
    public int SpaceSpyPhase = 0;
    /// <summary>
    /// Selects the clip variant: 0 plays the plain "phaseN" clip, and any other value plays
    /// "phaseNp".
    /// </summary>
    public int SpaceSpyControlPlane = 0;
    public Transform FinalPoint;
    public GUISkin gSkin;
    public GUISkin FinalPointSkin;
    public Texture2D backdrop;
    bool isLoading = false;
    /// <summary>
    /// Chooses which FinalPoint component is polled: 2 reads UpdateCuber2l2_2, and any other value,
    /// including the default -1, reads UpdateCuber2l2.
    /// </summary>
    public int endcase = -1;
 void OnGUI()
	{
		if (gSkin)
			GUI.skin = gSkin;
		else
			Debug.Log("StartMenuGUI : GUI Skin object missing!");

		var backdropStyle = new GUIStyle();
		backdropStyle.normal.background = backdrop;

		// Each hotspot rect is given as fractions of the screen, with width and height written as
		// right edge minus left edge. On a 1000x600 screen this one spans x 128 to 199 and y 109.2
		// to 156. The "\n" caption leaves the button without visible text.
		if(GUI.Button(new Rect(Screen.width * 0.128f,Screen.height * 0.182f, Screen.width * (0.199f - 0.128f), Screen.height * (0.26f - 0.182f)), "\n"))
		{
			if(SpaceSpyControlPlane == 0)SpaceSpyAnime.CrossFade("phase2");
			else SpaceSpyAnime.CrossFade("phase2p");
			SpaceSpyPhase = 2;
		}
		else if(GUI.Button(new Rect(Screen.width * 0.163f,Screen.height * 0.542f, Screen.width * (0.238f - 0.163f), Screen.height * (0.628f - 0.542f)), "\n"))
		{
			if(SpaceSpyControlPlane == 0)SpaceSpyAnime.CrossFade("phase3");
			else SpaceSpyAnime.CrossFade("phase3p");
			SpaceSpyPhase = 3;
		}
		else if(GUI.Button(new Rect(Screen.width * 0.068f,Screen.height * 0.418f, Screen.width * (0.148f - 0.068f), Screen.height * (0.511f - 0.418f)), "\n"))
		{
			if(SpaceSpyControlPlane == 0)SpaceSpyAnime.CrossFade("phase1");
			else SpaceSpyAnime.CrossFade("phase1p");
			SpaceSpyPhase = 1;
		}
		else if(GUI.Button(new Rect(Screen.width * 0.656f,Screen.height * 0.422f, Screen.width * (0.719f - 0.656f), Screen.height * (0.505f - 0.422f)), "\n"))
		{
			if(SpaceSpyControlPlane == 0)SpaceSpyAnime.CrossFade("phase4");
			else SpaceSpyAnime.CrossFade("phase4p");
			SpaceSpyPhase = 4;
		}
		else if(GUI.Button(new Rect(Screen.width * 0.595f,Screen.height * 0.194f, Screen.width * (0.664f - 0.595f), Screen.height * (0.281f - 0.194f)), "\n"))
		{
			if(SpaceSpyControlPlane == 0)SpaceSpyAnime.CrossFade("phase5");
			else SpaceSpyAnime.CrossFade("phase5p");
			SpaceSpyPhase = 5;
		}
		else if(GUI.Button(new Rect(Screen.width * 0.581f,Screen.height * 0.535f, Screen.width * (0.65f - 0.581f), Screen.height * (0.617f - 0.535f)), "\n"))
		{
			if(SpaceSpyControlPlane == 0)SpaceSpyAnime.CrossFade("phase6");
			else SpaceSpyAnime.CrossFade("phase6p");
            SpaceSpyPhase = 6;
		}
		
		if(GUI.Button(new Rect(Screen.width * 0.811f, Screen.height * 0.038f, Screen.width * 0.989f, Screen.height * 0.091f), "\n"))
		{
			// The flag is set before the load is requested, so the loading label below is drawn in
			// this same GUI pass.
			isLoading = true;
			Application.LoadLevel("maininput");
		}

		if(isLoading)
		{
		    // Scales all later GUI drawing by 2 from the top-left origin, so the label's position
		    // and size double. The matrix stays in effect for the FinalPoint controls drawn after
		    // it in this call.
		    GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, Vector3.one * 2);
			GUI.Label(new Rect(Screen.width * 0.037f,Screen.height * 0.045f, 400, 70), "Loading...", "mainMenuTitle");
		}

	if (FinalPointSkin)
            GUI.skin = FinalPointSkin;
        else
            Debug.Log("StartMenuGUI : GUI Skin object missing!");
        // FinalPoint must be assigned and carry the matching component, because the GetComponent
        // result is used directly.
        if (endcase == 2)
        {
            if (FinalPoint.GetComponent<UpdateCuber2l2_2>().MHdied == 1)
            {
                // The restart button starts at the screen centre and extends half the screen width
                // and 14/45 of its height toward the right and bottom.
                if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, Screen.width * 1f / 2f, Screen.height * 14f / 45f), "You are dead... \n\n(Touch to restart)"))
                {
                    isLoading = true;
                    Application.LoadLevel("r2e2game_2");
                }
            }
            // This check is separate from the MHdied one, so a timeron of 1 loads the next scene
            // whether or not the death flag is set.
            if (FinalPoint.GetComponent<UpdateCuber2l2_2>().timeron == 1)
            {
                isLoading = true;
                Application.LoadLevel("r2e2hookrotsideup_1");
            }
        }
        else if (FinalPoint.GetComponent<UpdateCuber2l2>().timeron == 1)
        {
            isLoading = true;
            Application.LoadLevel("r2e2hookrotsidedown_1");
        }

	}
}
