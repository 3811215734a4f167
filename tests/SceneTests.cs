/*
 * Runs the example's behaviours through Scene helpers and Engine frames, checking sprite-sheet
 * offset and scale, facing, clip speeds, waking and the hand's throw.
 */
using UnityEngine;
using Xunit;

// The behaviours, run in the example's scenes.
public class SceneTests
{
    [Fact]
    public void SpriteSheetAtThreeSeconds()
    {
        Assert.Equal((new Vector2(0.25f, 0), new Vector2(1f / 24, 1)), Scene.SpriteSheet(3f));
    }

    [Fact]
    public void LookersFaceTheirTargets() { Assert.Equal((new Vector3(1, 0, 0), new Vector3(0, 1, 0)), Scene.Look()); }

    [Fact]
    public void ClipSpeedsAreSetAtStart() { Assert.Equal((4f, 7f), Scene.Speeds()); }

    [Fact]
    public void MissingClipIsAnError()
    {
        // Each component is added to a fresh scene without a clip, so its first frame must throw.
        Engine.Reset();
        Scene.Animated("hand").gameObject.AddComponent<hand_ani>();
        Assert.Throws<System.NullReferenceException>(() => Engine.Frame());
        Engine.Reset();
        Scene.Animated("kami").gameObject.AddComponent<kami_ani>();
        Assert.Throws<System.NullReferenceException>(() => Engine.Frame());
    }

    [Fact]
    public void BodyIsWokenEveryFrame() { Assert.False(Scene.Awake()); }

    [Fact]
    public void HandThrowsBallAndDropsItsScriptAfterOnePointTwoSeconds()
    {
        // At 1 second the second value is still false; at 1.2 seconds it becomes true.
        Assert.Equal(("temari", false, true), Scene.Throw(1f));
        Assert.Equal(("temari", true, true), Scene.Throw(1.2f));
        // The throw also leaves this text as the first logged entry.
        Assert.Equal("ccc", Debug.log[0]);
    }
}
