using System;
using UnityEngine;

[Serializable]
public class Arabarenk1 : MonoBehaviour
{
    public int arabano1;

    public virtual void Start()
    {
        // The upper bound is exclusive, so arabano1 is 1 to 6, matching the six colour branches.
        arabano1 = UnityEngine.Random.Range(1, 7);
    }

    public virtual void Update()
    {
        // The colour is set again every frame from arabano1, so changing arabano1 later recolours
        // the car on the next frame.
        if (arabano1 == 1)
            gameObject.renderer.material.color = (Color) new Color32((byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
        else if (arabano1 == 2)
            gameObject.renderer.material.color = (Color) new Color32((byte) byte.MaxValue, (byte) 0, (byte) 0, (byte) byte.MaxValue);
        else if (arabano1 == 3)
            gameObject.renderer.material.color = (Color) new Color32((byte) 0, (byte) 149, (byte) byte.MaxValue, (byte) byte.MaxValue);
        else if (arabano1 == 4)
            gameObject.renderer.material.color = (Color) new Color32((byte) byte.MaxValue, (byte) 164, (byte) 0, (byte) byte.MaxValue);
        else if (arabano1 == 5)
            gameObject.renderer.material.color = (Color) new Color32((byte) 157, (byte) byte.MaxValue, (byte) 0, (byte) byte.MaxValue);
        else if (arabano1 == 6)
            gameObject.renderer.material.color = (Color) new Color32((byte) 233, (byte) byte.MaxValue, (byte) 92, (byte) byte.MaxValue);
    }
}
