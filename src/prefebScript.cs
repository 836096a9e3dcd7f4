/*
 * Spawns batches of randomly placed prefabs ahead of a moving target and replaces them as the
 * target advances along z. It keeps two independent sets: createforward fills sphare1, cube1,
 * capsule1, cylinder1 and sphere from the first prefab group at spawnZStart. createforward1 fills
 * the plural-named arrays from the second group at spawnZStartAlt. Update builds each set once
 * after the target passes z 0; when the target enters a 10-unit window at resetZoneA or
 * resetZoneB, it destroys that set and rebuilds it 340 units further on. The shared count field is
 * the write index for both builders and must be 0 on entry; every builder and reset leaves it at
 * 0.
 */
using System;
using UnityEngine;

[Serializable]
public class prefebScript : MonoBehaviour
{
    /// <summary>
    /// Prefabs for the first set; cubes, capsules, sphares and cylinders below feed the second set.
    /// </summary>
    public GameObject cube;
    public GameObject capsule;
    public GameObject sphare;
    /// <summary>
    /// Border prefab for the first set, placed in two columns at x -402 and 402; newobjs does the
    /// same for the second set.
    /// </summary>
    public GameObject newobj;
    public GameObject cylinder;
    public GameObject cubes;
    public GameObject capsules;
    public GameObject sphares;
    public GameObject newobjs;
    public GameObject cylinders;
    /// <summary>
    /// Live instances of the first set. Each array needs at least 42 slots, and the four builder
    /// passes write indices 0..41 exactly once each.
    /// </summary>
    public GameObject[] cube1;
    public GameObject[] sphare1;
    public GameObject[] cylinder1;
    public GameObject[] capsule1;
    /// <summary>
    /// Border instances of the first set: 16 rows of two, so 32 slots.
    /// </summary>
    public GameObject[] sphere;
    /// <summary>
    /// Second-set counterparts with the same 42-slot layout; spheres1 holds 18 rows of two, so 36
    /// slots.
    /// </summary>
    public GameObject[] cubes1;
    public GameObject[] sphares1;
    public GameObject[] cylinders1;
    public GameObject[] capsules1;
    public GameObject[] spheres1;
    /// <summary>
    /// Its z position drives building and resetting; Update reads it every frame, so it must be
    /// assigned.
    /// </summary>
    public Transform target;
    /// <summary>
    /// Loop index for the destroy passes in Update; it is stored as a float and cast to int on each
    /// use, and its starting value is overwritten before it is read.
    /// </summary>
    public float spawnIndex = 30;
    /// <summary>
    /// Write index shared by both builders; it selects the prefab band and the array slot.
    /// </summary>
    public int count;
    public int count1;
    public bool flag;
    public bool flag1;
    public int zoneMinZ = -32;
    public int zoneMaxZ = 32;
    public int zoneYStart = 30;
    public int zoneXStart = 111;
    public int rowMinX = -49;
    public int rowMaxX = 49;
    public float pathMinZ = -55;
    public float pathMaxZ = 55;
    public float pathEndZ = 63;
    public int forwardZ = 115;
    /// <summary>
    /// These only bound the pass counters: stepping from 84 down to just above -84 by 4 gives 42
    /// iterations, matching the array size. The obstacle x positions themselves are random.
    /// </summary>
    public int forwardXStart = 84;
    public int forwardXEnd = -84;
    /// <summary>
    /// z at which the first set is rebuilt; the trigger window is resetZoneA to resetZoneA+10
    /// inclusive, and it moves 340 further each time.
    /// </summary>
    public float resetZoneA = 277;
    /// <summary>
    /// Set once createforward runs (createforward1 also sets it on entry), so the first-time build
    /// in Update happens only once.
    /// </summary>
    public bool flag2;
    /// <summary>
    /// Base z of the first set; its obstacles cover roughly spawnZStart to spawnZStart+160.
    /// </summary>
    public int spawnZStart = 112;
    /// <summary>
    /// Base z of the second set, 170 beyond the first by default, so the two sets alternate along
    /// z.
    /// </summary>
    public int spawnZStartAlt = 282;
    /// <summary>
    /// Rebuild trigger for the second set, with the same 10-unit window and 340-unit advance.
    /// </summary>
    public int resetZoneB = 440;
    /// <summary>
    /// Set at the end of createforward1 so Update builds the second set only once.
    /// </summary>
    public bool flag4;
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
        // Fires on the first frame the target's z is above 0; the flags limit each initial build
        // to one call.
        if (target.transform.position.z > 0 && !flag2)
            createforward();
        if (target.transform.position.z > 0 && !flag4)
            createforward1();
        // Fires only while the target's z lies within 10 units past resetZoneA. Advancing
        // resetZoneA by 340 below moves the window away, so it fires once per crossing. For
        // example, the first rebuild near z 277 destroys the batch built from 112 and builds a new
        // one from 452.
        if (target.transform.position.z >= resetZoneA)
            if (target.transform.position.z <= resetZoneA + 10)
            {
                spawnIndex = 0;
                // Clears indices 0..41 of all four obstacle arrays; the post-increment on the last
                // line advances the index once per iteration.
                while (spawnIndex < 42)
                {
                    UnityEngine.Object.Destroy(sphare1[(int)spawnIndex]);
                    UnityEngine.Object.Destroy(cylinder1[(int)spawnIndex]);
                    UnityEngine.Object.Destroy(capsule1[(int)spawnIndex]);
                    UnityEngine.Object.Destroy(cube1[(int)spawnIndex++]);
                }
                spawnIndex = 0;
                // 32 border objects: 16 rows of two.
                while (spawnIndex < 32)
                    UnityEngine.Object.Destroy(sphere[(int)spawnIndex++]);
                forwardZ += 16;
                resetZoneA += 340;
                // count must be 0 before createforward starts writing at index 0.
                count = 0;
                spawnZStart += 340;
                createforward();
            }
        // Same cycle for the second set. The first trigger near z 440 destroys the batch from 282
        // and rebuilds from 622, and later triggers fall 163 units after the first set's (617 then
        // 780, and so on).
        if (target.transform.position.z >= resetZoneB)
            if (target.transform.position.z <= resetZoneB + 10)
            {
                spawnIndex = 0;
                while (spawnIndex < 42)
                {
                    UnityEngine.Object.Destroy(sphares1[(int)spawnIndex]);
                    UnityEngine.Object.Destroy(cylinders1[(int)spawnIndex]);
                    UnityEngine.Object.Destroy(capsules1[(int)spawnIndex]);
                    UnityEngine.Object.Destroy(cubes1[(int)spawnIndex++]);
                }
                spawnIndex = 0;
                // 36 border objects: 18 rows of two.
                while (spawnIndex < 36)
                    UnityEngine.Object.Destroy(spheres1[(int)spawnIndex++]);
                forwardZ += 16;
                resetZoneB += 340;
                count = 0;
                spawnZStartAlt += 340;
                createforward1();
            }
    }
    
    /// <summary>
    /// Builds the first set in four passes of 42 iterations. In each pass count runs 0..41 and is
    /// split into bands 0-10, 11-20, 21-30 and 31-41; each band spawns one prefab type in its own z
    /// strip. The type given to each band rotates between passes, so across the four passes every
    /// array gets indices 0..41 written exactly once. It ends by adding two columns of border
    /// objects.
    /// </summary>
    public virtual void createforward()
    {
        flag2 = true;
        // Integer Random.Range excludes its upper bound, so obstacle x runs from -400 to 399.
        int minX = -400;
        int maxX = 400;
        int xPos = forwardXStart;
        int z;
        Vector3 position;
        // 84, 80, ..., -80: 42 iterations, with count 0..41.
        for (; xPos > forwardXEnd; xPos -= 4)
        {
            if (count >= 0 && count <= 10)
            {
                // z in [spawnZStart, spawnZStart+10). Each later band shifts its strip by 10
                // units, e.g. 112..121 then 124..131 on the first build.
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart, spawnZStart + 10));
                sphare1[count] = (GameObject)UnityEngine.Object.Instantiate(sphare, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 12, spawnZStart + 20));
                cube1[count] = (GameObject)UnityEngine.Object.Instantiate(cube, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 22, spawnZStart + 30));
                capsule1[count] = (GameObject)UnityEngine.Object.Instantiate(capsule, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 32, spawnZStart + 40));
                cylinder1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinder, position, Quaternion.identity);
            }
            count++;
        }
        count = 0;
        // Starts at 83 and steps by 5 while above -127, which again gives 42 iterations (83 - 5*41
        // = -122).
        xPos = forwardXStart - 1;
        while (xPos > forwardXEnd - 43)
        {
            if (count >= 0 && count <= 10)
            {
                // Pass two covers z +42 to +80 and puts cylinders in band 0-10; cylinder1 filled
                // 31-41 in pass one.
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 42, spawnZStart + 50));
                cylinder1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinder, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 52, spawnZStart + 60));
                sphare1[count] = (GameObject)UnityEngine.Object.Instantiate(sphare, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 62, spawnZStart + 70));
                cube1[count] = (GameObject)UnityEngine.Object.Instantiate(cube, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 72, spawnZStart + 80));
                capsule1[count] = (GameObject)UnityEngine.Object.Instantiate(capsule, position, Quaternion.identity);
            }
            count++;
            xPos -= 5;
        }
        count = 0;
        xPos = forwardXStart;
        // Pass three covers z +82 to +120, with 42 iterations as in pass one.
        while (xPos > forwardXEnd)
        {
            if (count >= 0 && count <= 10)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 82, spawnZStart + 90));
                capsule1[count] = (GameObject)UnityEngine.Object.Instantiate(capsule, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 92, spawnZStart + 100));
                cylinder1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinder, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 102, spawnZStart + 110));
                sphare1[count] = (GameObject)UnityEngine.Object.Instantiate(sphare, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 112, spawnZStart + 120));
                cube1[count] = (GameObject)UnityEngine.Object.Instantiate(cube, position, Quaternion.identity);
            }
            count++;
            xPos -= 4;
        }
        count = 0;
        xPos = forwardXStart;
        // Pass four covers z +122 to +160 and fills the last unwritten band of each array.
        while (xPos > forwardXEnd)
        {
            if (count >= 0 && count <= 10)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 122, spawnZStart + 130));
                cube1[count] = (GameObject)UnityEngine.Object.Instantiate(cube, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 132, spawnZStart + 140));
                capsule1[count] = (GameObject)UnityEngine.Object.Instantiate(capsule, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 142, spawnZStart + 150));
                cylinder1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinder, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStart + 152, spawnZStart + 160));
                sphare1[count] = (GameObject)UnityEngine.Object.Instantiate(sphare, position, Quaternion.identity);
            }
            count++;
            xPos -= 4;
        }
        count = 0;
        // Border rows run every 4 units from spawnZStart to spawnZStart+60 inclusive: 16 rows,
        // each placing newobj just outside the random x range at -402 and 402, filling
        // sphere[0..31].
        z = spawnZStart;
        while (z <= spawnZStart + 60)
        {
            xPos = minX - 2;
            sphere[count] = (GameObject)UnityEngine.Object.Instantiate(newobj, new Vector3(xPos, 0, z), Quaternion.identity);
            count++;
            xPos = maxX + 2;
            sphere[count] = (GameObject)UnityEngine.Object.Instantiate(newobj, new Vector3(xPos, 0, z), Quaternion.identity);
            count++;
            z += 4;
        }
        // Leaves count at 0 for the next builder or reset.
        count = 0;
        flag2 = true;
    }
    
    /// <summary>
    /// Builds the second set the same way as createforward: same passes, bands and z offsets, but
    /// relative to spawnZStartAlt and writing the plural-named arrays. It sets flag2 on entry and
    /// flag4 at the end.
    /// </summary>
    public virtual void createforward1()
    {
        flag2 = true;
        int minX = -400;
        int maxX = 400;
        int xPos = forwardXStart;
        int z;
        Vector3 position;
        for (; xPos > forwardXEnd; xPos -= 4)
        {
            if (count >= 0 && count <= 10)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt, spawnZStartAlt + 10));
                sphares1[count] = (GameObject)UnityEngine.Object.Instantiate(sphares, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 12, spawnZStartAlt + 20));
                cubes1[count] = (GameObject)UnityEngine.Object.Instantiate(cubes, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 22, spawnZStartAlt + 30));
                capsules1[count] = (GameObject)UnityEngine.Object.Instantiate(capsules, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 32, spawnZStartAlt + 40));
                cylinders1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinders, position, Quaternion.identity);
            }
            count++;
        }
        count = 0;
        xPos = forwardXStart - 1;
        while (xPos > forwardXEnd - 43)
        {
            if (count >= 0 && count <= 10)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 42, spawnZStartAlt + 50));
                cylinders1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinders, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 52, spawnZStartAlt + 60));
                sphares1[count] = (GameObject)UnityEngine.Object.Instantiate(sphares, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 62, spawnZStartAlt + 70));
                cubes1[count] = (GameObject)UnityEngine.Object.Instantiate(cubes, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 72, spawnZStartAlt + 80));
                capsules1[count] = (GameObject)UnityEngine.Object.Instantiate(capsules, position, Quaternion.identity);
            }
            count++;
            xPos -= 5;
        }
        count = 0;
        xPos = forwardXStart;
        while (xPos > forwardXEnd)
        {
            if (count >= 0 && count <= 10)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 82, spawnZStartAlt + 90));
                capsules1[count] = (GameObject)UnityEngine.Object.Instantiate(capsules, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 92, spawnZStartAlt + 100));
                cylinders1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinders, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 102, spawnZStartAlt + 110));
                sphares1[count] = (GameObject)UnityEngine.Object.Instantiate(sphares, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 112, spawnZStartAlt + 120));
                cubes1[count] = (GameObject)UnityEngine.Object.Instantiate(cubes, position, Quaternion.identity);
            }
            count++;
            xPos -= 4;
        }
        count = 0;
        xPos = forwardXStart;
        while (xPos > forwardXEnd)
        {
            if (count >= 0 && count <= 10)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 122, spawnZStartAlt + 130));
                cubes1[count] = (GameObject)UnityEngine.Object.Instantiate(cubes, position, Quaternion.identity);
            }
            if (count > 10 && count <= 20)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 132, spawnZStartAlt + 140));
                capsules1[count] = (GameObject)UnityEngine.Object.Instantiate(capsules, position, Quaternion.identity);
            }
            if (count > 20 && count <= 30)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 142, spawnZStartAlt + 150));
                cylinders1[count] = (GameObject)UnityEngine.Object.Instantiate(cylinders, position, Quaternion.identity);
            }
            if (count > 30 && count <= 41)
            {
                position = new Vector3(UnityEngine.Random.Range(minX, maxX), 0, UnityEngine.Random.Range(spawnZStartAlt + 152, spawnZStartAlt + 160));
                sphares1[count] = (GameObject)UnityEngine.Object.Instantiate(sphares, position, Quaternion.identity);
            }
            count++;
            xPos -= 4;
        }
        count = 0;
        // Border rows start 4 units before spawnZStartAlt and run to +64: 18 rows, or 36 objects
        // in spheres1[0..35].
        z = spawnZStartAlt - 4;
        while (z <= spawnZStartAlt + 64)
        {
            xPos = minX - 2;
            spheres1[count] = (GameObject)UnityEngine.Object.Instantiate(newobjs, new Vector3(xPos, 0, z), Quaternion.identity);
            count++;
            xPos = maxX + 2;
            spheres1[count] = (GameObject)UnityEngine.Object.Instantiate(newobjs, new Vector3(xPos, 0, z), Quaternion.identity);
            count++;
            z += 4;
        }
        count = 0;
        // Marks the second set as built, so Update rebuilds it only inside the reset window.
        flag4 = true;
    }
}
