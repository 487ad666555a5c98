/*
 * Gives this object's material one of six colours, picked at random in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class Arabarenk1 : MonoBehaviour
{
    public int arabano1;

    public virtual void Start()
    {
        // The integer Range gives 1 to 6, one value per colour branch.
        arabano1 = UnityEngine.Random.Range(1, 7);
    }

    public virtual void Update()
    {
        // The colour is set again every frame from arabano1, so if arabano1 is changed later, the
        // new colour shows on the next frame. A value outside 1 to 6 leaves the current colour as
        // it is.
        if (arabano1 == 1)
            gameObject.renderer.material.color = new Color32(255, 255, 255, 255);
        else if (arabano1 == 2)
            gameObject.renderer.material.color = new Color32(255, 0, 0, 255);
        else if (arabano1 == 3)
            gameObject.renderer.material.color = new Color32(0, 149, 255, 255);
        else if (arabano1 == 4)
            gameObject.renderer.material.color = new Color32(255, 164, 0, 255);
        else if (arabano1 == 5)
            gameObject.renderer.material.color = new Color32(157, 255, 0, 255);
        else if (arabano1 == 6)
            gameObject.renderer.material.color = new Color32(233, 255, 92, 255);
    }
}
