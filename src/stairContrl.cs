using UnityEngine;

/// <summary>
/// On the stairs object. The stairs stand still, and can't be stood on, until the player reaches them.
/// </summary>
public class stairContrl : MonoBehaviour
{
    public void AnmsChanger()
    {
        GetComponent<Animator>().SetBool("stairs", true);
    }

    /// <summary>
    /// The scene leaves the stairs' collider disabled; this lets the player stand on the steps.
    /// </summary>
    public void startersconts()
    {
        GetComponent<Collider2D>().enabled = true;
    }
}
