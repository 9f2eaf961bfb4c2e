/*
 * Plays a one-off animation on this object and then removes it once a target comes close. This
 * only happens while Pause_con_AMMO_GUI_4.SPARA is above 1 and
 * ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro equals 2. Update measures the distance to
 * target each frame. Within attackRange it starts the attack coroutine, which plays "Take 001" and
 * destroys the GameObject 7 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Animazione_foglie_a_distanza : MonoBehaviour
{
    public float distance;
    public Transform target;
    public float lookAtDistance;
    public float attackRange;
    public float moveSpeed;
    public float damping;
    private bool isItAttacking;

    public Animazione_foglie_a_distanza()
    {
        lookAtDistance = 4f;
        attackRange = 3f;
        moveSpeed = 5f;
        damping = 6f;
    }

    public virtual void Update()
    {
        if (Pause_con_AMMO_GUI_4.SPARA > 1 && ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2)
        {
            distance = Vector3.Distance(target.position, transform.position);
            if (distance < lookAtDistance)
            {
                isItAttacking = false;
                lookAt();
            }
            // With the defaults, attackRange 3 lies inside lookAtDistance 4, so any distance that
            // triggers an attack also passes the look-at check above.
            if (distance < attackRange)
            {
                StartCoroutine(attack());
            }
        }
    }

    public virtual void lookAt()
    {
    }

    public virtual IEnumerator attack()
    {
        isItAttacking = true;
        animation.playAutomatically = true;
        animation.Play("Take 001");
        yield return new WaitForSeconds(7);
        Destroy(gameObject);
    }
}
