using UnityEngine;
using System.Collections;

[System.Serializable]
public class movobjscr:MonoBehaviour{
public GameObject planecrash;//plane--crashed
public GameObject crashbase;// drop position for plane .
public GameObject airplane;//entire plane
public GameObject cameras;//game OBJ 
public GameObject[] clone;// clone of cubes.
public GameObject explo1,pareff1,pareff2,pareff3,pareff4,objleft2;// effects for explosion on obj's
public bool flagcollision=false;//triger for collision

public float speed=200;// speed 
public bool fireflag=true;// true = on fire
public int time;//dont mind
public float time1;
public bool flagwait=true;//dont mind
public bool flagscape=false;//dont mind

public bool flagpause=true;// true when game is on flow.
public bool flagsoundon=true;//to check sound is on or off
public Texture quitscreen,pausesoundon,pausesoundoff,pause1,popupscreen;//textures for pause screen.
public bool flagpopup=false;// to draw break  screen 
public bool flagwithpause=true;//to restrict the action of pause.
public Font f;// font type 
public int score=0;// score store

public AudioClip Airoplanesound,backgroundsound,buastsound;// Sound 
public bool flagsound=true;//triger to play the sound of plane sound 
public bool flagbackgroundsound=true;// background sound triger
public float z;// z position 
public GameObject planecube,planecube1;// plane appear in jump place 2
public float updateInterval = 0.5F;// FPS check
private double lastInterval; 
private int frames = 0; 
public float fps0;//FPS 

public bool collision=false;//to check collision is happend or not.
public int planeposition =1350;// jump plane 2 position 
public int planeposition1 =2850;// jump plane 2 position
public bool flagplanposi=true;//flag 
public bool flagplanposi1=true;//flag
public bool flagmovement=false;// on touching the screen 
public Texture[] texture;//textures array for jump plane 
public int i =0;//random plane texture int
public bool explo=true;//explosion triggor
public GUIStyle style;
public dontdisscript dontdiss;// dontdestroy on script to check sound.
public int popupy=-500;// popup screen window y position move
public Texture menubutton,restartbutton;//popup screen buttons 
public int menux=1050,restartx=-300;//popup screen buttons x position.
public int popup2=0,popup3=0;//popup buttons animation
public Texture pausescreen,resumebutton,restartbutton1,menubutton1,scoreimage;// pasue screen 
public int paus_a=0,paus_b=0,paus_c=0;//button animation
public float paus_d =0;//button animation
public SmoothFollow smoothfoll;
public Clonescript clonegeneration;// clone generating 

public float w,h;// width and height scaling Vector3
public Vector3 explosionPos;//explosion position 
public int count=0;//dont mind
public bool spacecount=false;// on lost focus of application
public bool m_bquit=false;// app quit
public bool flagrotation=false,flagantirotation=false,rotat=true;//to turn the plane after taking off..
public GameObject camr2;//empty GameObject used to go and back.
public bool HScore=false;//high score to compare.
public Font font1;// font style
public bool flagscorepopup=false;// score and high score shown on popup

public void Start(){// for starting 
Main();// read the screen size first: OnGUI scales every rectangle by it
Bonjour.StartAdd1(true);// to start the ad function in the land page.
time1=Time.time;// time1 for speed control
StartCoroutine(callcamera());//camera intro 
cameras.audio.clip=Airoplanesound;//plane sound enable 
cameras.audio.Play();
StartCoroutine(airplanerotation());// rotate plane after take off..
}
public void Update(){
iPhoneSettings.screenCanDarken = false;
if (flagantirotation){//rotate the plane
transform.Rotate(Vector3.right * Time.deltaTime * 15);
StartCoroutine(airplanerotation());//plane rotation
}
if(m_bquit)Application.Quit ();
if(!collision){//on collision plane cant move 
Vector3 cubepos=planecube.transform.position;cubepos.x=transform.position.x;planecube.transform.position=cubepos;// sliding the jump plane when jumping 
Vector3 cubepos1=planecube1.transform.position;cubepos1.x=transform.position.x;planecube1.transform.position=cubepos1;
}
// Each jump plane is moved 3000 units ahead once the player passes its threshold, and the
// threshold moves the same 3000. The first plane fires at z > 1350, then 4350, then 7350.
// flagplanposi blocks a second start during the coroutine's 1 s wait.
if(transform.position.z>planeposition && flagplanposi){ StartCoroutine(changeplaneposi()); planeposition+=3000;}//change jump plane position
// The second jump plane follows the same rule, offset by 1500. It fires at z > 2850, then 5850, so
// the two planes alternate.
if(transform.position.z>planeposition1 && flagplanposi1){ StartCoroutine(changeplaneposi1());	planeposition1+=3000;} //change jump plane 2 position

z=transform.position.z -5;// subtract from the position for behind explosion .
// The score comes from distance travelled, about one point per 10 units of forward z plus a base
// of 22. For example, z = 1000 gives (int)(100 + 22) = 122.
score=(int)((transform.position.z/10)+22) ;//score
	if(fireflag){// on fire buring the other sprites 
	pareff1.active=pareff2.active=pareff3.active=pareff4.active=objleft2.active=true;// fire effect on.
	objleft2.transform.position=transform.position;
	pareff1.transform.position=transform.position;
	pareff2.transform.position=transform.position;
	pareff3.transform.position=transform.position;
	pareff4.transform.position=transform.position;
}
if(!fireflag){// off the fire effect 
	pareff1.active=pareff2.active=pareff3.active=pareff4.active=objleft2.active=false;
}

var inp=Input.GetAxis("Horizontal");
if(inp!=0 && flagmovement){transform.Rotate(transform.up*inp * Time.deltaTime *120);}// plane horizontal controll
if(flagpause && !flagpopup && flagmovement)	{	transform.Rotate(0,-3 * Input.acceleration.y,0);}//pland acclereometer controll 
time=(int)Time.time;// speed controll of plane 
if (!flagcollision){// plane speed increases.
	 // The speed ramp runs while there has been no crash. In the first 18 s it adds 30 on even
	 // whole seconds. From 16 s to 100 s it adds 20 on whole seconds divisible by 5. wait() clears
	 // flagwait for 2 s, so one second value cannot add twice. Starting from 200, two steps early
	 // on give 260.
	 if(((Time.time-time1) <18)  && ((time%2) == 0) && flagwait ){ speed=speed + 30;StartCoroutine(wait());}
	else if( (((Time.time -time1)>=16)&&((Time.time-time1)<=100)) && ((time%5) == 0) && flagwait){	speed=speed + 20;	StartCoroutine(wait());}
}
// This caps the speed at 400 whatever the ramp adds. Past 100 s the ramp stops adding, so the
// speed only stays where it is.
if( speed >400){speed=400;}// max speed of airplane
if(!collision){ rigidbody.velocity=transform.forward*speed;}// rigidbody plane on collision plane wont move
}

/// <summary>
/// The first collision runs the crash sequence as a coroutine. It hides the renderers, scatters debris
/// once, stops the plane, waits 3 s in total, then opens the popup. After that it stores the score
/// under "Hs" if it beats the stored one. A key that has not been stored yet reads as 0, so any
/// positive first score is saved.
/// </summary>
public IEnumerator OnCollisionEnter(Collision other)// on collision happens 
{
if(collision) yield break;// later contacts, such as falling debris, do not rerun the crash
Component[] renderers = GetComponentsInChildren(typeof(Renderer));// to turnoff the cube rederer after explosion 
foreach(Component r in renderers) {((Renderer)r).enabled = false;}
smoothfoll.enabled=false;// camera follow off
cameras.audio.clip=null;// plane sound off.
// explo is cleared here, so later contacts during the crash do not scatter debris or start the
// fall again.
if(explo){
wait2();// clone rigidbody on.
StartCoroutine(airplanefall());// plane force drop from sky.
other.collider.active=false;// to turnoff collider after collision .
explo=false;}
collision=true;
AudioSource.PlayClipAtPoint(buastsound, new Vector3(transform.position.x, transform.position.y, z));// explosion sound player.
flagcollision=true;
speed=0;//speed 0
// Making the body kinematic stops physics from moving the plane. From here on only the fall
// coroutine moves it, by its transform.
rigidbody.isKinematic=true; // rigidbody on
transform.eulerAngles=new Vector3(0,0,0);// sprite position on 
fireflag=true;// fire on
// WaitForSeconds uses scaled time, so a pause that sets timeScale to 0 also holds this crash
// timeline.
yield return new WaitForSeconds(1);// wait for 1s
clonegeneration.enabled=false;// clone generation off
yield return new WaitForSeconds(2);// 2s
fireflag=false;// all effect of fire off
StartCoroutine(popup1());//Pop up one 
if(PlayerPrefs.GetInt("Hs")<score){PlayerPrefs.SetInt("Hs",score);}//to compare score .
}

/// <summary>
/// All rectangles are laid out on a 1024×768 reference and scaled by w/1024 and h/768. So w and h
/// must hold the screen size before anything is drawn. Zero values would shrink every element to
/// nothing.
/// </summary>
public void OnGUI(){//GUI 
GUI.skin.button	=	style;// skin style for text 
if(dontdisscript.sound==false){flagsoundon=false;}//check for sound in dont destroy
GUI.skin.font=f;//font in gui

if(flagpause){// draw pause button 
GUI.DrawTexture(new Rect(14*w/1024,700*h/768,52*w/1024,52*h/768), pause1);//pause button
// Pausing sets timeScale to 0, which also freezes every WaitForSeconds coroutine until resume.
// waitspace flips spacecount after 0.01 s, and spacecount gates the space and "r" keys so one
// press does not both pause and resume.
if(GUI.Button(new Rect(14*w/1024,700*h/768,200*w/1024,200*h/768),"") || (Input.GetKeyDown("space") && spacecount==false && flagscape==false && Input.touchCount==1)){// on pause clicked or space entered 
cameras.audio.clip=null;
StartCoroutine(waitspace());
Time.timeScale=0;//Game Time 0
flagwithpause=false;
flagpause=false;
spacecount=true;
	}}
if(flagpause==false && flagwithpause==false){// on pause screen came [game on pause]
GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2,(Screen.height-370*h/768)/2,474*w/1024,370*h/768), pausescreen);//draw pasue screen.
GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2 -paus_a+42*w/1024,(Screen.height-370*h/768)/2 -paus_a+167*h/768,180*w/1024+2*paus_a,60*h/768 + 2*paus_a), resumebutton);//draw resume screen.
GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2 -paus_b+242*w/1024,(Screen.height-370*h/768)/2 -paus_b+167*h/768,180*w/1024+2*paus_b,60*h/768 + 2*paus_b), restartbutton1);//draw retart button.
GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2 -paus_c+42*w/1024,(Screen.height-370*h/768)/2-paus_c+257*h/768,180*w/1024+2*paus_c,60*h/768 + 2*paus_c), menubutton1);//goto menu button.
if(flagsoundon==false){GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2 -paus_d+242*w/1024,(Screen.height-370*h/768)/2-paus_d +257*h/768,180*w/1024+2*paus_d,60*h/768 + 2*paus_d), pausesoundon);}//sound off button.
if(flagsoundon==true){GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2 -paus_d+242*w/1024,(Screen.height-370*h/768)/2 -paus_d+257*h/768,180*w/1024+2*paus_d,60*h/768 + 2*paus_d), pausesoundoff);}//sound off
// Resume restores the engine sound and timeScale. pausewait brings flagpause back after 0.01 s,
// which keeps the same touch from pausing again at once.
if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +42*w/1024,(Screen.height-370*h/768)/2 +167*h/768,180*w/1024,60*h/768), "") || (Input.GetKeyDown("r") && spacecount==true && Input.touchCount==1)){// resume PASUE AND BLOCK THE PAUSE FOR SEVERAL MILSEC.
cameras.audio.clip=Airoplanesound;
cameras.audio.Play();
StartCoroutine(waitspace());
	paus_a=5;
	StartCoroutine(pausewait());
	Time.timeScale=1;
	}
