/*
 * Runs a two-player five-in-a-row game on a 5x5 grid of button objects, with player 1 placing
 * ticks and player 2 placing crosses. Each cell's click handler marks the cell for whoever
 * PlayerTurn names, hides that cell's button, then calls GameStatus and SwapTurn in that order.
 * GameStatus tests the mover's flags against the 12 rows, columns and diagonals, reports a win or
 * draw to stat, and starts GameOver. GameOver hides every button, waits two seconds and calls
 * Reset, which clears all flags and visuals and picks the starting player at random. PlayerTurn is
 * assigned only in Reset and SwapTurn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All game state lives in the per-cell bool fields below, so every handler, the win and draw
/// checks and Reset must be kept in step when a cell is added or renumbered.
/// </summary>
public class PlayHardGame : MonoBehaviour
{
    /// <summary>
    /// The clickable cell objects. The win checks treat them as a 5x5 grid numbered row by row, so
    /// cell n sits in row (n-1)/5+1 and column (n-1)%5+1; for example cell 13 is row 3, column 3,
    /// the centre.
    /// </summary>
    public GameObject b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11, b12, b13, b14, b15, b16, b17, b18, b19, b20, b21, b22, b23, b24, b25;
    //buttonclicked(bool)
    private bool btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn17, btn18, btn19, btn20, btn21, btn22, btn23, btn24, btn25;
    /// <summary>
    /// True where player 1 (tick) has taken the cell; only these flags are read when checking
    /// player 1 for a win.
    /// </summary>
    private bool t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, t17, t18, t19, t20, t21, t22, t23, t24, t25;
    /// <summary>
    /// True where player 2 (cross) has taken the cell; a cell never has both its t and c flag set,
    /// because its button is hidden after the first click.
    /// </summary>
    private bool c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15, c16, c17, c18, c19, c20, c21, c22, c23, c24, c25;
    /// <summary>
    /// Tick marks, one per cell, shown when player 1 takes that cell and hidden again by Reset.
    /// </summary>
    public GameObject tick1, tick2, tick3, tick4, tick5, tick6, tick7, tick8, tick9, tick10, tick11, tick12, tick13, tick14, tick15, tick16, tick17, tick18, tick19, tick20, tick21, tick22, tick23, tick24, tick25;
    /// <summary>
    /// Cross marks, one per cell, shown when player 2 takes that cell and hidden again by Reset.
    /// </summary>
    public GameObject cross1, cross2, cross3, cross4, cross5, cross6, cross7, cross8, cross9, cross10, cross11, cross12, cross13, cross14, cross15, cross16, cross17, cross18, cross19, cross20, cross21, cross22, cross23, cross24, cross25;
    /// <summary>
    /// 1 for the tick player, 2 for the cross player. It holds 0 until Reset first runs, and no
    /// branch in the handlers, GameStatus or SwapTurn matches 0.
    /// </summary>
    private int PlayerTurn;
    /// <summary>
    /// Set by GameStatus on a win and cleared only by Reset; they also stop the draw check from
    /// firing when the 25th move completes a line.
    /// </summary>
    private bool TickPlayerWins, CrossPlayerWins;
    /// <summary>
    /// Line overlays for the 12 winning lines: five rows, five columns and two diagonals.
    /// WinningLine shows them and Reset hides them.
    /// </summary>
    public GameObject matchHori1, matchHori2, matchHori3, matchHori4, matchHori5, matchVert1, matchVert2, matchVert3, matchVert4, matchVert5, matchDiag1, matchDiag2;
    /// <summary>
    /// Turn indicators: circleTurn is shown while PlayerTurn is 1 and crossTurn while it is 2.
    /// </summary>
    public GameObject crossTurn, circleTurn;
    /// <summary>
    /// Receives exactly one of TickScore, CrossScore or DrawScore per finished game.
    /// </summary>
    public StatsSingle stat;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Handler for cell 1, which lies on row 1, column 1 and the main diagonal. All 25 handlers
    /// follow the same steps and differ only in the cell index.
    /// </summary>
    public void button1_Clicked()
    {
        // The branch reads PlayerTurn before SwapTurn runs, so the mark goes to the player whose
        // move this is.
        if (PlayerTurn == 1)
        {
            tick1.SetActive(true);
            t1 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross1.SetActive(true);
            c1 = true;
        }
        // Hiding the button is what stops the same cell from being clicked twice; btn1 then
        // records the cell as filled for the draw check.
        b1.SetActive(false);
        btn1 = true;
        // GameStatus must run before SwapTurn, because it checks only the flags of the player
        // PlayerTurn names. Swapping first would test the opponent's cells and miss this move's
        // win.
        GameStatus();
        // SwapTurn runs even after a winning move, so the indicator flips until Reset picks a new
        // starting player two seconds later.
        SwapTurn();
    }

    public void button2_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick2.SetActive(true);
            t2 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross2.SetActive(true);
            c2 = true;
        }
        b2.SetActive(false);
        btn2 = true;
        GameStatus();
        SwapTurn();
    }

    public void button3_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick3.SetActive(true);
            t3 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross3.SetActive(true);
            c3 = true;
        }
        b3.SetActive(false);
        btn3 = true;
        GameStatus();
        SwapTurn();
    }

    public void button4_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick4.SetActive(true);
            t4 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross4.SetActive(true);
            c4 = true;
        }
        b4.SetActive(false);
        btn4 = true;
        GameStatus();
        SwapTurn();
    }

    /// <summary>
    /// Cell 5 is the top-right corner: it lies on row 1, column 5 and the anti-diagonal
    /// 5-9-13-17-21.
    /// </summary>
    public void button5_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick5.SetActive(true);
            t5 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross5.SetActive(true);
            c5 = true;
        }
        b5.SetActive(false);
        btn5 = true;
        GameStatus();
        SwapTurn();
    }

    public void button6_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick6.SetActive(true);
            t6 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross6.SetActive(true);
            c6 = true;
        }
        b6.SetActive(false);
        btn6 = true;
        GameStatus();
        SwapTurn();
    }

    public void button7_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick7.SetActive(true);
            t7 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross7.SetActive(true);
            c7 = true;
        }
        b7.SetActive(false);
        btn7 = true;
        GameStatus();
        SwapTurn();
    }

    public void button8_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick8.SetActive(true);
            t8 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross8.SetActive(true);
            c8 = true;
        }
        b8.SetActive(false);
        btn8 = true;
        GameStatus();
        SwapTurn();
    }

    public void button9_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick9.SetActive(true);
            t9 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross9.SetActive(true);
            c9 = true;
        }
        b9.SetActive(false);
        btn9 = true;
        GameStatus();
        SwapTurn();
    }

    public void button10_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick10.SetActive(true);
            t10 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross10.SetActive(true);
            c10 = true;
        }
        b10.SetActive(false);
        btn10 = true;
        GameStatus();
        SwapTurn();
    }

    public void button11_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick11.SetActive(true);
            t11 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross11.SetActive(true);
            c11 = true;
        }
        b11.SetActive(false);
        btn11 = true;
        GameStatus();
        SwapTurn();
    }

    public void button12_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick12.SetActive(true);
            t12 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross12.SetActive(true);
            c12 = true;
        }
        b12.SetActive(false);
        btn12 = true;
        GameStatus();
        SwapTurn();
    }

    /// <summary>
    /// Cell 13 is the centre and lies on four lines: row 3, column 3 and both diagonals. It is the
    /// only cell shared by the two diagonals.
    /// </summary>
    public void button13_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick13.SetActive(true);
            t13 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross13.SetActive(true);
            c13 = true;
        }
        b13.SetActive(false);
        btn13 = true;
        GameStatus();
        SwapTurn();
    }

    public void button14_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick14.SetActive(true);
            t14 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross14.SetActive(true);
            c14 = true;
        }
        b14.SetActive(false);
        btn14 = true;
        GameStatus();
        SwapTurn();
    }

    public void button15_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick15.SetActive(true);
            t15 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross15.SetActive(true);
            c15 = true;
        }
        b15.SetActive(false);
        btn15 = true;
        GameStatus();
        SwapTurn();
    }

    public void button16_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick16.SetActive(true);
            t16 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross16.SetActive(true);
            c16 = true;
        }
        b16.SetActive(false);
        btn16 = true;
        GameStatus();
        SwapTurn();
    }

    public void button17_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick17.SetActive(true);
            t17 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross17.SetActive(true);
            c17 = true;
        }
        b17.SetActive(false);
        btn17 = true;
        GameStatus();
        SwapTurn();
    }

    public void button18_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick18.SetActive(true);
            t18 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross18.SetActive(true);
            c18 = true;
        }
        b18.SetActive(false);
        btn18 = true;
        GameStatus();
        SwapTurn();
    }

    public void button19_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick19.SetActive(true);
            t19 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross19.SetActive(true);
            c19 = true;
        }
        b19.SetActive(false);
        btn19 = true;
        GameStatus();
        SwapTurn();
    }

    public void button20_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick20.SetActive(true);
            t20 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross20.SetActive(true);
            c20 = true;
        }
        b20.SetActive(false);
        btn20 = true;
        GameStatus();
        SwapTurn();
    }

    public void button21_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick21.SetActive(true);
            t21 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross21.SetActive(true);
            c21 = true;
        }
        b21.SetActive(false);
        btn21 = true;
        GameStatus();
        SwapTurn();
    }

    public void button22_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick22.SetActive(true);
            t22 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross22.SetActive(true);
            c22 = true;
        }
        b22.SetActive(false);
        btn22 = true;
        GameStatus();
        SwapTurn();
    }

    public void button23_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick23.SetActive(true);
            t23 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross23.SetActive(true);
            c23 = true;
        }
        b23.SetActive(false);
        btn23 = true;
        GameStatus();
        SwapTurn();
    }

    public void button24_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick24.SetActive(true);
            t24 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross24.SetActive(true);
            c24 = true;
        }
        b24.SetActive(false);
        btn24 = true;
        GameStatus();
        SwapTurn();
    }

    /// <summary>
    /// Cell 25 is the bottom-right corner: it lies on row 5, column 5 and the main diagonal
    /// 1-7-13-19-25.
    /// </summary>
    public void button25_Clicked()
    {
        if (PlayerTurn == 1)
        {
            tick25.SetActive(true);
            t25 = true;
        }
        else if (PlayerTurn == 2)
        {
            cross25.SetActive(true);
            c25 = true;
        }
        b25.SetActive(false);
        btn25 = true;
        GameStatus();
        SwapTurn();
    }



    //swapping turns
    void SwapTurn()
    {
        // Flips PlayerTurn between 1 and 2 and moves the turn indicator to match. With PlayerTurn
        // at 0, neither branch runs and nothing changes.
        if (PlayerTurn == 1)
        {
            circleTurn.SetActive(false);
            crossTurn.SetActive(true);
            PlayerTurn = 2;
        }
        else if (PlayerTurn == 2)
        {
            circleTurn.SetActive(true);
            crossTurn.SetActive(false);
            PlayerTurn = 1;
        }
    }
    /// <summary>
    /// Called once after every move, while PlayerTurn still names the mover. Only the mover can
    /// have completed a new line, so only that player's flags are tested.
    /// </summary>
    private void GameStatus()
    {
        if (PlayerTurn == 1)
        {
            // The 12 lines in order: row 1, column 1, the main diagonal, columns 2 to 5, rows 2 to
            // 5, then the anti-diagonal. Each line is a group of five cell indices; rows step by
            // 1, columns by 5, the main diagonal by 6 and the anti-diagonal by 4.
            if (
                  (t1 == true && t2 == true && t3 == true && t4 == true && t5 == true) ||
                  (t1 == true && t6 == true && t11 == true && t16 == true && t21 == true) ||
                  (t1 == true && t7 == true && t13 == true && t19 == true && t25 == true) ||
                  (t2 == true && t7 == true && t12 == true && t17 == true && t22 == true) ||
                  (t3 == true && t8 == true && t13 == true && t18 == true && t23 == true) ||
                  (t4 == true && t9 == true && t14 == true && t19 == true && t24 == true) ||
                  (t5 == true && t10 == true && t15 == true && t20 == true && t25 == true) ||
                  (t6 == true && t7 == true && t8 == true && t9 == true && t10 == true) ||
                  (t11 == true && t12 == true && t13 == true && t14 == true && t15 == true) ||
                  (t16 == true && t17 == true && t18 == true && t19 == true && t20 == true) ||
                  (t21 == true && t22 == true && t23 == true && t24 == true && t25 == true) ||
                  (t5 == true && t9 == true && t13 == true && t17 == true && t21 == true))
            {
                Debug.Log("Player Tick is a winner");
                // The score is reported before the overlays and the reset are started, so it is
                // counted once per win.
                stat.TickScore();
                // The flag has to be set before the draw check below, so that a line completed on
                // the 25th cell counts as a win and not also as a draw.
                TickPlayerWins = true;
                // WinningLine shows every completed line. A single move can complete more than
                // one; for example filling cell 13 last can finish row 3 and a diagonal together,
                // and both overlays appear.
                WinningLine();
                // Starting the coroutine returns at once; the handler still goes on to call
                // SwapTurn before GameOver's wait ends.
                StartCoroutine(GameOver());
            }
        }
        else if (PlayerTurn == 2)
        {
            // Same 12 lines as the tick check above, tested against the cross flags.
            if ((c1 == true && c2 == true && c3 == true && c4 == true && c5 == true) ||
                  (c1 == true && c6 == true && c11 == true && c16 == true && c21 == true) ||
                  (c1 == true && c7 == true && c13 == true && c19 == true && c25 == true) ||
                  (c2 == true && c7 == true && c12 == true && c17 == true && c22 == true) ||
                  (c3 == true && c8 == true && c13 == true && c18 == true && c23 == true) ||
                  (c4 == true && c9 == true && c14 == true && c19 == true && c24 == true) ||
                  (c5 == true && c10 == true && c15 == true && c20 == true && c25 == true) ||
                  (c6 == true && c7 == true && c8 == true && c9 == true && c10 == true) ||
                  (c11 == true && c12 == true && c13 == true && c14 == true && c15 == true) ||
                  (c16 == true && c17 == true && c18 == true && c19 == true && c20 == true) ||
                  (c21 == true && c22 == true && c23 == true && c24 == true && c25 == true) ||
                  (c5 == true && c9 == true && c13 == true && c17 == true && c21 == true))
            {
                Debug.Log("Player Cross is a winner");
                stat.CrossScore();
                CrossPlayerWins = true;
                WinningLine();
                StartCoroutine(GameOver());
            }
        }
        // A draw needs all 25 cells taken and no win. The win flags come from the check above in
        // this same call, or from earlier calls since they persist until Reset.
        if (!TickPlayerWins && !CrossPlayerWins &&
            (btn1 == true && btn2 == true && btn3 == true && btn4 == true && btn5 == true &&
                btn6 == true && btn7 == true && btn8 == true && btn9 == true && btn10 == true &&
                btn11 == true && btn12 == true && btn13 == true && btn14 == true && btn15 == true &&
                 btn16 == true && btn17 == true && btn18 == true && btn19 == true && btn20 == true &&
                 btn21 == true && btn22 == true && btn23 == true && btn24 == true && btn25 == true))
        {
            Debug.Log("It's a DRAW");
            stat.DrawScore();
            // Reports a draw and ends the game; no line overlay is shown.
            StartCoroutine(GameOver());
        }
    }

    /// <summary>
    /// Ends a game: hides all 25 buttons so no further move can be made, waits, then resets the
    /// board. The tick and cross marks and any line overlays stay visible during the wait.
    /// </summary>
    IEnumerator GameOver()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        b4.SetActive(false);
        b5.SetActive(false);
        b6.SetActive(false);
        b7.SetActive(false);
        b8.SetActive(false);
        b9.SetActive(false);
        b10.SetActive(false);
        b11.SetActive(false);
        b12.SetActive(false);
        b13.SetActive(false);
        b14.SetActive(false);
        b15.SetActive(false);
        b16.SetActive(false);
        b17.SetActive(false);
        b18.SetActive(false);
        b19.SetActive(false);
        b20.SetActive(false);
        b21.SetActive(false);
        b22.SetActive(false);
        b23.SetActive(false);
        b24.SetActive(false);
        b25.SetActive(false);

        // WaitForSeconds uses scaled game time, so the two-second pause stretches or stops with
        // Time.timeScale.
        yield return new WaitForSeconds(2);
        // Reset re-shows the buttons and clears every flag, which starts the next game.
        Reset();
    }

    //resetting the game
    public void Reset()
    {
        // Restores all cells to empty and starts a new game. Being public, it can also be called
        // directly, for example from a UI button. Because MonoBehaviour treats a method named
        // Reset as an editor message, Unity can also call it in the editor when the component is
        // added or reset.
        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
        b4.SetActive(true);
        b5.SetActive(true);
        b6.SetActive(true);
        b7.SetActive(true);
        b8.SetActive(true);
        b9.SetActive(true);
        b10.SetActive(true);
        b11.SetActive(true);
        b12.SetActive(true);
        b13.SetActive(true);
        b14.SetActive(true);
        b15.SetActive(true);
        b16.SetActive(true);
        b17.SetActive(true);
        b18.SetActive(true);
        b19.SetActive(true);
        b20.SetActive(true);
        b21.SetActive(true);
        b22.SetActive(true);
        b23.SetActive(true);
        b24.SetActive(true);
        b25.SetActive(true);
        // Clears which cells each player owns, so the next win check starts from an empty grid.
        t1 = t2 = t3 = t4 = t5 = t6 = t7 = t8 = t9 = t10 = t11 = t12 = t13 = t14 = t15 = t16 = t17 = t18 = t19 = t20 = t21 = t22 = t23 = t24 = t25 = false;
        c1 = c2 = c3 = c4 = c5 = c6 = c7 = c8 = c9 = c10 = c11 = c12 = c13 = c14 = c15 = c16 = c17 = c18 = c19 = c20 = c21 = c22 = c23 = c24 = c25 = false;
        // Clears the filled-cell record used by the draw check; leaving any of these true would
        // let a draw trigger before the board is actually full.
        btn1 = btn2 = btn3 = btn4 = btn5 = btn6 = btn7 = btn8 = btn9 = btn10 = btn11 = btn12 = btn13 = btn14 = btn15 = btn16 = btn17 = btn18 = btn19 = btn20 = btn21 = btn22 = btn23 = btn24 = btn25 = false;
        // Hides every tick mark from the last game.
        tick1.SetActive(false);
        tick2.SetActive(false);
        tick3.SetActive(false);
        tick4.SetActive(false);
        tick5.SetActive(false);
        tick6.SetActive(false);
        tick7.SetActive(false);
        tick8.SetActive(false);
        tick9.SetActive(false);
        tick10.SetActive(false);
        tick11.SetActive(false);
        tick12.SetActive(false);
        tick13.SetActive(false);
        tick14.SetActive(false);
        tick15.SetActive(false);
        tick16.SetActive(false);
        tick17.SetActive(false);
        tick18.SetActive(false);
        tick19.SetActive(false);
        tick20.SetActive(false);
        tick21.SetActive(false);
        tick22.SetActive(false);
        tick23.SetActive(false);
        tick24.SetActive(false);
        tick25.SetActive(false);
        // Hides every cross mark from the last game.
        cross1.SetActive(false);
        cross2.SetActive(false);
        cross3.SetActive(false);
        cross4.SetActive(false);
        cross5.SetActive(false);
        cross6.SetActive(false);
        cross7.SetActive(false);
        cross8.SetActive(false);
        cross9.SetActive(false);
        cross10.SetActive(false);
        cross11.SetActive(false);
        cross12.SetActive(false);
        cross13.SetActive(false);
        cross14.SetActive(false);
        cross15.SetActive(false);
        cross16.SetActive(false);
        cross17.SetActive(false);
        cross18.SetActive(false);
        cross19.SetActive(false);
        cross20.SetActive(false);
        cross21.SetActive(false);
        cross22.SetActive(false);
        cross23.SetActive(false);
        cross24.SetActive(false);
        cross25.SetActive(false);
        // Hides all line overlays, including any shown by WinningLine at the end of the last game.
        matchHori1.SetActive(false);
        matchHori2.SetActive(false);
        matchHori3.SetActive(false);
        matchHori4.SetActive(false);
        matchHori5.SetActive(false);
        matchVert1.SetActive(false);
        matchVert2.SetActive(false);
        matchVert3.SetActive(false);
        matchVert4.SetActive(false);
        matchVert5.SetActive(false);
        matchDiag1.SetActive(false);
        matchDiag2.SetActive(false);
        // The win flags must be cleared here or the next game's draw check could never fire.
        TickPlayerWins = false;
        CrossPlayerWins = false;
        // With integer arguments Random.Range excludes the upper bound, so this yields 1 or 2,
        // each about half the time.
        PlayerTurn = Random.Range(1, 3);
        // Shows the indicator for the player who will move first, matching the convention SwapTurn
        // uses.
        if (PlayerTurn == 1)
        {
            circleTurn.SetActive(true);
            crossTurn.SetActive(false);
        }
        else if (PlayerTurn == 2)
        {
            crossTurn.SetActive(true);
            circleTurn.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the overlay for each line filled by either player. Only the winner can hold a full
    /// line, because the game ends at the first completed one. The checks are independent ifs, not
    /// else-ifs, so every completed line is drawn.
    /// </summary>
    private void WinningLine()
    {
        // Row 1, cells 1 to 5.
        if ((t1 == true && t2 == true && t3 == true && t4 == true && t5 == true) ||
            (c1 == true && c2 == true && c3 == true && c4 == true && c5 == true))
        {
            matchHori1.SetActive(true);
        }
        if ((t6 == true && t7 == true && t8 == true && t9 == true && t10 == true) ||
            (c6 == true && c7 == true && c8 == true && c9 == true && c10 == true))
        {
            matchHori2.SetActive(true);
        }
        if ((t11 == true && t12 == true && t13 == true && t14 == true && t15 == true) ||
            (c11 == true && c12 == true && c13 == true && c14 == true && c15 == true))
        {
            matchHori3.SetActive(true);
        }
        if ((t16 == true && t17 == true && t18 == true && t19 == true && t20 == true) ||
            (c16 == true && c17 == true && c18 == true && c19 == true && c20 == true))
        {
            matchHori4.SetActive(true);
        }
        if ((t21 == true && t22 == true && t23 == true && t24 == true && t25 == true) ||
            (c21 == true && c22 == true && c23 == true && c24 == true && c25 == true))
        {
            matchHori5.SetActive(true);
        }
        // Columns are read top to bottom in steps of 5: column 1 is cells 1, 6, 11, 16 and 21.
        if ((t1 == true && t6 == true && t11 == true && t16 == true && t21 == true) ||
            (c1 == true && c6 == true && c11 == true && c16 == true && c21 == true))
        {
            matchVert1.SetActive(true);
        }
        if ((t2 == true && t7 == true && t12 == true && t17 == true && t22 == true) ||
            (c2 == true && c7 == true && c12 == true && c17 == true && c22 == true))
        {
            matchVert2.SetActive(true);
        }

        // Column 3 passes through the centre cell 13.
        if ((t3 == true && t8 == true && t13 == true && t18 == true && t23 == true) ||
            (c3 == true && c8 == true && c13 == true && c18 == true && c23 == true))
        {
            matchVert3.SetActive(true);
        }
        if ((t4 == true && t9 == true && t14 == true && t19 == true && t24 == true) ||
            (c4 == true && c9 == true && c14 == true && c19 == true && c24 == true))
        {
            matchVert4.SetActive(true);
        }
        if ((t5 == true && t10 == true && t15 == true && t20 == true && t25 == true) ||
            (c5 == true && c10 == true && c15 == true && c20 == true && c25 == true))
        {
            matchVert5.SetActive(true);
        }
        // Main diagonal from the top-left corner (1) to the bottom-right corner (25), in steps of
        // 6.
        if ((t1 == true && t7 == true && t13 == true && t19 == true && t25 == true) ||
            (c1 == true && c7 == true && c13 == true && c19 == true && c25 == true))
        {
            matchDiag1.SetActive(true);
        }
        // Anti-diagonal from the top-right corner (5) to the bottom-left corner (21), in steps of
        // 4.
        if ((t5 == true && t9 == true && t13 == true && t17 == true && t21 == true) ||
            (c5 == true && c9 == true && c13 == true && c17 == true && c21 == true))
        {
            matchDiag2.SetActive(true);
        }
    }
}
