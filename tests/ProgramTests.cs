/*
 * Checks the scripts by driving them through Example's helpers on the Unity stub. The splash sizes
 * the camera and loads level 1. The score screen picks its star, digits and button ids from the
 * stored pass values. The label, click and layer scripts change output, colour and sorting order,
 * and the XML data classes parse their numbers regardless of the current culture.
 */
using System;
using System.Globalization;
using System.IO;
using U3dDll.dataBase.action;
using U3dDll.dataBase.pss;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Example;

/// <summary>
/// Stores the value of any btn message sent to its object; the stub's SendMessage reaches private
/// methods too.
/// </summary>
public class Receiver : MonoBehaviour
{
    public object ids;
    void btn(object value) => ids = value;
}

public class ProgramTests
{
    [Fact]
    public void splashCentresItselfAndLoadsLevelOne()
    {
        // 225 is 400 × 1080 / 1920, the stub screen's height over its width, scaled by
        // CameraScript.
        Assert.Equal(225f, splash().transform.position.y);
        Assert.Equal(225f, Camera.main.orthographicSize);
        Assert.False(Screen.autorotateToPortrait);
        Assert.Equal("1", Application.loadedLevelName);
    }

    /// <summary>
    /// Each row gives pass, isPassNum, the expected star sprite, the range the two digits must fall
    /// in and the ids the button sends. Pass 0 shows the end logo's first child and no digits.
    /// </summary>
    [Theory]
    [InlineData(0, 1, "Star_pic3", 0, 0, "1000,101")]
    [InlineData(20, 0, "Star_pic2", 80, 99, "1000,102")]
    [InlineData(21, 1, "Star_pic1", 60, 79, "1000,101")]
    public void scoreScreenShowsStarDigitsAndButton(int pass, int isPassNum, string starPic, int lowest, int highest, string ids)
    {
        GameObject screen = score(pass, isPassNum);
        Receiver receiver = screen.AddComponent<Receiver>();
        Transform background = screen.transform.GetChild(0), endLogo = background.GetChild(4), star = background.GetChild(5).GetChild(0);
        Assert.Equal(starPic, sprite(star).sprite.name);
        Assert.Equal(pass == 0, endLogo.GetChild(0).gameObject.activeSelf);
        string digits = sprite(endLogo.GetChild(1)).sprite?.name + sprite(endLogo.GetChild(2)).sprite?.name;
        // Missing digit sprites join to an empty name, which counts as 0.
        Assert.InRange(digits == "" ? 0 : int.Parse(digits), lowest, highest);
        Assert.Equal("shine", star.gameObject.GetComponent<Animation>().playing);
        background.GetChild(3).gameObject.GetComponent<Button>().onClick.Invoke();
        Assert.Equal(ids, receiver.ids);
    }

    [Fact]
    public void labelClickAndLayer()
    {
        GameObject screen = new GameObject("screen");
        Transform child = add("child", screen.transform), grandchild = add("grandchild", child);
        screen.AddComponent<GUIController>();
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        screen.SendMessage("OnGUI");
        // The label is printed by the stub's GUI.Label, so it is checked in the captured console
        // output.
        Assert.Contains("中国", output.ToString());
        child.gameObject.AddComponent<test>();
        child.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(0.5f, sprite(child).color.r);
        LayerUtil.setLayer(screen.transform, 2);
        // Only the direct child takes order 2; the grandchild keeps 0.
        Assert.Equal((2, 0), (sprite(child).sortingOrder, sprite(grandchild).sortingOrder));
    }

    [Fact]
    public void dataIsReadFromXml()
    {
        var positions = new PSS(xml("<pss><p x='1.5' y='-2'/><!-- none --></pss>")).positionArr;
        // The XML comment node also becomes a P, left at zero because it has no attributes.
        P position = (P)positions[0], comment = (P)positions[1];
        Assert.Equal((1.5f, -2f, 0f, 0f), (position.x, position.y, comment.x, comment.y));
        Assert.Equal("a,b", new UIScroll(xml("<s fn='a,b' num='3'/>")).fn);
        CultureInfo culture = CultureInfo.CurrentCulture;
        // Under de-DE the comma is the decimal separator, so reading 2.5 correctly shows the time
        // is parsed without regard to the current culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        MovieConnect timed = new MovieConnect("walk-run-2.5");
        CultureInfo.CurrentCulture = culture;
        Assert.Equal(("walk", "run", 2.5f, 1f), (timed.start, timed.end, timed.time, new MovieConnect("walk-run").time));
        Assert.Null(TransformUtil.getChildByName(new GameObject("root").transform, "missing"));
    }
}