if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +242*w/1024,(Screen.height-370*h/768)/2  +167*h/768,180*w/1024,60*h/768), "") && Input.touchCount==1){	paus_b=5;StartCoroutine(pausewait1());
Application.LoadLevel("cube Runner1");// reload the game scene
Time.timeScale=1;
	}// restart pauase screen 
if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +42*w/1024,(Screen.height-370*h/768)/2 +257*h/768,180*w/1024,60*h/768), "")&& Input.touchCount==1){// goto menu from menu button click
paus_c=5;StartCoroutine(pausewait2());
Time.timeScale=1;
	}
// Both sound buttons share one rectangle. flagsoundon is changed inside the first, so the second
// check may see the new value in the same pass. The choice is also kept in dontdisscript.sound, so
// it is still there in the next scene.
if(flagsoundon==true && GUI.Button(new Rect((Screen.width-474*w/1024)/2 +242*w/1024,(Screen.height-370*h/768)/2 +257*h/768,180*w/1024,60*h/768), "")&& Input.touchCount==1){// sound off
paus_d=5;
StartCoroutine(pausewait3());
dontdisscript.sound=false;
flagsoundon=false;
AudioListener.volume=0;}
if(flagsoundon==false && GUI.Button(new Rect((Screen.width-474*w/1024)/2 +242*w/1024,(Screen.height-370*h/768)/2 +257*h/768,180*w/1024,60*h/768), "")&& Input.touchCount==1){// to make sound on 
paus_d=5;
StartCoroutine(pausewait3());
dontdisscript.sound=true;
flagsoundon=true;
AudioListener.volume=1;
}
}

