/*
 * Builds a level-select screen from values saved in PlayerPrefs. Awake first puts every control in
 * its locked state: all fifteen buttons disabled, all fourteen lock images shown and all
 * forty-five star images set to starOff. Start then reads the saved progress key levelcont to
 * enable the buttons it reaches and hide their locks. It also reads fifteen score keys, each
 * lighting up to three stars of its own group. Start only ever turns things on, so it relies on
 * Awake having already run, which Unity ensures for the same object.
 */
using UnityEngine;
using UnityEngine.UI;

public class butoncontrols : MonoBehaviour
{
    /// <summary>
    /// Level buttons in order. For a saved levelcont of n, btn1 through btn(n+1) end up enabled, so
    /// btn1 is open from the start and is the only button with no lock image of its own.
    /// </summary>
    public Button btn1;
    public Button btn2;
    public Button btn3;
    public Button btn4;
    public Button btn5;
    public Button btn6;
    public Button btn7;
    public Button btn8;
    public Button btn9;
    public Button btn10;
    public Button btn11;
    public Button btn12;
    public Button btn13;
    public Button btn14;
    public Button btn15;

    /// <summary>
    /// Lock overlays. Each levelcont step hides one more of them, always one index behind the
    /// newest button enabled, so imglock k is cleared in the same step that enables btn(k+1).
    /// </summary>
    public Image imglock1;
    public Image imglock2;
    public Image imglock3;
    public Image imglock4;
    public Image imglock5;
    public Image imglock6;
    public Image imglock7;
    public Image imglock8;
    public Image imglock9;
    public Image imglock10;
    public Image imglock11;
    public Image imglock12;
    public Image imglock13;
    public Image imglock14;

    /// <summary>
    /// Star images in groups of three, one group per score key in the order Start reads the keys.
    /// The first key drives star1 to star3, the second star4 to star6, and so on up to star43 to
    /// star45 for the fifteenth.
    /// </summary>
    public Image star1;
    public Image star2;
    public Image star3;
    public Image star4;
    public Image star5;
    public Image star6;
    public Image star7;
    public Image star8;
    public Image star9;
    public Image star10;
    public Image star11;
    public Image star12;
    public Image star13;
    public Image star14;
    public Image star15;
    public Image star16;
    public Image star17;
    public Image star18;
    public Image star19;
    public Image star20;
    public Image star21;
    public Image star22;
    public Image star23;
    public Image star24;
    public Image star25;
    public Image star26;
    public Image star27;
    public Image star28;
    public Image star29;
    public Image star30;
    public Image star31;
    public Image star32;
    public Image star33;
    public Image star34;
    public Image star35;
    public Image star36;
    public Image star37;
    public Image star38;
    public Image star39;
    public Image star40;
    public Image star41;
    public Image star42;
    public Image star43;
    public Image star44;
    public Image star45;

    /// <summary>
    /// The two sprites swapped onto every star Image: starOff is the default that Awake sets, and
    /// starOn marks an earned star.
    /// </summary>
    public Sprite starOn;
    public Sprite starOff;

    /// <summary>
    /// Runs before Start, so the whole screen begins locked each time this object loads, and Start
    /// only has to switch on what the saved values allow.
    /// </summary>
    void Awake()
    {

        // Setting enabled on the Button component, rather than deactivating its GameObject, stops
        // the button reacting to clicks while its graphic stays on screen.
        btn1.enabled = false;
        btn2.enabled = false;
        btn3.enabled = false;
        btn4.enabled = false;
        btn5.enabled = false;
        btn6.enabled = false;
        btn7.enabled = false;
        btn8.enabled = false;
        btn9.enabled = false;
        btn10.enabled = false;
        btn11.enabled = false;
        btn12.enabled = false;
        btn13.enabled = false;
        btn14.enabled = false;
        btn15.enabled = false;

        // Every lock starts visible; Start hides only those for levels already reached.
        imglock1.enabled = true;
        imglock2.enabled = true;
        imglock3.enabled = true;
        imglock4.enabled = true;
        imglock5.enabled = true;
        imglock6.enabled = true;
        imglock7.enabled = true;
        imglock8.enabled = true;
        imglock9.enabled = true;
        imglock10.enabled = true;
        imglock11.enabled = true;
        imglock12.enabled = true;
        imglock13.enabled = true;
        imglock14.enabled = true;

        // Every star starts off. Start never assigns starOff, so a star stays off unless its key's
        // value reaches it.
        star1.sprite = starOff;
        star2.sprite = starOff;
        star3.sprite = starOff;
        star4.sprite = starOff;
        star5.sprite = starOff;
        star6.sprite = starOff;
        star7.sprite = starOff;
        star8.sprite = starOff;
        star9.sprite = starOff;
        star10.sprite = starOff;
        star11.sprite = starOff;
        star12.sprite = starOff;
        star13.sprite = starOff;
        star14.sprite = starOff;
        star15.sprite = starOff;
        star16.sprite = starOff;
        star17.sprite = starOff;
        star18.sprite = starOff;
        star19.sprite = starOff;
        star20.sprite = starOff;
        star21.sprite = starOff;
        star22.sprite = starOff;
        star23.sprite = starOff;
        star24.sprite = starOff;
        star25.sprite = starOff;
        star26.sprite = starOff;
        star27.sprite = starOff;
        star28.sprite = starOff;
        star29.sprite = starOff;
        star30.sprite = starOff;
        star31.sprite = starOff;
        star32.sprite = starOff;
        star33.sprite = starOff;
        star34.sprite = starOff;
        star35.sprite = starOff;
        star36.sprite = starOff;
        star37.sprite = starOff;
        star38.sprite = starOff;
        star39.sprite = starOff;
        star40.sprite = starOff;
        star41.sprite = starOff;
        star42.sprite = starOff;
        star43.sprite = starOff;
        star44.sprite = starOff;
        star45.sprite = starOff;

    }

