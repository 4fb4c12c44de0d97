/*
 * When a Player-tagged collider enters this trigger, sends addPoint to the GUI/score object and
 * then destroys this object.
 */
using System;
using UnityEngine;

[Serializable]
public class scoreCollider : MonoBehaviour
{
    public virtual void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            var scoreGUI = GameObject.Find("GUI/score");
            scoreGUI.SendMessage("addPoint", SendMessageOptions.DontRequireReceiver);
            Destroy(gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
