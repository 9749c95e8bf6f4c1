/*
 * Fires one beam when a collider named "Arialator" enters the trigger: it sets the animator's
 * inRange flag, spawns the beam after half a second, and clears the flag about 0.58 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Cannon1Fire : MonoBehaviour
{
    public GameObject beam1;

    public Animator animator;

    /// <summary>
    /// Stays true for the whole coroutine, so entries during a volley start no second one.
    /// </summary>
    bool shooting;

    // Update is called once per frame
    void Update()
    {
        Debug.Log(shooting);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.name == "Arialator" && !shooting)
        {

            StartCoroutine(fire());
        }
    }

    IEnumerator fire()
    {
        shooting = true;
        animator.SetBool("inRange", true);

        yield return new WaitForSeconds(0.5f);
        Instantiate(beam1, transform.position, transform.rotation);

        yield return new WaitForSeconds(0.58333333f);
        animator.SetBool("inRange", false);
        shooting = false;
    }
}
