/*
 * Keeps tick wins, cross wins and draws for three difficulty levels, each counter saved in
 * PlayerPrefs under its own key. EachLevelScore loads one level's three tallies into memory and
 * onto the three shared labels. Each increment method then adds one, saves the new value and
 * refreshes its label, so the labels show whichever level was last loaded or counted.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class StatsSingle : MonoBehaviour {

	/// <summary>
	/// Shared by all three levels, so each write replaces the previous level's number.
	/// </summary>
	public Text tickText;
	public Text crossText;
	public Text drawText;
  
	/// <summary>
	/// These in-memory copies stay at zero until EachLevelScore loads them from PlayerPrefs.
	/// </summary>
	private int tickScore;
	private int crossScore;
	private int drawScore;

	private int tickScoreMedium;
	private int crossScoreMedium;
	private int drawScoreMedium;
	
	private int tickScoreHard;
	private int crossScoreHard;
	private int drawScoreHard;
  
	
	// Para o nivel facil SINGLE
	private string tickWins = "TickWinsSingle";
	private string crossWins = "CrossWinsSingle";
	private string Draws = "DrawSingle";

	// Para o nivel medio SINGLE
	private string tickWinsMedium = "TickWinsMedium";
	private string crossWinsMedium = "CrossWinsMedium";
	private string drawsMedium = "DrawMedium";

	// Para o nivel dificil SINGLE E two player
	private string tickWinsHard = "TickWinsHard";
	private string crossWinsHard = "CrossWinsHard";
	private string drawsHard = "DrawHard";

	
	void Start () {
	}
	
	void Update () {
		
	}

	/// <summary>
	/// Values 1, 2 and 3 pick the key set; any other value leaves counters and labels untouched,
	/// and a missing key reads as zero.
	/// </summary>
	public void EachLevelScore(int gameLevel){
		if (gameLevel == 1) {
			tickScore = PlayerPrefs.GetInt (tickWins, 0);
			crossScore = PlayerPrefs.GetInt (crossWins, 0);
			drawScore = PlayerPrefs.GetInt (Draws, 0);

			// String concatenation turns the integer into label text.
			tickText.text = tickScore + "";
			crossText.text = crossScore + "";
			drawText.text = drawScore + "";
		} else if (gameLevel == 2) {
			tickScoreMedium = PlayerPrefs.GetInt (tickWinsMedium, 0);
			crossScoreMedium = PlayerPrefs.GetInt (crossWinsMedium, 0);
			drawScoreMedium = PlayerPrefs.GetInt (drawsMedium, 0);

			tickText.text = tickScoreMedium + "";
			crossText.text = crossScoreMedium + "";
			drawText.text = drawScoreMedium + "";
		}
		else if (gameLevel == 3) {
			tickScoreHard = PlayerPrefs.GetInt (tickWinsHard, 0);
			crossScoreHard = PlayerPrefs.GetInt (crossWinsHard, 0);
			drawScoreHard = PlayerPrefs.GetInt (drawsHard, 0);

			tickText.text = tickScoreHard + "";
			crossText.text = crossScoreHard + "";
			drawText.text = drawScoreHard + "";
		}
	}

	/// <summary>
	/// Counts from the in-memory value, so EachLevelScore(1) must run first: with 5 stored and
	/// nothing loaded, this writes 1 over it.
	/// </summary>
	public void TickScore(){
		
		tickScore ++;
		PlayerPrefs.SetInt (tickWins, tickScore);
		tickText.text = tickScore + "";
	}

	/// <summary>
	/// Same pattern for the medium keys, which needs EachLevelScore(2) to have run first.
	/// </summary>
	public void TickScoreMedium(){
		tickScoreMedium ++;
		PlayerPrefs.SetInt (tickWinsMedium, tickScoreMedium);
		tickText.text = tickScoreMedium + "";
	}
	public void TickScoreHard(){
		tickScoreHard ++;
		PlayerPrefs.SetInt (tickWinsHard, tickScoreHard);
		tickText.text = tickScoreHard + "";
	}

	public void CrossScore(){	

		crossScore ++;
		PlayerPrefs.SetInt (crossWins, crossScore);
		crossText.text = crossScore + "";
	}
	public void CrossScoreMedium(){	
		
		crossScoreMedium ++;
		PlayerPrefs.SetInt (crossWinsMedium, crossScoreMedium);
		crossText.text = crossScoreMedium + "";
	}
	public void CrossScoreHard(){	
		
		crossScoreHard ++;
		PlayerPrefs.SetInt (crossWinsHard, crossScoreHard);
		crossText.text = crossScoreHard + "";
	}

	public void DrawScore(){
		
		drawScore ++;
		PlayerPrefs.SetInt (Draws, drawScore);
		drawText.text = drawScore + "";
	}
	public void DrawScoreMedium()
	{
		drawScoreMedium ++;
		PlayerPrefs.SetInt (drawsMedium, drawScoreMedium);
		drawText.text = drawScoreMedium + "";
	}
	public void DrawScoreHard()
	{
		drawScoreHard ++;
		PlayerPrefs.SetInt (drawsHard, drawScoreHard);
		drawText.text = drawScoreHard + "";
	}
    /// <summary>
    /// Loads the PlayingArea scene in place of the current one.
    /// </summary>
    public void TwoPlayer()
    {
        SceneManager.LoadScene("PlayingArea");
    }
}
