// Plays Unity's part for Program: builds the objects, attaches the scripts, sends them the messages
// that Unity sends and prints what they did.
using System;
using System.Collections;
using System.Xml;
using U3dDll.dataBase.action;
using U3dDll.dataBase.pss;
using U3dDll.logic;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    /// <summary>
    /// Each object made here carries a SpriteRenderer, since the scripts and the printout read its
    /// sprite, colour and sorting order.
    /// </summary>
    public static Transform add(string name, Transform parent)
    {
        Transform child = new GameObject(name).AddComponent<SpriteRenderer>().transform;
        child.SetParent(parent);
        return child;
    }

    /// <summary>
    /// Returns the root element, which is the node whose attributes DataBase and the classes built
    /// on it read.
    /// </summary>
    public static XmlNode xml(string text)
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml(text);
        return document.DocumentElement;
    }

    public static GameObject splash()
    {
        Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
        GameObject splash = new GameObject("splash");
        splash.AddComponent<welcomesound>();
        // Awake goes out before any Start, as in Unity. The camera gets Start only after splash's
        // Awake, so a script attached to the camera during Awake also receives it.
        splash.SendMessage("Awake");
        Camera.main.gameObject.SendMessage("Start");
        splash.SendMessage("Start");
        return splash;
    }

    public static GameObject score(int pass, int isPassNum)
    {
        GameObject screen = new GameObject("screen");
        Transform background = add("background", screen.transform);
        // Builds the layout the score logic indexes into: six children under background, three
        // under the fifth (the end logo) and one star under the sixth.
        for (int i = 0; i < 6; i++) add("child" + i, background);
        for (int i = 0; i < 3; i++) add("logo" + i, background.GetChild(4));
        add("star", background.GetChild(5));
        // The pass values are stored first, so they are in place when AddScoreData runs.
        PlayerPrefs.SetInt("pass", pass);
        PlayerPrefs.SetInt("isPassNum", isPassNum);
        // fn 'me' makes the screen itself the target, while 'star' in the next call is looked up
        // by name below it.
        Logic.run("AddScoreData", screen, new A(xml("<a fn='me' t='ui'/>")));
        Logic.run("AddAnimation", screen, new A(xml("<a fn='star' t='ui' actionID='shine'/>")));
        return screen;
    }

    public static void Main(string[] args)
    {
        Console.WriteLine($"splash at y {splash().transform.position.y}, camera size {Camera.main.orthographicSize}, level {Application.loadedLevelName}");
        // With no arguments the screen is built for pass 15 and isPassNum 1; a non-numeric
        // argument makes int.Parse throw.
        GameObject screen = score(args.Length > 0 ? int.Parse(args[0]) : 15, args.Length > 1 ? int.Parse(args[1]) : 1);
        screen.AddComponent<GUIController>().initController(new ArrayList(), screen.transform, 0, null);
        screen.SendMessage("OnGUI");
        // Indices follow the layout from score: background's fourth child is the button, its fifth
        // is the end logo, and the star sits under its sixth.
        Transform background = screen.transform.GetChild(0), button = background.GetChild(3), endLogo = background.GetChild(4), star = background.GetChild(5).GetChild(0);
        button.gameObject.AddComponent<test>();
        // The test script's OnMouseDown is sent straight to the button's object, as a click on it
        // would be.
        button.gameObject.SendMessage("OnMouseDown");
        // Sorting order 2 goes onto background's direct children, while the star one level lower
        // keeps 0, as the third printed line shows.
        LayerUtil.setLayer(background, 2);
        // Runs the listener that the score logic added to the button.
        button.gameObject.GetComponent<Button>().onClick.Invoke();

        Console.WriteLine($"star {sprite(star).sprite?.name} playing {star.gameObject.GetComponent<Animation>().playing}, end logo's first child shown {endLogo.GetChild(0).gameObject.activeSelf}");
        Console.WriteLine($"digits {sprite(endLogo.GetChild(1)).sprite?.name}{sprite(endLogo.GetChild(2)).sprite?.name}, button colour {sprite(button).color}");
        Console.WriteLine($"sorting order {sprite(endLogo).sortingOrder} on background's children, {sprite(star).sortingOrder} below them");
        // Prints 120,40 and then -3.5,8. DataBase parses with the invariant culture, so the dot
        // reads as a decimal point in any locale.
        foreach (P p in new PSS(xml("<pss><p x='120' y='40'/><p x='-3.5' y='8'/></pss>")).positionArr) Console.WriteLine($"position {p.x},{p.y}");
        // The name splits on dashes into start, end and time: walk, run and 2.5.
        MovieConnect movie = new MovieConnect("walk-run-2.5");
        Console.WriteLine($"{movie.start} to {movie.end} in {movie.time}");
    }

    /// <summary>
    /// Gives null when the object has no SpriteRenderer, and the callers' property reads then
    /// throw.
    /// </summary>
    public static SpriteRenderer sprite(Transform transform) => transform.gameObject.GetComponent<SpriteRenderer>();
}
