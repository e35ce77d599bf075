/*
 * When a collider tagged Player enters this trigger, it calls AnmsChanger and then startersconts
 * on the stairContrl that Start fetched from the object named StairAnms.
 */
using UnityEngine;

public class CharachEnterStair : MonoBehaviour
{
    private stairContrl stairCont;
    // Start is called before the first frame update
    void Start()
    {
        stairCont = GameObject.Find("StairAnms").GetComponent<stairContrl>();

    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            stairCont.AnmsChanger();
            stairCont.startersconts();
        }

    }
}
