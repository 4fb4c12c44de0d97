/*
 * Plays the fly sprites as a looping animation and turns the object toward an angle taken from its
 * Rigidbody2D velocity on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class flyerAnimator : MonoBehaviour
{
    public Sprite[] fly;
    public float frameRate;
    private float counter;
    private int i;
    private SpriteRenderer rend;

    public flyerAnimator()
    {
        frameRate = 8f;
    }

    public virtual void Start()
    {
        rend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
    }

    public virtual void Update()
    {
        counter += Time.deltaTime * (float)frameRate;
        // Counter tracks elapsed animation frames, and sprite i is shown once counter passes i;
        // for example, at frameRate 8, 0.25 seconds gives a counter of 2.
        if ((!(counter <= (float)i)) && (i < fly.Length))
        {
            rend.sprite = fly[i];
            i++;
        }

        // Restarts the loop once counter passes the sprite count.
        if (!(counter <= fly.Length))
        {
            counter = 0;
            i = 0;
        }

        var vel = GetComponent<Rigidbody2D>().velocity;
        var angle = Mathf.Atan2(vel.y, vel.x) * 180 / (float)Mathf.PI / (float)2;
        var q = Quaternion.AngleAxis(angle, Vector3.forward);
        transform.rotation = Quaternion.RotateTowards(transform.rotation, q, 720 * Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