    /// <summary>
    /// Each check reads PlayerPrefs again and compares it with a distinct constant, so at most one
    /// levelcont branch runs, and at most one branch per score key. Because only one branch runs,
    /// each branch sets the whole unlocked prefix itself instead of building on the branch before
    /// it.
    /// </summary>
    void Start()
    {
        //for   one    

        if (PlayerPrefs.GetInt("levelcont", 0) == 0)
        {
            // A missing levelcont reads as the default 0 and reaches this branch, which opens only
            // btn1 and leaves all fourteen locks shown. A negative value, or one above 14, matches
            // no branch, so every button stays disabled as Awake left it.
            btn1.enabled = true;
        }

        // From here on, each value n enables btn1 through btn(n+1) and hides imglock1 through
        // imglockn. For example, n = 1 opens the first two buttons and hides only imglock1,
        // leaving imglock2 to imglock14 visible.
        if (PlayerPrefs.GetInt("levelcont", 0) == 1)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            imglock1.enabled = false;
        }
        // A saved 2 adds btn3 and also hides imglock2. The branch restates btn1 and imglock1
        // because the branch for 1 does not run.
        if (PlayerPrefs.GetInt("levelcont", 0) == 2)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;

        }
        // Worked case: a saved 3 reaches only this branch. It enables btn1 to btn4 and hides
        // imglock1 to imglock3, while btn5 to btn15 stay disabled and imglock4 to imglock14 stay
        // shown.
        if (PlayerPrefs.GetInt("levelcont", 0) == 3)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;

        }
        if (PlayerPrefs.GetInt("levelcont", 0) == 4)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;

        }
        if (PlayerPrefs.GetInt("levelcont", 0) == 5)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
        }
        if (PlayerPrefs.GetInt("levelcont", 0) == 6)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
        }
        // A saved 7 enables btn1 to btn8 and hides imglock1 to imglock7.
        if (PlayerPrefs.GetInt("levelcont", 0) == 7)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
        }
        if (PlayerPrefs.GetInt("levelcont", 0) == 8)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
            imglock8.enabled = false;

        }
        // A saved 9 enables ten buttons and hides nine locks. The enabled count is always one more
        // than the hidden count, because btn1 has no lock.
        if (PlayerPrefs.GetInt("levelcont", 0) == 9)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn10.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
            imglock8.enabled = false;
            imglock9.enabled = false;
        }
        if (PlayerPrefs.GetInt("levelcont", 0) == 10)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn10.enabled = true;
            btn11.enabled = true;
            imglock1.enabled = false;
            // The locks in this branch are assigned in a different sequence, but each assignment
            // is independent, so the result is still imglock1 through imglock10 hidden, as the
            // pattern gives for 10.
            imglock8.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock2.enabled = false;
            imglock7.enabled = false;
            imglock6.enabled = false;
            imglock9.enabled = false;
            imglock10.enabled = false;

        }

        // A saved 11 opens btn1 to btn12 and clears imglock1 to imglock11.
        if (PlayerPrefs.GetInt("levelcont", 0) == 11)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn10.enabled = true;
            btn11.enabled = true;
            btn12.enabled = true;

            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
            imglock8.enabled = false;
            imglock9.enabled = false;
            imglock10.enabled = false;
            imglock11.enabled = false;
        }

        if (PlayerPrefs.GetInt("levelcont", 0) == 12)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn10.enabled = true;
            btn11.enabled = true;
            btn12.enabled = true;
            btn13.enabled = true;

            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
            imglock8.enabled = false;
            imglock9.enabled = false;
            imglock10.enabled = false;
            imglock11.enabled = false;
            imglock12.enabled = false;
        }
        // A saved 13 leaves only btn15 disabled and only imglock14 shown.
        if (PlayerPrefs.GetInt("levelcont", 0) == 13)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn10.enabled = true;
            btn11.enabled = true;
            btn12.enabled = true;
            btn13.enabled = true;
            btn14.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
            imglock8.enabled = false;
            imglock9.enabled = false;
            imglock10.enabled = false;
            imglock11.enabled = false;
            imglock12.enabled = false;
            imglock13.enabled = false;
        }
        // 14 is the highest value handled. It enables all fifteen buttons and hides all fourteen
        // locks, which is the fully unlocked screen.
        if (PlayerPrefs.GetInt("levelcont", 0) == 14)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn10.enabled = true;
            btn11.enabled = true;
            btn12.enabled = true;
            btn13.enabled = true;
            btn14.enabled = true;
            btn15.enabled = true;
            imglock1.enabled = false;
            imglock2.enabled = false;
            imglock3.enabled = false;
            imglock4.enabled = false;
            imglock5.enabled = false;
            imglock6.enabled = false;
            imglock7.enabled = false;
            imglock8.enabled = false;
            imglock9.enabled = false;
            imglock10.enabled = false;
            imglock11.enabled = false;
            imglock12.enabled = false;
            imglock13.enabled = false;
            imglock14.enabled = false;
        }

        // GetInt without a default returns 0 for a missing key, and 0 matches no branch, so a
        // group with no saved score keeps all three stars off. A value v from 1 to 3 lights the
        // first v stars of the group, and any other value lights none.
        if (PlayerPrefs.GetInt("highscoreonestar") == 1)
        {
            star1.sprite = starOn;

        }
        // For example, a saved 2 skips the first and third checks and lights star1 and star2,
        // leaving star3 on starOff from Awake.
        if (PlayerPrefs.GetInt("highscoreonestar") == 2)
        {
            star1.sprite = starOn;
            star2.sprite = starOn;
        }
        if (PlayerPrefs.GetInt("highscoreonestar") == 3)
        {
            star1.sprite = starOn;
            star2.sprite = starOn;
            star3.sprite = starOn;
        }



        //for    two 

        if (PlayerPrefs.GetInt("highscoretwostar") == 1)
        {
            // The second key read owns star4 to star6, three indices on from the first group.
            star4.sprite = starOn;
        }
        if (PlayerPrefs.GetInt("highscoretwostar") == 2)
        {
            star4.sprite = starOn;
            star5.sprite = starOn;
        }
        if (PlayerPrefs.GetInt("highscoretwostar") == 3)
        {
            star4.sprite = starOn;
            star5.sprite = starOn;
            star6.sprite = starOn;
        }


        //for   three 

        if (PlayerPrefs.GetInt("highscorethreestar") == 1)
        {
            // The third key read drives star7 to star9.
            star7.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscorethreestar") == 2)
        {
            star7.sprite = starOn;
            star8.sprite = starOn;

        }
        if (PlayerPrefs.GetInt("highscorethreestar") == 3)
        {
            star7.sprite = starOn;
            star8.sprite = starOn;
            star9.sprite = starOn;
        }

        //for    four

        if (PlayerPrefs.GetInt("highscorefourstar") == 1)
        {
            // The fourth key read drives star10 to star12. The next key read is highscoresixstar,
            // so each group's star indices follow the order of reading, not the number in the key
            // name.
            star10.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscorefourstar") == 2)
        {
            star10.sprite = starOn;
            star11.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscorefourstar") == 3)
        {
            star10.sprite = starOn;
            star11.sprite = starOn;
            star12.sprite = starOn;
        }

        //for six

        if (PlayerPrefs.GetInt("highscoresixstar") == 1)
        {
            // The fifth key read drives star13 to star15. Group k starts at star 3k − 2, here 3 ×
            // 5 − 2 = 13.
            star13.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscoresixstar") == 2)
        {
            star13.sprite = starOn;
            star14.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoresixstar") == 3)
        {
            star13.sprite = starOn;
            star14.sprite = starOn;
            star15.sprite = starOn;
        }

        //for seven

        if (PlayerPrefs.GetInt("highscoresevenstar") == 1)
        {
            // The sixth key read drives star16 to star18 (3 × 6 − 2 = 16).
            star16.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscoresevenstar") == 2)
        {
            star16.sprite = starOn;
            star17.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoresevenstar") == 3)
        {
            star16.sprite = starOn;
            star17.sprite = starOn;
            star18.sprite = starOn;
        }

        //for eight

        if (PlayerPrefs.GetInt("highscoreeightstar") == 1)
        {
            // The seventh key read drives star19 to star21.
            star19.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscoreeightstar") == 2)
        {
            star19.sprite = starOn;
            star20.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoreeightstar") == 3)
        {
            star19.sprite = starOn;
            star20.sprite = starOn;
            star21.sprite = starOn;
        }

        //for nine

        if (PlayerPrefs.GetInt("highscoreninestar") == 1)
        {
            // The eighth key read drives star22 to star24.
            star22.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscoreninestar") == 2)
        {
            star22.sprite = starOn;
            star23.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoreninestar") == 3)
        {
            star22.sprite = starOn;
            star23.sprite = starOn;
            star24.sprite = starOn;
        }

        //for eleven

        if (PlayerPrefs.GetInt("highscoreelevenstar") == 1)
        {
            // The ninth key read drives stars 25 to 27, continuing the consecutive star groups.
            star25.sprite = starOn;
        }

        // As in every group, a value of 2 lights the first two of the three stars, here star25 and
        // star26.
        if (PlayerPrefs.GetInt("highscoreelevenstar") == 2)
        {
            star25.sprite = starOn;
            star26.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoreelevenstar") == 3)
        {
            star25.sprite = starOn;
            star26.sprite = starOn;
            star27.sprite = starOn;
        }

        //for twelve

        if (PlayerPrefs.GetInt("highscoretwelvestar") == 1)
        {
            // The tenth key read, highscoretwelvestar, drives star28 to star30 (3 × 10 − 2 = 28).
            star28.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscoretwelvestar") == 2)
        {
            star28.sprite = starOn;
            star29.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoretwelvestar") == 3)
        {
            star28.sprite = starOn;
            star29.sprite = starOn;
            star30.sprite = starOn;
        }

        //for thirteen

        if (PlayerPrefs.GetInt("highscorethirteenstar") == 1)
        {
            // The eleventh key read drives star31 to star33.
            star31.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscorethirteenstar") == 2)
        {
            star31.sprite = starOn;
            star32.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscorethirteenstar") == 3)
        {
            star31.sprite = starOn;
            star32.sprite = starOn;
            star33.sprite = starOn;
        }

        //for fourteen

        if (PlayerPrefs.GetInt("highscorefourteenstar") == 1)
        {
            // The twelfth key read drives star34 to star36.
            star34.sprite = starOn;
        }

        if (PlayerPrefs.GetInt("highscorefourteenstar") == 2)
        {
            star34.sprite = starOn;
            star35.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscorefourteenstar") == 3)
        {
            star34.sprite = starOn;
            star35.sprite = starOn;
            star36.sprite = starOn;
        }

        //for sixteen

        if (PlayerPrefs.GetInt("highscoresixteenstar") == 1)
        {
            // The thirteenth key read drives stars 37 to 39.
            star37.sprite = starOn;
        }

        // A value of 2 here lights star37 and star38 and leaves star39 off.
        if (PlayerPrefs.GetInt("highscoresixteenstar") == 2)
        {
            star37.sprite = starOn;
            star38.sprite = starOn;

        }

        if (PlayerPrefs.GetInt("highscoresixteenstar") == 3)
        {
            star37.sprite = starOn;
            star38.sprite = starOn;
            star39.sprite = starOn;
        }

        //for seventeen

        if (PlayerPrefs.GetInt("highscoreseventeenstar") == 1)
        {
            // The fourteenth key read drives star40 to star42.
            star40.sprite = starOn;
        }
        if (PlayerPrefs.GetInt("highscoreseventeenstar") == 2)
        {
            star40.sprite = starOn;
            star41.sprite = starOn;
        }
        if (PlayerPrefs.GetInt("highscoreseventeenstar") == 3)
        {
            star40.sprite = starOn;
            star41.sprite = starOn;
            star42.sprite = starOn;
        }

        //for eighteen


        if (PlayerPrefs.GetInt("highscoreeightteenstar") == 1)
        {
            // The fifteenth and last key is read exactly as spelled, highscoreeightteenstar. It
            // drives the final group, star43 to star45 (3 × 15 − 2 = 43).
            star43.sprite = starOn;
        }
        if (PlayerPrefs.GetInt("highscoreeightteenstar") == 2)
        {
            star43.sprite = starOn;
            star44.sprite = starOn;
        }
        // A value of 3 lights all of star43 to star45. Any value outside 1 to 3 leaves this group
        // as Awake set it.
        if (PlayerPrefs.GetInt("highscoreeightteenstar") == 3)
        {
            star43.sprite = starOn;
            star44.sprite = starOn;
            star45.sprite = starOn;
        }

    }



}