// The quit screen only opens during normal play, while flagpause is true. It pauses time in the
// same way the pause screen does.
if(Input.GetKey("escape") && flagpause==true ){flagscape=true;}// back key or quit screen
if(flagscape==true){// quiting screen 
flagpause=false;
GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2,(Screen.height-370*h/768)/2,474*w/1024,370*h/768), quitscreen);// to show quit screen.
Time.timeScale=0;// while showing quit screen game paused
if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +80*w/1024,(h-373*h/768)/2+260*h/768,94*w/1024,65*h/768),"")&& Input.touchCount==1){m_bquit=true;}// quit triger when clicked yes  yes
if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +300*w/1024,(h-373*h/768)/2 +260*h/768,94*w/1024,65*h/768),"")&& Input.touchCount==1){flagpause=true;	Time.timeScale=1;	flagscape=false;}
}

if(flagpopup!=false){//pop up
GUI.DrawTexture(new Rect((Screen.width-474*w/1024)/2,popupy,474*w/1024,373*h/768), popupscreen);//popup screen draw
GUI.DrawTexture(new Rect(menux-popup2 ,(h-323*h/768)/2+235*h/768 -popup2,180*w/1024+2*popup2,60*h/768 + 2*popup2), menubutton);//menu button
GUI.DrawTexture(new Rect(restartx-popup3,(h-323*h/768)/2+235*h/768-popup3,180*w/1024+2*popup3,60*h/768 + 2*popup3), restartbutton);//restart button 
	if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +50*w/1024,(h-373*h/768)/2+235*h/768,180*w/1024,60*h/768),"")&& Input.touchCount==1){
	StartCoroutine(popupwait1());
	Time.timeScale=1;
	Application.LoadLevel("cube Runner1");//restart
	}
	if(GUI.Button(new Rect((Screen.width-474*w/1024)/2 +250*w/1024,(h-373*h/768)/2+235*h/768,180*w/1024,60*h/768),"")&& Input.touchCount==1){
	StartCoroutine(popupwait());
	Application.LoadLevel("guiscene");// menu button 
	Time.timeScale=1;flagpause=true;
	}
