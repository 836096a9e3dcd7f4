/*
 * Places rows of prefab copies along the z axis ahead of a moving object, and moves them forward
 * again as the object advances. On the first Update every createclone method runs once.
 * createclone26 lays two fixed lines of obj21 copies, and createclone1 through createclone25 each
 * instantiate six copies of one prefab in two z bands, spread ±900 around the mover's x. On every
 * later frame, Update compares the mover's z with thresholds p through p24. Crossing one pushes
 * that set's z base and threshold forward by 1000 and calls the same method, which now moves the
 * stored copies instead of creating new ones. The methods share the fields i, count, m1, m2 and
 * countnew, so the order of calls in Update matters.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Clonescript : MonoBehaviour
{
	//cloning variable

	public GameObject obj1;
	/// <summary>
	/// obj1 to obj25 each feed one createclone method: createclone n uses prefab ((n-1) mod 5)*5 +
	/// (n-1)/5 + 1, so createclone2 uses obj6, createclone6 uses obj2 and createclone25 uses obj25.
	/// </summary>
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject obj5;
	public GameObject obj6;
	public GameObject obj7;
	public GameObject obj8;
	public GameObject obj9;
	public GameObject obj10;
	public GameObject obj11;
	public GameObject obj12;
	public GameObject obj13;
	public GameObject obj14;
	public GameObject obj15;
	public GameObject obj16;
	public GameObject obj17;
	public GameObject obj18;
	public GameObject obj19;
	public GameObject obj20;
	public GameObject obj21;
	public GameObject obj22;
	public GameObject obj23;
	public GameObject obj24;
	public GameObject obj25;

	/// <summary>
	/// Each array holds the copies of the prefab with the same number, indexed by count. Each needs
	/// at least l slots, and objarr21 needs 50 because createclone26 also writes to indexes 14 to
	/// 49.
	/// </summary>
	public GameObject[] objarr1;
	public GameObject[] objarr2;
	public GameObject[] objarr3;
	public GameObject[] objarr4;
	public GameObject[] objarr5;
	public GameObject[] objarr6;
	public GameObject[] objarr7;
	public GameObject[] objarr8;
	public GameObject[] objarr9;
	public GameObject[] objarr10;
	public GameObject[] objarr11;
	public GameObject[] objarr12;
	public GameObject[] objarr13;
	public GameObject[] objarr14;
	public GameObject[] objarr15;
	public GameObject[] objarr16;
	public GameObject[] objarr17;
	public GameObject[] objarr18;
	public GameObject[] objarr19;
	public GameObject[] objarr20;
	public GameObject[] objarr21;
	public GameObject[] objarr22;
	public GameObject[] objarr23;
	public GameObject[] objarr24;
	public GameObject[] objarr25;
	/// <summary>
	/// Loop counter shared by Update and every createclone method; each createclone leaves it at j
	/// or above when it returns.
	/// </summary>
	public int i;
	/// <summary>
	/// Number of slots each createclone1 to createclone25 visits per call; createclone26 also uses
	/// it as the lower bound for count.
	/// </summary>
	public int j = 6;
	/// <summary>
	/// Slots 0 to k-1 go to the nearer z band and slots k to l-1 to the farther one; with j = l = 6
	/// and k = 3, each band gets three copies.
	/// </summary>
	public int k = 3;
	public int l = 6;
	public int ran;
	public int time;

	/// <summary>
	/// Left x limit for placement, and m2 the right one, set each frame to the mover's x minus and
	/// plus 900; a mover at x = 12 gives -888 to 912.
	/// </summary>
	public float m1;
	public float m2;

	public int m = 50; //z position
	/// <summary>
	/// n1, n2 and m3 to m24 are the z bases of sets 2 to 25, as m is for set 1; each starts at 50
	/// and grows by 1000 when its threshold is crossed, and each method adds its own offset, 40
	/// more than the method before.
	/// </summary>
	public int n1 = 50;
	public int n2 = 50;
	public int m3 = 50;
	public int m4 = 50;
	public int m5 = 50;
	public int m6 = 50;
	public int m7 = 50;
	public int m8 = 50;
	public int m9 = 50;
	public int m10 = 50;
	public int m11 = 50;
	public int m12 = 50;
	public int m13 = 50;
	public int m14 = 50;
	public int m15 = 50;
	public int m16 = 50;
	public int m17 = 50;
	public int m18 = 50;
	public int m19 = 50;
	public int m20 = 50;
	public int m21 = 50;
	public int m22 = 50;
	public int m23 = 50;
	public int m24 = 50;

	/// <summary>
	/// Slot index shared by all createclone methods; createclone1 to createclone25 expect it to be
	/// 0 on entry, and every method sets it back to 0 before returning.
	/// </summary>
	public int count;

	/// <summary>
	/// flag1 to flag25 record that the matching createclone has run once, and flag26 does the same
	/// for createclone26; Update makes these first calls only while a flag is false.
	/// </summary>
	public bool flag1;
	public bool flag2;
	public bool flag3;
	public bool flag4;
	public bool flag5;
	public bool flag6;
	public bool flag7;
	public bool flag8;
	public bool flag9;
	public bool flag10;
	public bool flag11;
	public bool flag12;
	public bool flag13;
	public bool flag14;
	public bool flag15;
	public bool flag16;
	public bool flag17;
	public bool flag18;
	public bool flag19;
	public bool flag20;
	public bool flag21;
	public bool flag22;
	public bool flag23;
	public bool flag24;
	public bool flag25;
	public bool flag26;

	/// <summary>
	/// The object whose position drives all placement; Update reads its transform each frame, so it
	/// must be assigned.
	/// </summary>
	public GameObject movingobj;

	/// <summary>
	/// Threshold z for each set: p pairs with m and createclone1, p1 with n1 and createclone2, and
	/// so on, 20 apart from 70 to 550; each crossing adds 1000.
	/// </summary>
	public float p = 70f;
	public float p1 = 90f;
	public float p2 = 110f;
	public float p3 = 130f;
	public float p4 = 150f;
	public float p5 = 170f;
	public float p6 = 190f;
	public float p7 = 210f;
	public float p8 = 230f;
	public float p9 = 250f;
	public float p10 = 270f;
	public float p11 = 290f;
	public float p12 = 310f;
	public float p13 = 330f;
	public float p14 = 350f;
	public float p15 = 370f;
	public float p16 = 390f;
	public float p17 = 410f;
	public float p18 = 430f;
	public float p19 = 450f;
	public float p20 = 470f;
	public float p21 = 490f;
	public float p22 = 510f;
	public float p23 = 530f;
	public float p24 = 550f;

	/// <summary>
	/// Chooses between creating copies (1) and moving the copies already stored (any other value).
	/// </summary>
	public int countnew = 1;
	public Texture[] textur;
   /// <summary>
   /// Cleared by randomtexture and set again two seconds later.
   /// </summary>
   public bool flagrandom = true;
public movobjscr airplanescript;

	//cloning variable ends


	public virtual void Update()
	{
		// Whole seconds since start, truncated by the cast.
		time = (int)Time.time;
	    // Computed before any createclone call, so copies placed this frame spread over 1800 units
	    // centred on the mover's current x.
	    m1 = movingobj.transform.position.x - 900;
	    m2 = movingobj.transform.position.x + 900;
		
		// On the first frame this runs before the others, and it leaves count at 0, which
		// createclone1 needs.
		if(!flag26)
		 createclone26();
		
		// All 25 first calls happen in this frame in order; createclone25 is last, so every one of
		// them still sees countnew = 1 and creates new copies.
		if(!flag1)
			createclone1();
		
		if(!flag2)
			createclone2();
		
		if(!flag3)
			createclone3();
		
		if(!flag4)
			createclone4();
		
		if(!flag5)
			createclone5();
		
		if(!flag6)
			createclone6();

		if(!flag7)
			createclone7();

		if(!flag8)
			createclone8();

        if (!flag9) 
			createclone9();

		if(!flag10)
				createclone10();

		if(!flag11)
			createclone11();

		if(!flag12)
				createclone12();

		if(!flag13)
		    createclone13();

		if(!flag14)
			createclone14();

        if(!flag15)
		   createclone15();

        if(!flag16)
		   createclone16();

        if(!flag17) 
			createclone17();

        if(!flag18)
		   createclone18();

        if(!flag19)
		    createclone19();
		
	    if(!flag20)
			createclone20();

	    if(!flag21) 
			createclone21();

        if(!flag22)
			createclone22();
		
		if(!flag23)
			createclone23();
		
		if(!flag24)
		 createclone24();

		if(!flag25)
			createclone25();


		// Worked case with m = 50 and p = 70: when the mover reaches z = 70, m becomes 1050 and p
		// 1070, and createclone1 moves its copies to z 1050–1069 and 1071–1089. createclone1 also
		// counts i up to j, so this loop body runs once; a mover more than 1000 past p catches up
		// by one step per frame.
		if(movingobj.transform.position.z >= p)
		{
		for (i = 0; i < j; i++)
		{
			m += 1000;
			p += 1000;
			createclone1();

		}
		}

		
		
		// At z = 90, createclone2's obj6 copies move from 91–109 and 111–129 to 1091–1109 and
		// 1111–1129.
		if(movingobj.transform.position.z >= p1)
		{
			for(i = 0;  i < j;i++)
			{
				n1 += 1000;
				p1 += 1000;
				createclone2();
				

			}
		}

		
		
		// Each later block follows the same pattern, with its threshold 20 beyond the one before.
		if(movingobj.transform.position.z >= p2)
		{
			for( i = 0;i < j  ;i++)
			{
				n2 += 1000;
				p2 += 1000;
				createclone3();
			 	

			}
		}

		if (movingobj.transform.position.z >= p3)
		{
			for(i = 0;i < j  ;i++)
			{
				m3 += 1000;
				p3 += 1000;
				createclone4();
				

			}
			 
		}

		if(movingobj.transform.position.z >= p4)
		{
			for(i = 0; i < j  ;i++)
			{
				m4 += 1000;
				p4 += 1000;
				createclone5();
				

			}

		}

		
		if(movingobj.transform.position.z >= p5)
		{
		     for(i = 0; i < j  ;i++)
			{
				m5 += 1000;
				p5 += 1000;
				createclone6();
			}
             
		}

		
		if(movingobj.transform.position.z >= p6)
		{
			for(i = 0; i < j  ;i++)
			{
				m6 += 1000;
				p6 += 1000;
				createclone7();
			}
		}

		
		if(movingobj.transform.position.z >= p7)
		{
			for(i = 0; i < j  ;i++)
			{
				m7 += 1000;
				p7 += 1000;
				createclone8();
			}
		}

		if(movingobj.transform.position.z >= p8)
		{
			for(i = 0; i < j  ;i++)
			{
				m8 += 1000;
				p8 += 1000;
				createclone9();
				
			}
		}

		
		
		if(movingobj.transform.position.z >= p9)
		{
			for(i = 0; i < j  ;i++)
			{
				m9 += 1000;
				p9 += 1000;
				createclone10();
			}
		}

		if (movingobj.transform.position.z >= p10)
		{
			for(i = 0; i < j  ;i++)
			{
				m10 += 1000;
				p10 += 1000;
				createclone11();
				
			}
		}

		if(movingobj.transform.position.z >= p11)
		{
			for(i = 0; i < j  ;i++)
			{
				m11 += 1000;
				p11 += 1000;
				createclone12();
				
			}

		}

		if(movingobj.transform.position.z >= p12)
		{
			for(i = 0; i < j  ;i++)
			{
				m12 += 1000;
				p12 += 1000;
				createclone13();
				
			}
		}

		

		if (movingobj.transform.position.z >= p13)
		{
			for( i = 0; i < j  ;i++)
			{
				m13 += 1000;
				p13 += 1000;
				createclone14();
				
			}
		}

		if (movingobj.transform.position.z >= p14)
		{
			for(i = 0; i < j  ;i++)
			{
				m14 += 1000;
				p14 += 1000;
				createclone15();
				
			}
		}

		
		if (movingobj.transform.position.z >= p15)
		{
			for(i = 0; i < j  ;i++)
			{
				m15 += 1000;
				p15 += 1000;
				createclone16();
				
			}
		}

		
		
		if (movingobj.transform.position.z >= p16)
		{
			for(i = 0; i < j  ;i++)
			{
				m16 += 1000;
				p16 += 1000;
				createclone17();
				
			}
		}

		if (movingobj.transform.position.z >= p17)
		{
		   for(i = 0; i < j  ;i++)
			{
				m17 += 1000;
				p17 += 1000;
				createclone18();
				
			}
		}

		
		if (movingobj.transform.position.z >= p18)
		{

			for(i = 0; i < j  ;i++)
			{
				m18 += 1000;
				p18 += 1000;
				createclone19();
				

			}
		}

		
		if (movingobj.transform.position.z >= p19)
		{
		   for(i = 0; i < j  ;i++)
			{
				m19 += 1000;
				p19 += 1000;
				createclone20();
			}

		}

		
		if (movingobj.transform.position.z >= p20)
		{
			for( i = 0; i < j  ;i++)
			{
				m20 += 1000;
				p20 += 1000;
				createclone21();
				
			}
		}

		
		if (movingobj.transform.position.z >= p21)
		{
			for( i = 0; i < j  ;i++)
			{
				m21 += 1000;
				p21 += 1000;
				createclone22();
				
			}
		}

		if(movingobj.transform.position.z >= p22)
		{
			for( i = 0; i < j  ;i++)
			{
				m22 += 1000;
				p22 += 1000;
				createclone23();
				
			}
		}

		if(movingobj.transform.position.z >= p23)
		{
			for(i = 0; i < j  ;i++)
			{
				m23 += 1000;
				p23 += 1000;
				createclone24();
				
			}
		}

		
		// Last threshold, starting at 550, pairs with createclone25, whose bands begin at m24 +
		// 961, which is 1011 at first and 2011 after the first crossing.
		if(movingobj.transform.position.z >= p24)
		{
			for(i = 0; i < j  ;i++)
			{
				m24 += 1000;
				p24 += 1000;
				createclone25();
				
			}
		}

	}





	//cloning functions

	public virtual void createclone1()
	{
		
		
			// Visits slots 0 to j-1 of objarr1, with count as the slot; a slot at l or above
			// matches neither band and is skipped.
			for(i=0;i<j;i++)
			{
				// First band: z is an int from m to m + 19, because Random.Range with int
				// arguments excludes the maximum; x is a float from m1 to m2 inclusive.
				if (count >= 0 && count < k)
				{
					
                   var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m, m + 20));
                  // On the first round this stores a new copy; later rounds move the copy already
                  // in the slot, so that slot must still hold an object.
                  if(countnew == 1)
				   objarr1[count] = (GameObject)Instantiate(obj1, vec3,Quaternion.identity);
				   else
				   objarr1[count].transform.position = vec3;

				}
				
				
				if(count >= k && count < l)
				{
				  // Second band starts at m + 21, so with m = 50 it gives z from 71 to 89.
				  var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m + 21, m + 40));
                  if(countnew == 1)
				  objarr1[count] = (GameObject)Instantiate(obj1,vec3,Quaternion.identity);
				  else
				  objarr1[count].transform.position = vec3;
				}
				
				
				count += 1;
			}
			
			// Reset so the next createclone starts at slot 0.
			count = 0;

			// Stops Update's first-round call from repeating; the threshold path in Update calls
			// this method again whatever the flag holds.
			flag1 = true;
			
			
	}

	/// <summary>
	/// Same scheme as createclone1, for obj6 into objarr6, with bands n1 + 41 to n1 + 59 and n1 +
	/// 61 to n1 + 79.
	/// </summary>
	public virtual void createclone2()
	{
		
			for(i=0;i<j;i++)
			{
				if(count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(n1 + 41, n1 + 60));
					if(countnew == 1)
					objarr6[count] = (GameObject)Instantiate(obj6,vec3, Quaternion.identity);
					else
					objarr6[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
				
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(n1 + 61, n1 + 80));
					if(countnew == 1)
					objarr6[count] = (GameObject)Instantiate(obj6,vec3,Quaternion.identity);
					else
					objarr6[count].transform.position = vec3;
					
				}
					
				count += 1;
			}
			
			count = 0;
			flag2 = true;
	}

	/// <summary>
	/// obj11 into objarr11, with bands n2 + 81 to n2 + 99 and n2 + 100 to n2 + 119.
	/// </summary>
	public virtual void createclone3()
	{
			
			for(i=0;i<j;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(n2 + 81, n2 + 100));
					if(countnew == 1)
					objarr11[count] =  (GameObject) Instantiate(obj11,vec3, Quaternion.identity);
					else
					objarr11[count].transform.position = vec3;
					
				}
				
				
				if(count >= k && count < l)
				{
					
					var vec3 = new Vector3(Random.Range(m1, m2), 0 , Random.Range(n2 + 100,n2 + 120));
					if(countnew == 1)
					objarr11[count] = (GameObject)Instantiate(obj11,vec3,Quaternion.identity);
					else
					objarr11[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag3 = true;
	}

	/// <summary>
	/// obj16 into objarr16, with bands m3 + 121 to m3 + 139 and m3 + 141 to m3 + 159.
	/// </summary>
	public virtual void createclone4()
	{
			
			for(i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m3 + 121, m3 + 140));
					if(countnew == 1)
					objarr16[count] = (GameObject) Instantiate(obj16,vec3,Quaternion.identity);
					else
					objarr16[count].transform.position = vec3;
				}
				
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m3 + 141, m3 + 160));
					if(countnew == 1)
					objarr16[count] = (GameObject)Instantiate(obj16,vec3,Quaternion.identity);
					else
					objarr16[count].transform.position = vec3;
					
				}
					
				count += 1;
			}
			
			count = 0;
			flag4 = true;
	}

	/// <summary>
	/// obj21 into slots 0 to 5 of objarr21; createclone26's copies at indexes 14 to 49 of the same
	/// array are left alone. Bands are m4 + 161 to 179 and m4 + 181 to 199.
	/// </summary>
	public virtual void createclone5()
	{
		
			for(i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m4 + 161, m4 + 180));
					if(countnew == 1)
					objarr21[count] = (GameObject) Instantiate(obj21,vec3,Quaternion.identity);
					else
					objarr21[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m4 + 181, m4 + 200));
					if(countnew == 1)
					objarr21[count] = (GameObject)Instantiate(obj21,vec3,Quaternion.identity);
					else
					objarr21[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag5 = true;
	}

	/// <summary>
	/// obj2 into objarr2, with bands m5 + 201 to 219 and m5 + 221 to 239.
	/// </summary>
	public virtual void createclone6()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m5 + 201, m5 + 220));
					if(countnew == 1)
					objarr2[count] = (GameObject)Instantiate(obj2,vec3,Quaternion.identity);
					else
					objarr2[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m5 + 221, m5 + 240));
					if(countnew == 1)
					objarr2[count] = (GameObject)Instantiate(obj2,vec3,Quaternion.identity);
					else
					objarr2[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag6 = true;
	}

	/// <summary>
	/// obj7 into objarr7, with bands m6 + 241 to 259 and m6 + 261 to 279.
	/// </summary>
	public virtual void createclone7()
	{

			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m6 + 241, m6 + 260));
					if(countnew == 1)
					objarr7[count] = (GameObject) Instantiate(obj7,vec3,Quaternion.identity);
					else
					objarr7[count].transform.position = vec3;
				}
				
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m6 + 261, m6 + 280));
					if(countnew == 1)
					objarr7[count] = (GameObject) Instantiate(obj7,vec3,Quaternion.identity);
					else
					objarr7[count].transform.position = vec3;
					
				}
					
				
					count += 1;
			}
			
			count = 0;
			flag7 = true;
			
	}

	/// <summary>
	/// obj12 into objarr12, with bands m7 + 281 to 299 and m7 + 301 to 319.
	/// </summary>
	public virtual void createclone8()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m7 + 281, m7 + 300));
					if(countnew == 1)
					objarr12[count] = (GameObject)Instantiate(obj12,vec3,Quaternion.identity);
					else
					objarr12[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m7 + 301, m7 + 320));
					if(countnew == 1)
					objarr12[count] = (GameObject) Instantiate(obj12,vec3,Quaternion.identity);
					else
					objarr12[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag8 = true;
	}

	/// <summary>
	/// obj17 into objarr17, with bands m8 + 321 to 339 and m8 + 341 to 359.
	/// </summary>
	public virtual void createclone9()
	{
			for(i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m8 + 321, m8 + 340));
					if(countnew == 1)
					objarr17[count] = (GameObject)Instantiate(obj17,vec3,Quaternion.identity);
					else
					objarr17[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m8 + 341, m8 + 360));
					if(countnew == 1)
					objarr17[count] = (GameObject)Instantiate(obj17,vec3,Quaternion.identity);
					else
					objarr17[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag9 = true;
	}

	/// <summary>
	/// obj22 into objarr22, with bands m9 + 361 to 379 and m9 + 381 to 399.
	/// </summary>
	public virtual void createclone10()
	{
			for(i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m9 + 361, m9 + 380));
					if(countnew == 1)
					objarr22[count] =  (GameObject) Instantiate(obj22,vec3,Quaternion.identity);
					else
					objarr22[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m9 + 381, m9 + 400));
					if(countnew == 1)
					objarr22[count] =  (GameObject)Instantiate(obj22,vec3,Quaternion.identity);
					else
					objarr22[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag10 = true;
	}

	/// <summary>
	/// obj3 into objarr3, with bands m10 + 401 to 419 and m10 + 421 to 439.
	/// </summary>
	public virtual void createclone11()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m10 + 401, m10 + 420));
					if(countnew == 1)
					objarr3[count] = (GameObject) Instantiate(obj3,vec3,Quaternion.identity);
					else
					objarr3[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m10 + 421, m10 + 440));
					if(countnew == 1)
					objarr3[count] = (GameObject)Instantiate(obj3,vec3,Quaternion.identity);
					else
					objarr3[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag11 = true;
	}

	/// <summary>
	/// obj8 into objarr8, with bands m11 + 441 to 459 and m11 + 461 to 479.
	/// </summary>
	public virtual void createclone12()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m11 + 441, m11 + 460));
					if(countnew == 1)
					objarr8[count] = (GameObject) Instantiate(obj8,vec3,Quaternion.identity);
					else
					objarr8[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m11 + 461, m11 + 480));
					if(countnew == 1)
					objarr8[count] = (GameObject) Instantiate(obj8,vec3,Quaternion.identity);
					else
					objarr8[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag12 = true;
	}

	/// <summary>
	/// obj13 into objarr13, with bands m12 + 481 to 499 and m12 + 501 to 519.
	/// </summary>
	public virtual void createclone13()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m12 + 481, m12 + 500));
					if(countnew == 1)
					objarr13[count] = (GameObject) Instantiate(obj13,vec3,Quaternion.identity);
					else
					objarr13[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m12 + 501, m12 + 520));
					if(countnew == 1)
					objarr13[count] = (GameObject) Instantiate(obj13,vec3,Quaternion.identity);
					else
					objarr13[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag13 = true;
	}

	/// <summary>
	/// obj18 into objarr18, with bands m13 + 521 to 539 and m13 + 541 to 559.
	/// </summary>
	public virtual void createclone14()
	{
			for(i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m13 + 521, m13 + 540));
					if(countnew == 1)
					objarr18[count] = (GameObject)Instantiate(obj18,vec3,Quaternion.identity);
					else
					objarr18[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m13 + 541, m13 + 560));
					if(countnew == 1)
					objarr18[count] = (GameObject) Instantiate(obj18,vec3,Quaternion.identity);
					else
					objarr18[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag14 = true;
	}

	/// <summary>
	/// obj23 into objarr23, with bands m14 + 561 to 579 and m14 + 581 to 599.
	/// </summary>
	public virtual void createclone15()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m14 + 561, m14 + 580));
					if(countnew == 1)
					objarr23[count] = (GameObject) Instantiate(obj23,vec3,Quaternion.identity);
					else
					objarr23[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0 , Random.Range(m14 + 581, m14 + 600));
					if(countnew == 1)
					objarr23[count] = (GameObject)Instantiate(obj23,vec3,Quaternion.identity);
					else
					objarr23[count].transform.position = vec3;
					
				}
					
				count += 1;
			}
			
			count = 0;
			flag15 = true;
	}

	/// <summary>
	/// obj4 into objarr4, with bands m15 + 601 to 619 and m15 + 621 to 639.
	/// </summary>
	public virtual void createclone16()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m15 + 601, m15 + 620));
					if(countnew == 1)
					objarr4[count] = (GameObject) Instantiate(obj4,vec3,Quaternion.identity);
					else
					objarr4[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m15 + 621, m15 + 640));
					if(countnew == 1)
					objarr4[count] = (GameObject) Instantiate(obj4,vec3,Quaternion.identity);
					else
					objarr4[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag16 = true;
	}

	/// <summary>
	/// obj9 into objarr9, with bands m16 + 641 to 659 and m16 + 661 to 679.
	/// </summary>
	public virtual void createclone17()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m16 + 641, m16 + 660));
					if(countnew == 1)
					objarr9[count] = (GameObject)Instantiate(obj9,vec3,Quaternion.identity);
					else
					objarr9[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0,Random.Range(m16 + 661, m16 + 680));
					if(countnew == 1)
					objarr9[count] = (GameObject)Instantiate(obj9,vec3,Quaternion.identity);
					else
					objarr9[count].transform.position = vec3;
					
				}
					
				count += 1;
			}
			
			count = 0;
			flag17 = true;
	}

	/// <summary>
	/// obj14 into objarr14, with bands m17 + 681 to 699 and m17 + 701 to 719.
	/// </summary>
	public virtual void createclone18()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m17 + 681, m17 + 700));
					if(countnew == 1)
					objarr14[count] =  (GameObject)Instantiate(obj14,vec3,Quaternion.identity);
					else
					objarr14[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m17 + 701, m17 + 720));
					if(countnew == 1)
					objarr14[count] = (GameObject) Instantiate(obj14,vec3,Quaternion.identity);
					else
					objarr14[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag18 = true;
	}

	/// <summary>
	/// obj19 into objarr19, with bands m18 + 721 to 739 and m18 + 741 to 759.
	/// </summary>
	public virtual void createclone19()
	{
			for( i = 0; i < j; i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m18 + 721, m18 + 740));
					if(countnew == 1)
					objarr19[count] =(GameObject) Instantiate(obj19,vec3,Quaternion.identity);
					else
					objarr19[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0 , Random.Range(m18 + 741, m18 + 760));
					if(countnew == 1)
					objarr19[count] = (GameObject)Instantiate(obj19,vec3,Quaternion.identity);
					else
					objarr19[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag19 = true;
	}

	/// <summary>
	/// obj24 into objarr24, with bands m19 + 761 to 779 and m19 + 781 to 799.
	/// </summary>
	public virtual void createclone20()
	{
			for(i = 0; i < j  ;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0 , Random.Range(m19 + 761, m19 + 780));
					if(countnew == 1)
					objarr24[count] =(GameObject) Instantiate(obj24,vec3,Quaternion.identity);
					else
					objarr24[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0,Random.Range(m19 + 781, m19 + 800));
					if(countnew == 1)
					objarr24[count] = (GameObject)Instantiate(obj24,vec3,Quaternion.identity);
					else
					objarr24[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag20 = true;
	}

	/// <summary>
	/// obj5 into objarr5, with bands m20 + 801 to 819 and m20 + 821 to 839.
	/// </summary>
	public virtual void createclone21()
	{
			for(i = 0; i < j  ;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m20 + 801, m20 + 820));
					if(countnew == 1)
					objarr5[count] = (GameObject)Instantiate(obj5,vec3,Quaternion.identity);
					else
					objarr5[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m20 + 821, m20 + 840));
					if(countnew == 1)
					objarr5[count] = (GameObject) Instantiate(obj5,vec3,Quaternion.identity);
					else
					objarr5[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag21 = true;
	}

	/// <summary>
	/// obj10 into objarr10, with bands m21 + 841 to 859 and m21 + 861 to 879.
	/// </summary>
	public virtual void createclone22()
	{

			for( i = 0; i < j  ;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m21 + 841, m21 + 860));
					if(countnew == 1)
					objarr10[count] =(GameObject) Instantiate(obj10,vec3,Quaternion.identity);
					else
					objarr10[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m21 + 861, m21 + 880));
					if(countnew == 1)
					objarr10[count] =(GameObject) Instantiate(obj10,vec3,Quaternion.identity);
					else
					objarr10[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag22 = true;

	}

	/// <summary>
	/// obj15 into objarr15, with bands m22 + 881 to 899 and m22 + 901 to 919.
	/// </summary>
	public virtual void createclone23()
	{
			for( i = 0; i < j  ;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m22 + 881, m22 + 900));
					if(countnew == 1)
					objarr15[count] = (GameObject)Instantiate(obj15,vec3, Quaternion.identity);
					else
					objarr15[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m22 + 901, m22 + 920));
					if(countnew == 1)
					objarr15[count] = (GameObject)Instantiate(obj15,vec3,Quaternion.identity);
					else
					objarr15[count].transform.position = vec3;
				}
					
				count += 1;
			}
			
			count = 0;
			flag23 = true;
	}

	/// <summary>
	/// obj20 into objarr20, with bands m23 + 921 to 939 and m23 + 941 to 959.
	/// </summary>
	public virtual void createclone24()
	{
			for( i = 0; i < j  ;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m23 + 921, m23 + 940));
					if(countnew == 1)
					objarr20[count] = (GameObject) Instantiate(obj20,vec3,Quaternion.identity);
					else
					objarr20[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m23 + 941, m23 + 960));
					if(countnew == 1)
					objarr20[count] =(GameObject) Instantiate(obj20,vec3,Quaternion.identity);
					else
					objarr20[count].transform.position = vec3;
				}
					
				count += 1;
			}


			count = 0;
			flag24 = true;
	}

	/// <summary>
	/// obj25 into objarr25, with bands m24 + 961 to 979 and m24 + 981 to 999; it runs last in the
	/// first frame and switches countnew.
	/// </summary>
	public virtual void createclone25()
	{
			for( i = 0; i < j  ;i++)
			{
				if (count >= 0 && count < k)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m24 + 961, m24 + 980));
					if(countnew == 1)
					objarr25[count] = (GameObject) Instantiate(obj25,vec3,Quaternion.identity);
					else
					objarr25[count].transform.position = vec3;
				}
				
				
				if(count >= k && count < l)
				{
					var vec3 = new Vector3(Random.Range(m1, m2), 0, Random.Range(m24 + 981, m24 + 1000));
					// countnew changes to 2 here, at the last slot of the last band on the first pass.
					// Every later call of every createclone takes the reposition branch.
					if(countnew == 1)
					{
					objarr25[count] = (GameObject)Instantiate(obj25,vec3,Quaternion.identity);
						if(count == l - 1) countnew = 2;
					}
					else
					{
					objarr25[count].transform.position = vec3;
						
					}
					
				}
					

				count += 1;
			}
			
			count = 0;
			flag25 = true;
	}

	/// <summary>
	/// Builds two fixed rows of obj21 copies at x = -10 and x = 10 that do not follow the mover,
	/// stored in objarr21 from index 14 up.
	/// </summary>
	public virtual void createclone26()
	{
		
			// Starts above slots 0 to 5, which createclone5 fills in the same array.
			count = 14;

			// i takes 30 values, -190 to 46 in steps of 8, but only the first 18 place copies:
			// count rises by 2 per pass from 14 and reaches 50, so the rows run from z = -190 to
			// -54, 36 copies in all.
			for(i = -190; i < 50; i += 8)
			{
				// With j = 6 the first test always holds here; count < 50 is what ends placement.
				if(count >= j && count < 50)
				{
					var vec3 = new Vector3(-10, 0, i);
					// Two copies per pass share the same z, one on each side.
					objarr21[count++] = (GameObject)Instantiate(obj21,vec3,Quaternion.identity);
					 vec3 = new Vector3(10, 0, i);
					objarr21[count++] = (GameObject)Instantiate(obj21,vec3,Quaternion.identity);
						
				   
				}
			}
			
			// Reset so createclone1 to createclone25 start at slot 0.
			count = 0;
			flag26 = true;
	}


	/// <summary>
	/// Coroutine that steps ran through 1 to 10 and back to 1, and holds flagrandom false for two
	/// seconds.
	/// </summary>
	public virtual IEnumerator  randomtexture()
	{
		// Wraps before the increment, so ran = 10 becomes 1 and never 11.
		if(ran == 10)
			ran = 0;
		
		flagrandom = false;
		ran++;
		
		// WaitForSeconds uses scaled time, so the wait lasts longer when Time.timeScale is below
		// 1.
		yield return new WaitForSeconds(2);
		flagrandom = true;
		
	}
}
