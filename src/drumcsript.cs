/*
 * Plays audio clips from mouse clicks and number keys. Each frame Update casts a ray from the main
 * camera through the cursor. While the left button is held over a collider, mousecli picks a clip
 * by that collider's tag. Keys 0 to 7 each start a coroutine that repeats one clip while the key
 * stays down. The coroutine sets its flag before its first yield, which is before StartCoroutine
 * returns, so Update starts no second copy until the key is released. Three of these coroutines
 * also start a short wobble on a drum object after each wait.
 */
using UnityEngine;
using System.Collections;

public class drumcsript : MonoBehaviour
{
		public GameObject middrum;
		public GameObject leftdrum;
	public GameObject Rightdrum;
	
	/// <summary>
	/// Written by the raycast in Update and read by mousecli. mousecli is only called after a
	/// raycast that hit, so hit.collider is set when it is read.
	/// </summary>
	public  RaycastHit hit;
	public AudioClip roll;
		public AudioClip roll2;
	public AudioClip midrightaudio;
	public AudioClip ldrumaudio;
	public AudioClip rdrumaudio;
	public AudioClip middrumaudio;
	public AudioClip midleftdrumaudio;
	public AudioClip midcyc1;
	public JointSpring spring;
	
	/// <summary>
	/// flag to flag7 are true while a key coroutine runs. Key 5 uses flag and key 0 uses flag1.
	/// Keys 1 to 4 use flag2 to flag5, and keys 6 and 7 use flag6 and flag7.
	/// </summary>
	public bool flag=false;
	public bool flag1=false;
	public bool flag2=false;
	public bool flag3=false;
	public bool flag4=false;
	public bool flag5=false;
	public bool flag6=false;
	public bool flag7=false;
	public bool flags1=false;
	public bool flags2=false;
	public bool flags3=false;
	public bool flags4=false;
	public bool flags5=false;
	public bool flags6=false;
	public bool flags7=false;
	