GUI.color=Color.black;
if(flagscorepopup){// score and high score on popup
// Only screen widths of exactly 960 or 480 draw the score text. Any other width shows the popup
// without numbers.
if(Screen.width==960){StartCoroutine(pausewait4());GUI.Label(new Rect(500*w/1024,(h-370*h/768)/2+151*h/768,175,45), "       "+score, style);}
if(Screen.width==480){StartCoroutine(pausewait4());style.font=font1;GUI.Label(new Rect(500*w/1024,(h-370*h/768)/2+151*h/768,175,45), "       "+score, style);}
if(Screen.width==960){StartCoroutine(pausewait4());GUI.Label(new Rect(500*w/1024,(h-270*h/768)/2+151*h/768,175,45), "       "+PlayerPrefs.GetInt("Hs").ToString(), style);}
if(Screen.width==480){StartCoroutine(pausewait4());style.font=font1;GUI.Label(new Rect(500*w/1024,(h-270*h/768)/2+151*h/768,175,45), "       "+PlayerPrefs.GetInt("Hs").ToString(), style);}
}
}

GUI.color=Color.black;
if(flagpopup==false){// score display
GUI.DrawTexture(new Rect(Screen.width-220*w/1024,705*h/768,106*w/1024,28*h/768), scoreimage);//score board
// As with the popup, the live score label is drawn only at widths 960 and 480.
if(Screen.width==960){GUI.Label(new Rect(900*w/1024,700*h/768,350,100), "  "+score, style);}// score Label 
if(Screen.width==480)	{style.font=font1;GUI.Label(new Rect(900*w/1024,700*h/768,350,100), "  "+score, style);}
}
}
/// <summary>
/// The popup slides one pixel per step for up to 1000 steps, toward the centre of the screen and
/// the two button positions. It yields only when popupy is a multiple of 101, so the speed of the
/// slide depends on where popupy starts. It sets timeScale to 1 first, so the slide is not frozen
/// by an earlier pause.
/// </summary>
public IEnumerator popup1(){// in time line orde 1
Time.timeScale=1;
flagpopup=true;
flagpause=false;
for(int i=0;i<1000;i++){
// The 373 here matches the height of the popup texture drawn in OnGUI, so the popup stops
// vertically centred.
if(popupy<(Screen.height-373*h/768)/2){popupy++;}
if(restartx<((Screen.width-474*w/1024)/2 +50*w/1024)){restartx++;}
if(menux>((Screen.width-474*w/1024)/2 +250*w/1024)){menux--;}

if((popupy%101)==0){yield return new WaitForSeconds(.0001f);}}	
planecrash.gameObject.SetActiveRecursively(false);// remove the crashesed plane
flagscorepopup=true;
}

