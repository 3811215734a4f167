using UnityEngine;
using Xunit;

// J6 to J9: behaviours of a scene, run through the engine's frames.
public class SceneTests
{
    public SceneTests() { Engine.Reset(); }

    [Fact]
    public void SpriteSheetAtThreeSeconds()
    {
        var sheet = new GameObject("sheet").AddComponent<Renderer>();
        sheet.gameObject.AddComponent<texture_ani>();
        Engine.Frame(3f);
        Engine.Frame();
        Assert.Equal(new Vector2(0.25f, 0), sheet.material.offsets["_MainTex"]);
        Assert.Equal(new Vector2(1f / 24, 1), sheet.material.scales["_MainTex"]);
    }

    [Fact]
    public void LookersFaceTheirTargets()
    {
        new GameObject("target_look").transform.position = new Vector3(5, 0, 0);
        new GameObject("target_look_hand").transform.position = new Vector3(1, 3, 0);
        var eye = new GameObject("eye").AddComponent<look>().transform;
        var hand = new GameObject("hand").AddComponent<look_hand>().transform;
        hand.position = new Vector3(1, 1, 0);
        Engine.Frame();
        Assert.Equal(new Vector3(1, 0, 0), eye.forward);
        Assert.Equal(new Vector3(0, 1, 0), hand.forward);
    }

    static Animation Clip<T>(string clip) where T : MonoBehaviour, new()
    {
        var animation = new GameObject("body").AddComponent<Animation>();
        if (clip != null) animation.AddClip(clip);
        animation.gameObject.AddComponent<T>();
        return animation;
    }

    [Fact]
    public void ClipSpeedsAreSetAtStart()
    {
        var hand = Clip<hand_ani>("grab");
        var kami = Clip<kami_ani>("kami");
        Engine.Frame();
        Assert.Equal(4f, hand["grab"].speed);
        Assert.Equal(7f, kami["kami"].speed);
    }

    [Fact]
    public void MissingClipIsAnError()
    {
        Clip<hand_ani>(null);
        Assert.Throws<System.NullReferenceException>(() => Engine.Frame());
        Engine.Reset();
        Clip<kami_ani>(null);
        Assert.Throws<System.NullReferenceException>(() => Engine.Frame());
    }

    [Fact]
    public void BodyIsWokenEveryFrame()
    {
        var body = new GameObject("body").AddComponent<Rigidbody>();
        body.gameObject.AddComponent<wakeup>();
        body.sleeping = true;
        Engine.Frame();
        Assert.False(body.sleeping);
    }
}

// J10: the hand throws the ball.
public class ThrowTests
{
    public ThrowTests() { Engine.Reset(); }

    [Fact]
    public void HandThrowsBallAndDropsItsScript()
    {
        var hand = new GameObject("hand");
        hand.AddComponent<b>();
        var ball = new GameObject("ball", "temari").AddComponent<Animation>();
        ball.AddClip("temari");
        ball.gameObject.AddComponent<temari>();
        hand.SendMessage("temari_tri");
        Assert.Equal("temari", ball.playing);
        Assert.Equal("ccc", Debug.log[0]);
        Engine.Frame(0.6f);
        Assert.NotNull(hand.GetComponent<b>());
        Engine.Frame(0.6f);
        Assert.Null(hand.GetComponent<b>());
        Assert.Same(hand, GameObject.Find("hand"));
    }
}
