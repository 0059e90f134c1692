using System;

[Serializable]
public class text_3d_general : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Vector3 is a struct, so the angles are edited as a copy and assigned back afterwards.
        UnityEngine.Vector3 angles = transform.eulerAngles;
        // Sets only the yaw to that object's yaw plus 90 degrees, keeping pitch and roll.
        angles.y = UnityEngine.GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y + 90;
        transform.eulerAngles = angles;
    }

    public virtual void Main()
    {
    }
}