/// <summary>
/// Calls to this may overlap. Each one sets flagwait back to true 2 s after its own start.
/// </summary>
public IEnumerator wait(){flagwait=false;yield return new WaitForSeconds(2);flagwait=true;}// delay

public IEnumerator changeplaneposi(){// change plane jump [jump plane -01]
// The int overload of Random.Range excludes its upper bound, so i is 0..3 and texture must hold at
// least four entries.
i=Random.Range(0,4);//random number
planecube.renderer.material.mainTexture=texture[i];//random texture for plane
flagplanposi=false;
Vector3 cubepos=planecube.transform.position;cubepos.z =(planecube.transform.position.z +3000);planecube.transform.position=cubepos;//change position of plane
yield return new WaitForSeconds(1);
flagplanposi=true;
}

public IEnumerator changeplaneposi1(){// change plane jump  [jump plane -02]
// As above, i is 0..3, so texture needs at least four entries.
i=Random.Range(0,4);//random number
planecube1.renderer.material.mainTexture=texture[i];//random texture for plane
flagplanposi1=false;
Vector3 cubepos=planecube1.transform.position;cubepos.z =(planecube1.transform.position.z +3000);planecube1.transform.position=cubepos;// change the position of the plane
yield return new WaitForSeconds(1);
flagplanposi1=true;
}

