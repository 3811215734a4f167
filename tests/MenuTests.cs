/*
 * Checks that each menu button component, run in the example's scenes through the shared Scene and
 * Engine helpers, gives the expected scene names and flag. It also checks that a click away from
 * all of them loads no level and requests no quit.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The buttons, clicked in the example's scenes.
public class MenuTests
{
    [Fact]
    public void TitleMenu() { Assert.Equal(("intro", "setsumei", true), Scene.Menu<title_menu>()); }

    [Fact]
    public void InstructionMenu() { Assert.Equal(("intro", "setsumei", true), Scene.Menu<setsumei_btn>()); }

    [Fact]
    public void PanelBack() { Assert.Equal(("game_setsumei", true), Scene.Panel<setsumei_btn1>(1200, 680)); }

    [Fact]
    public void PanelForward() { Assert.Equal(("game_setsumei2", true), Scene.Panel<setsumei_btn2>(80, 680)); }

    [Fact]
    public void BackToTitle() { Assert.Equal("title_no_ani", Scene.BackToTitle()); }

    [Fact]
    public void ClickOutsideEveryButtonDoesNothing()
    {
        // Clears earlier state so a null loaded level can only come from this click.
        Engine.Reset();
        new GameObject("title").AddComponent<title_menu>();
        new GameObject("menu").AddComponent<setsumei_btn>();
        new GameObject("back").AddComponent<setsumei_btn3>();
        Scene.Click(640, 10);
        Assert.Null(Application.loadedLevel);
        Assert.False(Application.quitRequested);
    }
}
