/*
 * Builds the PlayingArea scene by hand and drives it from text. The constructor makes one
 * GameObject per game field, wires the scripts together and runs one zero-second frame, so their
 * Awake and Start see a wired scene. Click turns a typed line into the call a button would make,
 * or into frames of the player loop. Screen reads active flags, texts and sprite names back as
 * text, and both find parts by field name through Part.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the PlayingArea scene: builds its objects and joins them as the
/// Inspector would, turns a typed line into a click on one of its buttons, and prints the screen.
/// </summary>
public class PlayingAreaScene
{
    /// <summary>
    /// Printed for any unknown line, including a known word with the wrong argument count.
    /// </summary>
    public const string Commands = "commands: 1-25 (a cell), new, level N, two, music, sound, hidebanner, showbanner, destroybanner, interstitial, video, wait S";
    // A binary fraction, so that frames add up to whole seconds exactly.
    private const float Frame = 0.125f;

    public readonly PlayHardGame board;
    public readonly StatsSingle stats;
    public readonly musicSettings music;
    public readonly soundSettings sound;
    public readonly addmanager ads;

    public PlayingAreaScene()
    {
        board = new GameObject("Board").AddComponent<PlayHardGame>();
        // Each public GameObject field gets an object named after it, which lets Part find it by
        // name. Only names starting with b begin active, so the b cell buttons start free and
        // every other part starts hidden.
        foreach (FieldInfo field in typeof(PlayHardGame).GetFields().Where(field => field.FieldType == typeof(GameObject)))
        {
            GameObject part = new GameObject(field.Name);
            part.SetActive(field.Name.StartsWith("b"));
            field.SetValue(board, part);
        }
        // The board and this class share one StatsSingle, so the texts Screen shows are those of
        // the stats the board was given.
        board.stat = stats = new GameObject("Stats").AddComponent<StatsSingle>();
        stats.tickText = new GameObject("tickText").AddComponent<Text>();
        stats.crossText = new GameObject("crossText").AddComponent<Text>();
        stats.drawText = new GameObject("drawText").AddComponent<Text>();
        music = new GameObject("Music").AddComponent<musicSettings>();
        music.gameObject.AddComponent<Image>();
        music.musicOn = new Sprite("musicOn");
        music.musicOff = new Sprite("musicOff");
        sound = new GameObject("Sound").AddComponent<soundSettings>();
        sound.gameObject.AddComponent<Image>();
        sound.soundOn = new Sprite("soundOn");
        sound.soundOff = new Sprite("soundOff");
        ads = new GameObject("Ads").AddComponent<addmanager>();
        ads.unityAdsID = "PlayingArea";
        GameObject quitPanel = new GameObject("quitPanel");
        quitPanel.SetActive(false);
        new GameObject("Quit").AddComponent<Quit>().quitPanel = quitPanel;
        // A zero-length frame runs Awake and then Start on every component added since the last
        // frame, without advancing time. It comes last so those methods find every reference
        // already set.
        PlayerLoop.RunFrame(0);
    }

    public GameObject Part(string fieldName)
    {
        // An unknown name makes GetField return null, so GetValue throws a NullReferenceException.
        return (GameObject)typeof(PlayHardGame).GetField(fieldName).GetValue(board);
    }

    public void Click(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int number = 0;
        double seconds = 0;
        // Both parses run up front for the case guards; seconds use the invariant culture, so 1.5
        // always parses with a dot.
        bool withNumber = words.Length == 2 && int.TryParse(words[1], out number);
        bool withSeconds = words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);
        switch (words.Length == 0 ? "" : words[0])
        {
            // Only a single number from 1 to 25 is a cell, so 0, 26 or "5 x" fall to the default.
            // A cell is free while its b button is active.
            case var cell when words.Length == 1 && int.TryParse(cell, out number) && number >= 1 && number <= 25:
                if (Part("b" + number).activeSelf)
                    typeof(PlayHardGame).GetMethod("button" + number + "_Clicked").Invoke(board, null);
                else
                    Console.WriteLine("Cell " + number + " is not free.");
                break;
            case "new" when words.Length == 1: board.Reset(); break;
            case "level" when withNumber: stats.EachLevelScore(number); break;
            case "two" when words.Length == 1: stats.TwoPlayer(); break;
            case "music" when words.Length == 1: music.ChangeMusic(); break;
            case "sound" when words.Length == 1: sound.ChangeSound(); break;
            case "hidebanner" when words.Length == 1: ads.hidebanneradd(); break;
            case "showbanner" when words.Length == 1: ads.showbanneradd(); break;
            case "destroybanner" when words.Length == 1: ads.destroyBanner(); break;
            case "interstitial" when words.Length == 1: ads.showinterstitialadd(); break;
            case "video" when words.Length == 1: ads.ShowUnityAd(); break;
            case "wait" when withSeconds:
                // Runs 0.125 s frames until the asked time is reached: wait 1.5 runs 12 frames,
                // wait 0.1 still runs one, and zero or less runs none.
                for (double run = 0; run < seconds; run += Frame)
                    PlayerLoop.RunFrame(Frame);
                break;
            default: Console.WriteLine(Commands); break;
        }
    }

    /// <summary>
    /// The screen as plain text: O for a tick, X for a cross, . for a free cell.
    /// </summary>
    public string Screen()
    {
        StringBuilder screen = new StringBuilder();
        for (int cell = 1; cell <= 25; cell++)
        {
            // A space marks a cell that is neither ticked, crossed nor free.
            screen.Append(Part("tick" + cell).activeSelf ? 'O' : Part("cross" + cell).activeSelf ? 'X' : Part("b" + cell).activeSelf ? '.' : ' ');
            screen.Append(cell % 5 == 0 ? "\n" : " ");
        }
        string[] parts = typeof(PlayHardGame).GetFields().Select(field => field.Name).ToArray();
        screen.AppendLine("turn: " + string.Join(" ", parts.Where(name => name.EndsWith("Turn") && Part(name).activeSelf)));
        screen.AppendLine("lines: " + string.Join(" ", parts.Where(name => name.StartsWith("match") && Part(name).activeSelf)));
        screen.AppendLine("ticks: " + stats.tickText.text + "  crosses: " + stats.crossText.text + "  draws: " + stats.drawText.text);
        screen.AppendLine("music: " + music.GetComponent<Image>().sprite.name + "  sound: " + sound.GetComponent<Image>().sprite.name);
        screen.Append("scene: " + SceneManager.lastAskedFor);
        return screen.ToString();
    }
}
