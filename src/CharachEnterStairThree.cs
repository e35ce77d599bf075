/*
 * When a collider tagged Player enters this trigger, it calls AnmsChanger and then startersconts
 * on the StairControlthree that Start fetched from the object named StairAnms3.
 */
using UnityEngine;

public class CharachEnterStairThree : MonoBehaviour
{
    private StairControlthree stairCont;
    // Start is called before the first frame update
    void Start()
    {
        stairCont = GameObject.Find("StairAnms3").GetComponent<StairControlthree>();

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
