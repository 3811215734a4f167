using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// J1 to J5: clicks where the scripts draw their buttons on a 1280x720 screen.
public class MenuTests
{
    public MenuTests() { Engine.Reset(); }

    static void Click(float x, float y)
    {
        GUI.click = new Vector2(x, y);
        Engine.Frame();
    }

    // The panel that the page buttons play, and a button object with its sound.
    static (Animation, AudioSource) Panel<T>() where T : MonoBehaviour, new()
    {
        var panel = new GameObject("game_setsumei").AddComponent<Animation>();
        panel.AddClip("game_setsumei");
        panel.AddClip("game_setsumei2");
        var button = new GameObject("button");
        button.AddComponent<Animation>();
        button.AddComponent<T>();
        return (panel, button.AddComponent<AudioSource>());
    }

    // Buttons at x 390 (405), 555, 710 and y 425, 410, 415; the size is read at Start only.
    static void AssertMenu<T>() where T : MonoBehaviour, new()
    {
        new GameObject("menu").AddComponent<T>();
        Engine.Frame();
        Screen.width = 640;
        Click(480, 450);
        Assert.Equal("intro", Application.loadedLevel);
        Click(645, 435);
        Assert.Equal("setsumei", Application.loadedLevel);
        Assert.False(Application.quitRequested);
        Click(800, 440);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void TitleMenu() { AssertMenu<title_menu>(); }

    [Fact]
    public void InstructionMenu() { AssertMenu<setsumei_btn>(); }

    [Fact]
    public void PanelBackPlaysFirstPage()
    {
        var (panel, sound) = Panel<setsumei_btn1>();
        Click(1200, 680);
        Assert.Equal("game_setsumei", panel.playing);
        Assert.True(sound.isPlaying);
    }

    [Fact]
    public void PanelForwardPlaysSecondPage()
    {
        var (panel, sound) = Panel<setsumei_btn2>();
        Click(80, 680);
        Assert.Equal("game_setsumei2", panel.playing);
        Assert.True(sound.isPlaying);
    }

    [Fact]
    public void BackToTitle()
    {
        new GameObject("button").AddComponent<setsumei_btn3>();
        Click(1200, 680);
        Assert.Equal("title_no_ani", Application.loadedLevel);
    }

    [Fact]
    public void ClickOutsideEveryButtonDoesNothing()
    {
        new GameObject("title").AddComponent<title_menu>();
        new GameObject("menu").AddComponent<setsumei_btn>();
        new GameObject("back").AddComponent<setsumei_btn3>();
        var (panel, sound) = Panel<setsumei_btn1>();
        sound.gameObject.AddComponent<setsumei_btn2>();
        Click(640, 10);
        Assert.Null(Application.loadedLevel);
        Assert.False(Application.quitRequested);
        Assert.Null(panel.playing);
        Assert.False(sound.isPlaying);
    }
}