	void Update ()
	{
		
		Ray ray1= Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if(Physics.Raycast(ray1.origin,ray1.direction,out hit, Mathf.Infinity))
		{
			Debug.DrawLine(ray1.origin,hit.point,Color.red);
			if(Input.GetMouseButton(0))
			{
				mousecli();
			}
			else
			{
				Debug.DrawLine(ray1.origin,hit.point,Color.yellow);
			}
			
		}
		// flags1 holds the middle drum silent while the button stays down; letting go clears it.
		if(!Input.GetMouseButton(0))
			flags1=false;
		
		// GetKey is true on every frame the key is down, so without the flag test a new coroutine
		// would start each frame and the repeats would stack.
		if(Input.GetKey("0") && flag1==false)
		{
			StartCoroutine(audioduro1());
		}
		if(Input.GetKey("1") && flag2==false)
		{
			StartCoroutine(audioduro2());
		}
		if(Input.GetKey("2") && flag3==false)
		{
			StartCoroutine(audioduro3());
		}
		if(Input.GetKey("3") && flag4==false)
		{
			StartCoroutine(audioduro4());
		}
		if(Input.GetKey("4") && flag5==false)
		{
			StartCoroutine(audioduro5());
		}
		if(Input.GetKey("5") && flag==false)
		{
			StartCoroutine(audioduro());
		}
		if(Input.GetKey("6") && flag6==false)
		{
			StartCoroutine(audioduro6());
		}
		if(Input.GetKey("7") && flag7==false)
		{
			StartCoroutine(audioduro7());
		}
		
	}
	/// <summary>
	/// While 5 is held, plays rdrumaudio and waits. Counts 1 to 9 wait 0.15 s and count 10 waits
	/// 0.5 s, so nine quick hits are followed by a pause, and count%10 repeats this at 20, 30 and
	/// so on. The key is tested only after a wait ends, so flag clears up to one wait after
	/// release.
	/// </summary>
	IEnumerator audioduro()
	{
		int count=0;
		while(Input.GetKey("5"))
		{
			count++;
			AudioSource.PlayClipAtPoint(rdrumaudio,new Vector3(0,0,0));
			flag=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				yield return new WaitForSeconds(0.15f); 
			// The wobble starts after the wait, so it trails the sound it goes with.
			StartCoroutine(rotationdrum2());
		}
		count=0;
		flag=false;
	}
	IEnumerator audioduro1()
	{
		int count=0;
		while(Input.GetKey("0"))
		{
			count++;
			AudioSource.PlayClipAtPoint(middrumaudio,new Vector3(0,0,0));
			flag1=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				yield return new WaitForSeconds(0.15f); 
			StartCoroutine(rotationdrum());
		}
		count=0;
		flag1=false;
		
	}
	IEnumerator audioduro2()
	{
		int count=0;
		while(Input.GetKey("1"))
		{
			count++;
			
			AudioSource.PlayClipAtPoint(roll,new Vector3(0,0,0));
			flag2=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				yield return new WaitForSeconds(0.15f); 
		}
		count=0;
		flag2=false;
		
	}
	/// <summary>
	/// Same loop with 0.1 s between hits and 0.75 s after every tenth. audioduro4 and audioduro7
	/// also use 0.1 s, and audioduro5 uses 0.07 s.
	/// </summary>
	IEnumerator audioduro3()
	{
		int count=0;
		while(Input.GetKey("2"))
		{
			count++;
			
			AudioSource.PlayClipAtPoint(roll2,new Vector3(0,0,0));
			flag3=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.750f);
			else
				yield return new WaitForSeconds(0.100f); 
		}
		count=0;
		flag3=false;
		
	}
	IEnumerator audioduro4()
	{
		int count=0;
		while(Input.GetKey("3"))
		{
			count++;
			
			AudioSource.PlayClipAtPoint(midleftdrumaudio,new Vector3(0,0,0));
			flag4=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				yield return new WaitForSeconds(0.100f); 
		}
		count=0;
		flag4=false;
		
	}
	IEnumerator audioduro5()
	{
		int count=0;
		while(Input.GetKey("4"))
		{
			count++;
			
			AudioSource.PlayClipAtPoint(midrightaudio,new Vector3(0,0,0));
			flag5=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				yield return new WaitForSeconds(0.07f); 
		}
		count=0;
		flag5=false;
		
	}
	IEnumerator audioduro6()
	{
		int count=0;
		while(Input.GetKey("6"))
		{
			count++;
			
			AudioSource.PlayClipAtPoint(ldrumaudio,new Vector3(0,0,0));
			flag6=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				
				yield return new WaitForSeconds(0.15f); 
			StartCoroutine(rotationdrum1());
		}
		count=0;
		flag6=false;
		
	}
	IEnumerator audioduro7()
	{
		int count=0;
		while(Input.GetKey("7"))
		{
			count++;
			
			AudioSource.PlayClipAtPoint(midcyc1,new Vector3(0,0,0));
			flag7=true;
			if(count%10==0)
				yield return new WaitForSeconds(0.50f);
			else
				yield return new WaitForSeconds(0.100f); 
		}
		count=0;
		flag7=false;
		
	}
	/// <summary>
	/// Tilts middrum 4 degrees about its local z axis and back, ten times, waiting at least 0.01 s
	/// in between. Each tilt is undone before the next, so overlapping runs from a key and the
	/// mouse still leave the drum at its starting angle once all end.
	/// </summary>
	IEnumerator rotationdrum()
	{
		for(int i=0;i<10;i++)
		{	middrum.transform.Rotate(Vector3.forward*4f);
			yield return new WaitForSeconds(0.01f);
			middrum.transform.Rotate(Vector3.forward*-4f);
		}
	
	}
	IEnumerator rotationdrum1()
	{
		for(int i=0;i<10;i++)
		{	leftdrum.transform.Rotate(Vector3.forward*4f);
			yield return new WaitForSeconds(0.01f);
			leftdrum.transform.Rotate(Vector3.forward*-4f);
		}
		
	}
	IEnumerator rotationdrum2()
	{
		for(int i=0;i<10;i++)
		{	Rightdrum.transform.Rotate(Vector3.forward*4f);
			yield return new WaitForSeconds(0.01f);
			Rightdrum.transform.Rotate(Vector3.forward*-4f);
		}
		
	}
	/// <summary>
	/// Runs every frame while the button is held. The middle drum sounds once a press; the other
	/// pieces sound again each frame with no spacing.
	/// </summary>
	public void mousecli()
	{
		if(hit.collider.gameObject.tag=="middrum" && flags1==false)
		{
			print ("tester");
			AudioSource.PlayClipAtPoint(middrumaudio,new Vector3(0,0,0));
			StartCoroutine(rotationdrum());
			if(Input.GetMouseButton(0))
			{
				print ("tester");
				flags1=true;
			}
		}
		// The tag tests are separate ifs, but a collider has one tag, so at most one clip plays
		// per call.
		if(hit.collider.gameObject.tag=="rgtcyc")
			AudioSource.PlayClipAtPoint(roll,new Vector3(0,0,0));
		if(hit.collider.gameObject.tag=="leftcyc")
			AudioSource.PlayClipAtPoint(roll2,new Vector3(0,0,0));
		if(hit.collider.gameObject.tag=="midleftcyc")
			AudioSource.PlayClipAtPoint(midleftdrumaudio,new Vector3(0,0,0));
		if(hit.collider.gameObject.tag=="midrgtcyc")
			AudioSource.PlayClipAtPoint(midrightaudio,new Vector3(0,0,0));
		if(hit.collider.gameObject.tag=="rgtdrum")
			AudioSource.PlayClipAtPoint(rdrumaudio,new Vector3(0,0,0));
		if(hit.collider.gameObject.tag=="leftdrum")
		{
			print ("tester1");
			AudioSource.PlayClipAtPoint(ldrumaudio,new Vector3(0,0,0));
		}
		if(hit.collider.gameObject.tag=="midcyc")
			AudioSource.PlayClipAtPoint(midcyc1,new Vector3(0,0,0));
		
	}
}
