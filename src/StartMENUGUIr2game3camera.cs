/*
 * Draws six invisible screen hotspots that cross-fade SpaceSpyAnime to a clip chosen by both the
 * hotspot and SpaceSpyControlPlane, and record the hotspot's phase number. Planes 0 and 1 play
 * "phaseN" and "phaseNp" clips, while planes 2 and 3 play "air" and "airn" clips whose numbers
 * differ from the phase for some hotspots. A top-right button loads "maininput", and once a load
 * starts a loading label is drawn at double scale. Finally it polls UpdateCuber2l2_3 on FinalPoint
 * and loads "r2e2handescape_1" when its timeron field is 1.
 */
using UnityEngine;

[System.Serializable]
public class StartMENUGUIr2game3camera:MonoBehaviour
{

    public Animation SpaceSpyAnime;
    public int SpaceSpyPhase = 0;
    /// <summary>
    /// Only 0 to 3 pick a clip. Any other value leaves the animation unchanged, but the hotspot
    /// still records its phase.
    /// </summary>
    public int SpaceSpyControlPlane = 0;
    public Transform FinalPoint;
    public GUISkin gSkin;
    public GUISkin FinalPointSkin;
    public Texture2D backdrop;
    bool isLoading = false;
    void OnGUI()
    {
        if (gSkin)
            GUI.skin = gSkin;
        else
            Debug.Log("StartMenuGUI : GUI Skin object missing!");

        var backdropStyle = new GUIStyle();
        backdropStyle.normal.background = backdrop;

        if (GUI.Button(new Rect(Screen.width * 0.128f, Screen.height * 0.182f, Screen.width * (0.199f - 0.128f), Screen.height * (0.26f - 0.182f)), "\n"))
        {
            // Under planes 2 and 3 the clip number does not always match SpaceSpyPhase. The
            // hotspots recording phases 1 and 2 swap numbers, for example phase 2 plays
            // "phase1air". Phases 4 and 5 also swap, while 3 and 6 keep their own numbers.
            if (SpaceSpyControlPlane == 0) SpaceSpyAnime.CrossFade("phase2");
            else if(SpaceSpyControlPlane == 1) SpaceSpyAnime.CrossFade("phase2p");
            else if(SpaceSpyControlPlane == 2) SpaceSpyAnime.CrossFade("phase1air");
            else if(SpaceSpyControlPlane == 3) SpaceSpyAnime.CrossFade("phase1airn");
            // Assigned after the clip chain for every plane value, so the phase changes even when
            // no clip plays.
            SpaceSpyPhase = 2;
        }
        else if (GUI.Button(new Rect(Screen.width * 0.163f, Screen.height * 0.542f, Screen.width * (0.238f - 0.163f), Screen.height * (0.628f - 0.542f)), "\n"))
        {
            if (SpaceSpyControlPlane == 0) SpaceSpyAnime.CrossFade("phase3");
            else if(SpaceSpyControlPlane == 1) SpaceSpyAnime.CrossFade("phase3p");
            else if (SpaceSpyControlPlane == 2) SpaceSpyAnime.CrossFade("phase3air");
            else if(SpaceSpyControlPlane == 3) SpaceSpyAnime.CrossFade("phase3airn");
            SpaceSpyPhase = 3;
        }
        else if (GUI.Button(new Rect(Screen.width * 0.068f, Screen.height * 0.418f, Screen.width * (0.148f - 0.068f), Screen.height * (0.511f - 0.418f)), "\n"))
        {
            if (SpaceSpyControlPlane == 0) SpaceSpyAnime.CrossFade("phase1");
            else if(SpaceSpyControlPlane == 1) SpaceSpyAnime.CrossFade("phase1p");
            else if(SpaceSpyControlPlane == 2) SpaceSpyAnime.CrossFade("phase2air");
            else if(SpaceSpyControlPlane == 3) SpaceSpyAnime.CrossFade("phase2airn");
            SpaceSpyPhase = 1;
        }
        else if (GUI.Button(new Rect(Screen.width * 0.656f, Screen.height * 0.422f, Screen.width * (0.719f - 0.656f), Screen.height * (0.505f - 0.422f)), "\n"))
        {
            if (SpaceSpyControlPlane == 0) SpaceSpyAnime.CrossFade("phase4");
            else if(SpaceSpyControlPlane == 1) SpaceSpyAnime.CrossFade("phase4p");
            else if(SpaceSpyControlPlane == 2) SpaceSpyAnime.CrossFade("phase5air");
            else if(SpaceSpyControlPlane == 3) SpaceSpyAnime.CrossFade("phase5airn");
            SpaceSpyPhase = 4;
        }
        else if (GUI.Button(new Rect(Screen.width * 0.595f, Screen.height * 0.194f, Screen.width * (0.664f - 0.595f), Screen.height * (0.281f - 0.194f)), "\n"))
        {
            if (SpaceSpyControlPlane == 0) SpaceSpyAnime.CrossFade("phase5");
            else if(SpaceSpyControlPlane == 1) SpaceSpyAnime.CrossFade("phase5p");
            else if(SpaceSpyControlPlane == 2) SpaceSpyAnime.CrossFade("phase4air");
            else if(SpaceSpyControlPlane == 3) SpaceSpyAnime.CrossFade("phase4airn");
            SpaceSpyPhase = 5;
        }
        else if (GUI.Button(new Rect(Screen.width * 0.581f, Screen.height * 0.535f, Screen.width * (0.65f - 0.581f), Screen.height * (0.617f - 0.535f)), "\n"))
        {
            if (SpaceSpyControlPlane == 0) SpaceSpyAnime.CrossFade("phase6");
            else if(SpaceSpyControlPlane == 1) SpaceSpyAnime.CrossFade("phase6p");
            else if(SpaceSpyControlPlane == 2) SpaceSpyAnime.CrossFade("phase6air");
            else if(SpaceSpyControlPlane == 3) SpaceSpyAnime.CrossFade("phase6airn");
            SpaceSpyPhase = 6;
        }

        if (GUI.Button(new Rect(Screen.width * 0.811f, Screen.height * 0.038f, Screen.width * 0.989f, Screen.height * 0.091f), "\n"))
        {
            // The flag is set before the load request, so the loading label below appears in this
            // same GUI pass.
            isLoading = true;
            Application.LoadLevel("maininput");
        }

        if (isLoading)
        {
            // Doubles all later GUI drawing about the top-left origin, so the label's rect lands
            // at twice its listed position and size.
            GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, Vector3.one * 2);
            GUI.Label(new Rect(Screen.width * 0.037f, Screen.height * 0.045f, 400, 70), "Loading...", "mainMenuTitle");
        }
        if (FinalPointSkin)
            GUI.skin = FinalPointSkin;
        else
            Debug.Log("StartMenuGUI : GUI Skin object missing!");

        // Runs on every OnGUI call, and FinalPoint must be assigned and hold UpdateCuber2l2_3,
        // because the GetComponent result is dereferenced directly.
        if (FinalPoint.GetComponent<UpdateCuber2l2_3>().timeron == 1)
        {
            isLoading = true;
            Application.LoadLevel("r2e2handescape_1");
        }

    }
}