/// <summary>
/// This is called once per crash, since explo gates it. It needs clone to have at least 17 entries,
/// because indices up to 16 are read. It also needs explo1 to carry a rigidbody.
/// </summary>
public void wait2(){// forcefield on clone 
// Every pass of this loop re-places the same debris cubes around the plane. Only AddForce and
// AddExplosionForce at the end act on clone[a] alone. So each cube gets the upward push and a
// blast from the plane's position with radius 10.
for(int a=0;a<17;++a){// rigidbody on all the clone
clone[a].rigidbody.isKinematic=false;
float explosionRadius=10.0f;// clone force crash 
float explosionForce=600.0f;
Vector3 Pos=transform.position;
Vector3 v;

v=clone[6].transform.position;v.x=transform.position.x;clone[6].transform.position=v; v=clone[1].transform.position;v.x=transform.position.x;clone[1].transform.position=v; v=clone[0].transform.position;v.x=transform.position.x;clone[0].transform.position=v; v=explo1.transform.position;v.x=transform.position.x;explo1.transform.position=v;//pos_x
v=clone[6].transform.position;v.y=transform.position.y;clone[6].transform.position=v; v=clone[1].transform.position;v.y=transform.position.y;clone[1].transform.position=v; v=clone[0].transform.position;v.y=transform.position.y;clone[0].transform.position=v; v=explo1.transform.position;v.y=transform.position.y;explo1.transform.position=v;//pos_y
v=explo1.transform.position;v.z=transform.position.z +10;explo1.transform.position=v;//pos_z for tower2 explooo
v=clone[0].transform.position;v.z=transform.position.z + 5;clone[0].transform.position=v;
v=clone[1].transform.position;v.z=transform.position.z + 2;clone[1].transform.position=v;
v=clone[6].transform.position;v.z=transform.position.z + 3;clone[6].transform.position=v;
// Random.Range(4,8) on ints gives 4..7, so these cubes land 4 to 7 units to the +x side of the
// plane.
v=clone[2].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[2].transform.position=v;
v=clone[4].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[4].transform.position=v;
v=clone[7].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[7].transform.position=v;//pos_x
v=clone[7].transform.position;v.y=transform.position.y;clone[7].transform.position=v; v=clone[4].transform.position;v.y=transform.position.y;clone[4].transform.position=v; v=clone[2].transform.position;v.y=transform.position.y;clone[2].transform.position=v;//pos_y
v=clone[2].transform.position;v.z=transform.position.z +7;clone[2].transform.position=v;
v=clone[4].transform.position;v.z=transform.position.z +4;clone[4].transform.position=v;//pos_z for direction for left side
v=clone[7].transform.position;v.z=transform.position.z +8;clone[7].transform.position=v;//for direction of right side
// These cubes get the same 4..7 offset on the -x side.
v=clone[3].transform.position;v.x=transform.position.x -Random.Range(4,8);clone[3].transform.position=v;
v=clone[5].transform.position;v.x=transform.position.x -Random.Range(4,8);clone[5].transform.position=v;
v=clone[8].transform.position;v.x=transform.position.x -Random.Range(4,8);clone[8].transform.position=v;//pos_x fordirection of right side
v=clone[8].transform.position;v.y=transform.position.y;clone[8].transform.position=v; v=clone[5].transform.position;v.y=transform.position.y;clone[5].transform.position=v; v=clone[3].transform.position;v.y=transform.position.y;clone[3].transform.position=v;//pos_y
v=clone[3].transform.position;v.z=transform.position.z +2;clone[3].transform.position=v;//pos_z
v=clone[5].transform.position;v.z=transform.position.z +11;clone[5].transform.position=v;//pos_z
v=clone[8].transform.position;v.z=transform.position.z +1;clone[8].transform.position=v;//pos_z
v=clone[10].transform.position;v.z=transform.position.z +3;clone[10].transform.position=v;
v=clone[11].transform.position;v.z=transform.position.z +11;clone[11].transform.position=v;
v=clone[12].transform.position;v.z=transform.position.z +1;clone[12].transform.position=v;
v=clone[13].transform.position;v.z=transform.position.z +5;clone[13].transform.position=v;
v=clone[14].transform.position;v.z=transform.position.z +7;clone[14].transform.position=v;
v=clone[15].transform.position;v.z=transform.position.z +8;clone[15].transform.position=v;
v=clone[16].transform.position;v.z=transform.position.z +2;clone[16].transform.position=v;
//	for tower is there
v=clone[10].transform.position;v.y=transform.position.y;clone[10].transform.position=v;
v=clone[11].transform.position;v.y=transform.position.y;clone[11].transform.position=v;
v=clone[12].transform.position;v.y=transform.position.y;clone[12].transform.position=v;
v=clone[13].transform.position;v.y=transform.position.y;clone[13].transform.position=v;
v=clone[14].transform.position;v.y=transform.position.y;clone[14].transform.position=v;
v=clone[15].transform.position;v.y=transform.position.y;clone[15].transform.position=v;
v=clone[16].transform.position;v.y=transform.position.y;clone[16].transform.position=v;

v=clone[10].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[10].transform.position=v;
v=clone[11].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[11].transform.position=v;
v=clone[12].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[12].transform.position=v;
v=clone[13].transform.position;v.x=transform.position.x +Random.Range(4,8);clone[13].transform.position=v;
v=clone[14].transform.position;v.x=transform.position.x -Random.Range(4,8);clone[14].transform.position=v;
v=clone[15].transform.position;v.x=transform.position.x -Random.Range(4,8);clone[15].transform.position=v;
v=clone[16].transform.position;v.x=transform.position.x -Random.Range(4,8);clone[16].transform.position=v;//pos_x fordirection of right side

//selected cubes in clone
clone[11].rigidbody.isKinematic=clone[12].rigidbody.isKinematic=clone[13].rigidbody.isKinematic=clone[14].rigidbody.isKinematic=clone[15].rigidbody.isKinematic=clone[16].rigidbody.isKinematic=false;
explo1.rigidbody.isKinematic=clone[0].rigidbody.isKinematic=clone[1].rigidbody.isKinematic=clone[2].rigidbody.isKinematic=clone[3].rigidbody.isKinematic=false;
clone[4].rigidbody.isKinematic=clone[5].rigidbody.isKinematic=clone[6].rigidbody.isKinematic=clone[7].rigidbody.isKinematic=false;
clone[8].rigidbody.isKinematic=clone[9].rigidbody.isKinematic=false;
// force fields upside 
clone[a].transform.rigidbody.AddForce(Vector3.up *300);
clone[a].rigidbody.AddExplosionForce(explosionForce,Pos,explosionRadius,3.0f);
}
}

