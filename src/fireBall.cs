using UnityEngine;
[System.Serializable]
public class fireBall : MonoBehaviour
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
                // From 800 this gives 799, 797, 794 and so on, dropping one more each frame, so it
                // falls below 1 after about 40 frames.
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
            // Static, so all instances share it; a hit during a spin still costs a life but
            // doesn't restart the spin.
            gotHit = true;
            HealthControl.LIVES--;
        }
    }
    //// Update is called once per frame
    public virtual void  Update()
    {
        if (Input.GetButtonDown("Fire2"))
        {
            // Needs a child named spawnPoint and a prefab with a Rigidbody; the bullet spawns
            // unrotated.
            Transform clone = (Transform) Instantiate(bullitPrefab, transform.Find("spawnPoint").transform.position, Quaternion.identity);
            clone.tag = "wormProjectile";
            clone.rigidbody.AddForce(transform.forward * 3000);
        }
    }
    public virtual void Main()
    {
    }
}
