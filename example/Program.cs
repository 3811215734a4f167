// The start: does the engine's part, building each scene's objects, running frames and clicking
// the buttons where the scripts draw them (1280x720), then prints what each job did.
using static System.Console;
using UnityEngine;

WriteLine($"title menu, start and how-to-play load, exit quits: {Scene.Menu<title_menu>()}");
WriteLine($"instruction menu, pages 1 and 2 load, exit quits: {Scene.Menu<setsumei_btn>()}");
WriteLine($"panel back, game_setsumei plays, sound plays: {Scene.Panel<setsumei_btn1>(1200, 680)}");
WriteLine($"panel forward, game_setsumei plays, sound plays: {Scene.Panel<setsumei_btn2>(80, 680)}");
WriteLine($"back to title loads: {Scene.BackToTitle()}");
WriteLine($"sprite-sheet at 3 s, offset and scale: {Scene.SpriteSheet(3f)}");
WriteLine($"look and look_hand face: {Scene.Look()}");
WriteLine($"clip speeds of grab and kami: {Scene.Speeds()}");
WriteLine($"body asleep after a frame: {Scene.Awake()}");
WriteLine($"ball plays, b gone, hand found, after 1.2 s: {Scene.Throw(1.2f)}; logged {Debug.log[0]}");

// The scenes, one a job.
public static class Scene
{
    public static void Click(float x, float y)
    {
        GUI.click = new Vector2(x, y);
        Engine.Frame();
    }

    // A menu's three buttons clicked in turn: the levels loaded, and whether quit was asked.
    public static (string, string, bool) Menu<T>() where T : MonoBehaviour, new()
    {
        Engine.Reset();
        new GameObject("menu").AddComponent<T>();
        Click(480, 450);
        var start = Application.loadedLevel;
        Click(645, 435);
        var usage = Application.loadedLevel;
        Click(800, 440);
        return (start, usage, Application.quitRequested);
    }

    // The panel game_setsumei with both pages, and a button T with its sound, clicked at x, y.
    public static (string, bool) Panel<T>(float x, float y) where T : MonoBehaviour, new()
    {
        Engine.Reset();
        var panel = Animated("game_setsumei", "game_setsumei", "game_setsumei2");
        var button = new GameObject("button");
        button.AddComponent<T>();
        var sound = button.AddComponent<AudioSource>();
        Click(x, y);
        return (panel.playing, sound.isPlaying);
    }

    public static string BackToTitle()
    {
        Engine.Reset();
        new GameObject("button").AddComponent<setsumei_btn3>();
        Click(1200, 680);
        return Application.loadedLevel;
    }

    public static (Vector2, Vector2) SpriteSheet(float time)
    {
        Engine.Reset();
        var sheet = new GameObject("sheet").AddComponent<Renderer>();
        sheet.gameObject.AddComponent<texture_ani>();
        Engine.Frame(time);
        Engine.Frame();
        return (sheet.material.offsets["_MainTex"], sheet.material.scales["_MainTex"]);
    }

    public static (Vector3, Vector3) Look()
    {
        Engine.Reset();
        new GameObject("target_look").transform.position = new Vector3(5, 0, 0);
        new GameObject("target_look_hand").transform.position = new Vector3(1, 3, 0);
        var eye = new GameObject("eye").AddComponent<look>().transform;
        var hand = new GameObject("hand").AddComponent<look_hand>().transform;
        hand.position = new Vector3(1, 1, 0);
        Engine.Frame();
        return (eye.forward, hand.forward);
    }

    // An object with an Animation holding the clips.
    public static Animation Animated(string name, params string[] clips)
    {
        var animation = new GameObject(name).AddComponent<Animation>();
        foreach (var clip in clips) animation.AddClip(clip);
        return animation;
    }

    public static (float, float) Speeds()
    {
        Engine.Reset();
        var hand = Animated("hand", "grab");
        hand.gameObject.AddComponent<hand_ani>();
        var kami = Animated("kami", "kami");
        kami.gameObject.AddComponent<kami_ani>();
        Engine.Frame();
        return (hand["grab"].speed, kami["kami"].speed);
    }

    // Whether the body, put to sleep, still sleeps after a frame.
    public static bool Awake()
    {
        Engine.Reset();
        var body = new GameObject("body").AddComponent<Rigidbody>();
        body.gameObject.AddComponent<wakeup>();
        body.sleeping = true;
        Engine.Frame();
        return body.sleeping;
    }

    // The hand's temari_tri, then a frame of the given seconds.
    public static (string, bool, bool) Throw(float seconds)
    {
        Engine.Reset();
        var hand = new GameObject("hand");
        hand.AddComponent<b>();
        var ball = Animated("ball", "temari");
        ball.gameObject.tag = "temari";
        ball.gameObject.AddComponent<temari>();
        hand.SendMessage("temari_tri");
        Engine.Frame(seconds);
        return (ball.playing, hand.GetComponent<b>() == null, GameObject.Find("hand") == hand);
    }
}