/// <summary>
/// The plane sinks 5000 × 0.001 = 5 units. It yields every 100 steps, which is about 50 frames. The
/// crashed model sinks alongside it from the same starting point.
/// </summary>
public IEnumerator airplanefall(){// airplane fall
airplane.renderer.enabled=false;// actual plane turn off after crash/collision 
planecrash.transform.position=transform.position;//position same as crashed plane
for(int i=0;i<5000;i++){

	Vector3 planepos=transform.position;planepos.y =transform.position.y-0.001f;transform.position=planepos;//plane fall
	Vector3 crashpos=planecrash.transform.position;crashpos.y =planecrash.transform.position.y-0.001f;planecrash.transform.position=crashpos;
	
	if(i%100==0){yield return new WaitForSeconds(.0001f);}
}
smoothfoll.distance=5;
	airplane.renderer.enabled = false;
}


public IEnumerator popupwait(){
popup2=5;
yield return new WaitForSeconds(1);
popup2=0;
}
public IEnumerator popupwait1(){
popup3=5;
yield return new WaitForSeconds(1);
flagpopup=false;
Time.timeScale=1;
flagpause=true;
popup3=0;
}
public IEnumerator pausewait(){yield return new WaitForSeconds(.01f);flagpause=true;flagwithpause=true;paus_a=0;}// to restrict few milsec to again give pause 
public IEnumerator pausewait1(){yield return new WaitForSeconds(.25f);Application.LoadLevel("cube Runner1");flagpause=true;flagwithpause=true;paus_b=0;}
public IEnumerator pausewait2(){yield return new WaitForSeconds(.25f);Application.LoadLevel("guiscene");flagpause=true;flagwithpause=true;paus_b=0;}
public IEnumerator pausewait3(){yield return new WaitForSeconds(.25f);print(paus_d);paus_d=0;}
public IEnumerator pausewait4(){yield return new WaitForSeconds(2);}

