/*
 * Unit tests for the camera-follow, background-scroll and settings scripts, run against the engine
 * stubs. The stubs keep created GameObjects in one static list, so the tests destroy what they
 * create so that leftovers don't reach later lookups.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void BackgroundOffsetFollowsCamera()
    {
        var view = new GameObject();
        view.AddComponent<Camera>();
        view.transform.position = new Vector3(10, 0, 0);
        var scroll = view.AddComponent<BackgroundController>();
        scroll.backgroundTexture = view.AddComponent<Renderer>();
        scroll.backgroundSpeed = 0.1f;
        view.SendMessage("Update");
        GameObject.Destroy(view);
        var offset = scroll.backgroundTexture.material.GetTextureOffset("_MainTex");
        // The expected x of -1 is minus the camera x of 10 times the speed 0.1, and rounding to
        // four places absorbs float error.
        Assert.Equal((-1, -0.001f), (MathF.Round(offset.x, 4), offset.y));
    }

    [Fact]
    public void CameraKeepsItsGapToThePlayerUntilThePlayerIsDestroyed()
    {
        var view = new GameObject();
        var follow = view.AddComponent<CameraFollow>();
        var second = new GameObject();
        second.AddComponent<CameraFollow>();
        Assert.Same(follow, CameraFollow.instance);
        // No Player-tagged object is alive yet, so the call throws.
        Assert.Throws<NullReferenceException>(follow.PlayerSettings);
        view.transform.position = new Vector3(0, 1, -10);
        var player = new GameObject { tag = "Player" };
        player.transform.position = new Vector3(2, 5, 0);
        follow.PlayerSettings();
        player.transform.position = new Vector3(7, 5, 0);
        for (int i = 0; i < 100; i++)
            view.SendMessage("FixedUpdate");
        var settled = view.transform.position;
        player.transform.position = new Vector3(20, 5, 0);
        GameObject.Destroy(player);
        view.SendMessage("FixedUpdate");
        GameObject.Destroy(view);
        GameObject.Destroy(second);
        // The camera started 2 left of the player at x 2. After 100 steps of 0.02 toward the
        // player at 7, it rests at 5, and its y and z are unchanged.
        Assert.Equal((5, 1, -10), (MathF.Round(settled.x, 3), settled.y, settled.z));
        // The step after the player was destroyed left the camera where it had settled, even
        // though the player had moved to 20.
        Assert.Equal(settled, view.transform.position);
    }

    [Fact]
    public void NewSettingsAssetHasEmptyLists()
    {
        var vars = ScriptableObject.CreateInstance<managerVars>();
        Assert.Empty(vars.characters);
        Assert.Empty(vars.bgThemes);
    }
}
