using UnityEngine;
[System.Serializable]
public class SharedAmmoPlayerController : MonoBehaviour
{
    public float speed = 3f;
    public float rotateSpeed = 3f;
    public Transform bullitPrefab;
    //// bool used to check if player has died
    private bool dead;
    public int tumbleSpeed = 800;
    public float decreaseTime = 0.01f;
    public float decayTime = 0.01f;
    [System.NonSerialized]
    public static bool gotHit = false;
    //// used to backup the values of the editor variables
    private float[] backup;
    public int ammo = 10;
    public virtual void Start()
    {
        // Start runs after Unity applies Inspector values, so the backup holds the tuned values.
        backup = new float[]{tumbleSpeed,decreaseTime,decayTime};
    }
    public virtual void  LateUpdate()
    {
        if (dead)
        {
            transform.position = new Vector3(0,4,0);
            dead = false;
        }
        //// when the player gets hit it spins until tumbleSpeed
        //// drops below 1, then the editor variables are restored
        //// from the backup array
        if (gotHit)
        {
            if (tumbleSpeed < 1)
            {
                tumbleSpeed = (int)backup[0];
                decreaseTime = backup[1];
                decayTime = backup[2];
                gotHit = false;
            }
            else
            {
                transform.Rotate(0,(tumbleSpeed * Time.deltaTime),0);
                // After truncation this drops by 1, 2, 3 and so on per frame, about 40 frames from
                // 800.
                tumbleSpeed = (int)(tumbleSpeed - decreaseTime);
                decreaseTime++;
            }
        }
    }
    public virtual void  OnTriggerEnter(Collider hit)
    {
        //// when player touches the fallout trigger operand = fallout
        //// the player is respawned
        if (hit.gameObject.tag == "fallout")
        {
            dead = true;
            HealthControl.LIVES--;
        }
        if (hit.gameObject.tag == "enemyProjectile")
        {
            gotHit = true;
            HealthControl.LIVES--;
        }
        // Heals only below 3 lives, otherwise the pickup stays; it also starts the spin.
        if (hit.gameObject.tag == "CURA" && HealthControl.LIVES < 3)
        {
            gotHit = true;
            HealthControl.LIVES++;
            Destroy(hit.gameObject);
        }
        //// game over here
        //// GAME OVER
        if (hit.gameObject.tag == "enemyProjectile" && HealthControl.LIVES < 1)
        {
            gotHit = true;
            // This check runs after the decrement above, so a hit taking LIVES from 1 to 0 loads
            // build index 4.
            Application.LoadLevel(4);
        }
        //// add ammo
        if (hit.gameObject.tag == "MUNIZIONI" && ammo < 6)
        {
            gotHit = true;
            // Accepted only below 6, so ammo peaks at 10 (5 + 5); at 6 or more the pickup stays.
            ammo += 5;
            AmmoControl.AMMO += 5;
            Destroy(hit.gameObject);
        }
    }
    //// Update is called once per frame
    public virtual void  Update()
    {
        if (Input.GetButtonDown("Fire2") && ammo > 0)
        {
            Transform clone = (Transform) Instantiate(bullitPrefab, transform.Find("spawnPoint").transform.position, Quaternion.identity);
            clone.tag = "wormProjectile";
            clone.rigidbody.AddForce(transform.forward * 2000);
            ammo--;
            // AMMO moves by the same amounts as ammo, but only ammo decides whether the player can
            // fire.
            AmmoControl.AMMO--;
        }
    }
    public virtual void Main()
    {
    }
}
