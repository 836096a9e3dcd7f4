/*
 * Runs a menu drawn with immediate-mode GUI: a splash image for two seconds, then a play screen,
 * and a help screen reached from it. On the play screen, images, three buttons and airplanetex
 * move into place. OnGUI draws whichever screens their bool flags enable and handles clicks, while
 * coroutines change those flags and positions over time. Positions use a 1024 by 768 layout scaled
 * by the screen size read in Start. A sound is queued by setting audio.clip and flagaudio, and the
 * next OnGUI call plays it.
 */
using UnityEngine;
using System.Collections;

public class screenScript : MonoBehaviour
{
	public Texture rtex;
	public Texture utex;
	public Texture ntex;
	public Texture n1tex;
	public Texture etex;
	public Texture r1tex;
	public Texture playtex;
	public Texture playtex1;
	public Texture helptex;
	public Texture helptex1;
	public Texture soundtex;
	public Texture soundtex1;
	public Texture airplanetex;
	
	/// <summary>
	/// Positions here are in layout units. OnGUI multiplies x by w/1024 and y by h/768, so on a
	/// 2048 by 1536 screen the play button at x 250 lands at 500 pixels.
	/// </summary>
	public int airtexx=1050;
	public int airtexy=-155;
	
	public float rtexturex=462;
	public int rtexturey=800;
	public float utexturex=462;
	public int utexturey=800;
	public float ntexturex=462;
	public int ntexturey=800;
	public float n1texturex=462;
	public int n1texturey=800;
	public float etexturex=462;
	public int etexturey=800;
	public float r1texturex=462;
	public int r1texturey=800;
	
	public int playbutexx=-300;
	public int playtexy=347;
	public int helptexx=1050;
	public int helptexy=459;
	public int soundtexx=-300;
	public int soundtexy=571;

	public bool flaganimation=true;
	public bool flagplayanimation=false;
	public bool flaghelpanimation=false;
	public bool callanimation=true;
	
	public dontdisscript dontdis;	
	
	public Texture loadingscreen;
	public bool flagloadingscreen=false; 
	/// <summary>
	/// x, y and z grow the play, help and sound images by that many units on each side while
	/// pressed. z1 does the same for the six images rtex to r1tex.
	/// </summary>
	public int x;
	public int y;
	public int z;
	public int z1;
	public float w;
	public float h;

	public Texture plashscreen;
	public bool flagplashscreen=true;
	public Texture playscreen;
	public bool flagplayscreen=false;
	public Texture helpscreen;
	public bool flaghelpscreen=false;
	public Texture helpmenu;
	public Texture helpmenu1;
	public bool flagmenuanimation=false;
	
	
	public AudioClip runnerdisplay1;
	public AudioClip buttondisplay;
	public AudioClip Buttonclick;
	public AudioClip airplanesound;
	public bool flagaudio=false;
	public bool flagsoundoff=false;

	public GameObject dontdes;
	public GUIStyle style;
	
	void Start()
	{
		Bonjour.StartAdd1(false);
		// Read once, so the layout does not follow later window size changes.
		w=Screen.width;
		h=Screen.height;
	}
	void Awake()
	{
		DontDestroyOnLoad(dontdes);
	}
	