/// <summary>
/// This pulls the camera back by 1000 × 0.015 = 15 units of follow distance, yielding every 30
/// steps.
/// </summary>
public IEnumerator cameramovback(){// camera retarcts after plane taking offa
for(int i=0;i<1000;i++){
smoothfoll.distance+=.015f;
if(i%30==0){yield return new WaitForSeconds(.0001f);}}	
}

/// <summary>
/// This loop yields 25 times (500 / 20), then waits 1.5 s more. Steering stays off until
/// flagmovement is set at the end.
/// </summary>
public IEnumerator callcamera(){// camera intro for 4 sec
for(int i=0;i <500;i++){ if(i%20==0){yield return new WaitForSeconds(.001f);}//To show intro for 4s
}
yield return new WaitForSeconds(1.5f);
flagmovement=true;
}

/// <summary>
/// This toggles rather than sets. Each call started during pause or resume flips spacecount once,
/// after 0.01 s.
/// </summary>
public IEnumerator waitspace(){yield return new WaitForSeconds(.01f);if(spacecount==false){spacecount=true;}else{spacecount=false;}}// to restrict the pasue function 

/// <summary>
/// This is entered from Start and again every frame while flagantirotation is set. The rotat flag
/// keeps the 350-step climb to a single run.
/// </summary>
public IEnumerator airplanerotation(){// after plane taking off rotate it .
if(flagrotation==false && flagantirotation==false && rotat){yield return new WaitForSeconds(1);flagrotation=true;}// plane roll
if(flagrotation){	// to roll 

if(rotat)// to restrict loop call
{if(transform.position.y<1.5f ){
rotat=false;
	// Over 350 steps the plane and the camera each rise 3.5 units (350 × 0.01). camr2 drops by
	// 0.004 per step but only while it is above 1.7. A yield every second step spreads this over
	// about 175 frames.
	for(int i=0;i <350;i++){// a sequal of 350 frame rolling
		transform.Rotate(-Vector3.right * Time.deltaTime * 10);
		Vector3 planepos=transform.position;planepos.y+=.01f;transform.position=planepos;
		Vector3 campos=cameras.transform.position;campos.y+=.01f;cameras.transform.position=campos;
		if(camr2.transform.position.y >1.7f){
		Vector3 cam2pos=camr2.transform.position;cam2pos.y-=.004f;camr2.transform.position=cam2pos;
		}
	if((i%2)==0){yield return new WaitForSeconds(.000001f);}}// for 350 frames it will call every 2 frames
	StartCoroutine(cameramovback());// camera pulls back once the climb is over
	}}
yield return new WaitForSeconds(1);
flagrotation=false;
flagantirotation=true;//roll back into normal position
}// rolling end

// Waiting 2 s and then forcing the x angle to 0 ends the tilt that Update keeps adding while
// flagantirotation is set.
if(flagantirotation){// rotate the ground function always near the ground level
yield return new WaitForSeconds(2);
Vector3 angles=transform.eulerAngles;angles.x=0;transform.eulerAngles=angles;
flagantirotation=false;}// rotation over
}

/// <summary>
/// When the app is suspended, this does the same as pressing pause, so the player comes back to the
/// pause screen with time stopped.
/// </summary>
public void OnApplicationPause(){// on pasue trigger the pause screen when players came back.
	StartCoroutine(waitspace());
	Time.timeScale=0;
	flagwithpause=false;
	flagpause=false;
	spacecount=true;
}
public void Main(){// READ THE WIDTH AND HIGHT
w=Screen.width;
h=Screen.height;
}
}
