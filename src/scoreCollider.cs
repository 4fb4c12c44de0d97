using System;
using UnityEngine;

[Serializable]
public class scoreCollider : MonoBehaviour
{
    public virtual void OnTriggerEnter2D(Collider2D other)
    {
        if (((Component)other).tag == "Player")
        {
            var scoreGUI = GameObject.Find("GUI/score");
            // Any object named GUI/score without an addPoint receiver is skipped without raising
            // an error.
            scoreGUI.SendMessage("addPoint", SendMessageOptions.DontRequireReceiver);
            UnityEngine.Object.Destroy((UnityEngine.Object)((Component)this).gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