	void   OnGUI(){
		GUI.skin.button=style;
		// OnGUI can run several times a frame. Clearing the flag makes one request play once.
		if(flagaudio==true)
		{
			audio.Play();
			flagaudio=false;
		}
		if(flagplashscreen==true)
		{
			GUI.DrawTexture(new Rect(0, 0, w, h), plashscreen, ScaleMode.ScaleToFit, true, 0);
			// Started on every OnGUI call while the splash shows, so several copies run. Each sets
			// the same two flags after 2 s.
			StartCoroutine(wait());
		}
		if(flagplayscreen==true)
		{
			GUI.DrawTexture(new Rect(0, 0, w, h), playscreen, ScaleMode.ScaleToFit, true, 0);				
			// runnerdisplay clears callanimation before its first yield, so only one copy starts.
			if(callanimation==true)
			StartCoroutine(runnerdisplay());
			// The click area starts 20 units below the drawn image and is 92 units tall, against
			// the image's 112.
			if(GUI.Button(new Rect(playbutexx*w/1024,(playtexy+20)*h/768, 256*w/1024, 92*h/768),""))
			{
				x=10;
				audio.clip=Buttonclick;
				flagaudio=true;
				flagplayanimation=true;
				StartCoroutine(wait1());
				
				
			}
			if(GUI.Button(new Rect(helptexx*w/1024,(helptexy+20)*h/768, 256*w/1024, 92*h/768),""))
			{
				y=10;
				audio.clip=Buttonclick;
				flagaudio=true;
				flaghelpanimation=true;
				
				StartCoroutine(wait2());
			}
			
			if(dontdisscript.sound==true)
				flagsoundoff=false;
			if(dontdisscript.sound==false)
				flagsoundoff=true;
			
			
			if(flagsoundoff==false)
			{
				if(GUI.Button(new Rect(soundtexx*w/1024,(soundtexy+20)*h/768, 256*w/1024, 92*h/768),""))
				{
					// wait3 runs to its first yield at once, so the listener volume is already 0
					// when the next OnGUI call plays the click.
					z=10;
					dontdisscript.sound=false;
					audio.clip=Buttonclick;
					flagaudio=true;
					StartCoroutine(wait3());
				}
			}
			if(flagsoundoff==true)
			{
				
				if(GUI.Button(new Rect(soundtexx*w/1024,(soundtexy+20)*h/768, 256*w/1024, 92*h/768),""))
				{
					z=10;
					dontdisscript.sound=true;
					audio.clip=Buttonclick;
					flagaudio=true;
					StartCoroutine(wait4());
				}
			}
		}
		
		if(flaghelpscreen==true)
		{
			GUI.DrawTexture(new Rect(0, 0, w, h), helpscreen, ScaleMode.ScaleToFit, true, 0);				
			GUI.DrawTexture (new Rect(20*w/1024,20*h/768, 100*w/1024, 50*h/768), helpmenu, ScaleMode.ScaleToFit, true, 0);
			if(GUI.Button(new Rect(20*w/1024,20*h/768, 100*w/1024, 50*h/768),""))
			{
				audio.clip=Buttonclick;
				flagaudio=true;
				flagmenuanimation=true;
				Application.LoadLevel("guiscene");
				
				
			}
			if(flagmenuanimation==true)
				GUI.DrawTexture (new Rect(10*w/1024,20*h/768, 120*w/1024, 50*h/768), helpmenu1, ScaleMode.ScaleToFit, true, 0);
		}
		
		if(flaganimation==true)
		{
			// Each image grows by z1 on every side: its corner moves back by z1 and its size grows
			// by 2*z1. With z1 = 15, a 100 by 140 image becomes 130 by 170 around the same centre.
			GUI.DrawTexture(new Rect((rtexturex-z1)*w/1024,(rtexturey-z1)*h/768, (100+2*z1)*w/1024, (140+2*z1)*h/768), rtex, ScaleMode.ScaleToFit, true, 0);
			GUI.DrawTexture(new Rect((utexturex-z1)*w/1024,(utexturey-z1)*h/768, (100+2*z1)*w/1024, (140+2*z1)*h/768), utex, ScaleMode.ScaleToFit, true, 0);
			GUI.DrawTexture(new Rect((ntexturex-z1)*w/1024,(ntexturey-z1)*h/768, (100+2*z1)*w/1024, (140+2*z1)*h/768), ntex, ScaleMode.ScaleToFit, true, 0);
			GUI.DrawTexture(new Rect((n1texturex-z1)*w/1024,(n1texturey-z1)*h/768, (110+2*z1)*w/1024, (140+2*z1)*h/768), n1tex, ScaleMode.ScaleToFit, true, 0);
			GUI.DrawTexture(new Rect((etexturex-z1)*w/1024,(etexturey-z1)*h/768, (100+2*z1)*w/1024, (140+2*z1)*h/768), etex, ScaleMode.ScaleToFit, true, 0);
			GUI.DrawTexture(new Rect((r1texturex-z1)*w/1024,(r1texturey-z1)*h/768, (100+2*z1)*w/1024, (140+2*z1)*h/768), r1tex, ScaleMode.ScaleToFit, true, 0);
			// x = 10 widens the play image from 256 to 276 and moves it left by 10. That matches
			// playtex1, drawn 276 wide at 240, once playbutexx has reached 250.
			GUI.DrawTexture(new Rect((playbutexx-x)*w/1024,playtexy*h/768,(256+2*x)*w/1024,112*h/768 ), playtex, ScaleMode.ScaleToFit, true, 0 );
			GUI.DrawTexture(new Rect((helptexx-y)*w/1024,helptexy*h/768,(256+2*y)*w/1024,112*h/768), helptex, ScaleMode.ScaleToFit, true, 0 );
			
			if(flagsoundoff==false)
				GUI.DrawTexture(new Rect((soundtexx-z)*w/1024,soundtexy*h/768,(256+2*z)*w/1024,112*h/768), soundtex, ScaleMode.ScaleToFit, true, 0 );
			if(flagsoundoff==true)
				GUI.DrawTexture(new Rect((soundtexx-z)*w/1024,soundtexy*h/768,(256+2*z)*w/1024,112*h/768), soundtex1, ScaleMode.ScaleToFit, true, 0 );
			
			GUI.DrawTexture( new Rect(airtexx*w/1024,airtexy*h/768, 256*w/1024, 256*h/768), airplanetex, ScaleMode.ScaleToFit, true, 0);
			
		}
		if(flagplayanimation==true)
			GUI.DrawTexture( new Rect(240*w/1024,347*h/768, 276*w/1024,112*h/768), playtex1, ScaleMode.ScaleToFit, true, 0 );
		
		if(flaghelpanimation==true)
			GUI.DrawTexture( new Rect(240*w/1024,helptexy*h/768, 276*w/1024,112*h/768), helptex1, ScaleMode.ScaleToFit, true, 0 );
		
		if(flagloadingscreen==true)
			GUI.DrawTexture(new Rect(0, 0, w, h), loadingscreen, ScaleMode.ScaleToFit, true, 0);
	}
	IEnumerator runnerdisplay()
	{
		
		callanimation=false;
		
		// Moves the six images up one unit a step and spreads them sideways from 462. After 700
		// steps rtexturey is 100 and rtexturex is 462 - 700*0.4 = 182, and the assignments below
		// then set the final row at y 85. Yielding only every 100th step makes this take seven
		// waits.
		for(int i=0;i<700;i++)
		{
			flagaudio=true;
			audio.clip=runnerdisplay1;
			if(rtexturey>97)
			{
				rtexturey--;
				rtexturex-=0.4f;
				utexturey--;
				utexturex-=0.3f;
				ntexturey--;
				ntexturex-=0.2f;
				n1texturey--;
				n1texturex+=0.2f;
				etexturey--;
				etexturex+=0.3f;
				r1texturey--;
				r1texturex+=0.4f;
				
			}
			if(i%100==0)
				yield return new WaitForSeconds(0.0001f);
		}
		rtexturex=237;
		utexturex=315;
		ntexturex=410;
		n1texturex=505;
		etexturex=601;
		r1texturex=685;
		
		rtexturey=85;
		utexturey=85;
		ntexturey=85;
		n1texturey=85;
		etexturey=85;
		r1texturey=85;
		
		// Holds the images enlarged for one second, then restores normal size.
		z1=15;
		yield return new WaitForSeconds(1);
		
		audio.clip=buttondisplay;
		z1=0;
		flagaudio=true;
		
		// Play and sound slide right from -300 and help slides left from 1050, each stopping at
		// 250. Play and sound need 550 steps and help all 800.
		for(int i=0;i<800;i++)
		{
			if(playbutexx<250)
				playbutexx++;
			if(helptexx>250)
				helptexx--;
			if(soundtexx<250)
				soundtexx++;
			if(i%100==0)
				yield return new WaitForSeconds(0.0001f);
		}
		audio.clip=buttondisplay;
		flagaudio=true;
		
		// airplanesound is set before this loop's first yield, so it replaces buttondisplay before
		// OnGUI plays the queued clip. The image moves from 1050, -155 to 525, 370 in 525 steps,
		// and the last 75 steps change nothing.
		for(int i=0;i<600;i++)
		{
			audio.clip=airplanesound;
			if(airtexx>525)
			{
				airtexx--;
				airtexy++;
				
			}
			if(i%20==0)
				yield return new WaitForSeconds(0.0001f);
		}
	}
	
	IEnumerator wait()
	{
		yield return new WaitForSeconds(2);
		flagplashscreen=false;
		flagplayscreen=true;
	}
	/// <summary>
	/// Shows the pressed image for one second, then the loading image for another second before the
	/// scene load.
	/// </summary>
	IEnumerator wait1()
	{
		yield return new WaitForSeconds(1);
		
		flagplayscreen=false;
		flaganimation=false;
		flagplayanimation=false;
		x=0;
		y=0;
		flagloadingscreen=true;
		yield return new WaitForSeconds(1);
		Application.LoadLevel("cube Runner1");
	}
	IEnumerator wait2()
	{
		yield return new WaitForSeconds(1);
		
		flagplayscreen=false;
		flaghelpanimation=false;
		flaganimation=false;
		y=0;
		flaghelpscreen=true;
		
		
	}
	IEnumerator wait3()
	{
		// Mutes at once; the one-second wait only keeps the sound image enlarged.
		AudioListener.volume=0;
		flagsoundoff=true;

		yield return new WaitForSeconds(1);
		z=0;
	}
	
	IEnumerator wait4()
	{
		AudioListener.volume=1;
		flagsoundoff=false;

		yield return new WaitForSeconds(1);
		z=0;
	}
}
