/*
 * Drives the camera-follow and background-scroll scripts from the command line: argument one is
 * the scroll speed, argument two is the player's starting x, and each later argument is a new
 * player x, after which one camera step and one background step run and the results print.
 */
using System;
using System.Globalization;
using UnityEngine;

var x = Array.ConvertAll(args, a => float.Parse(a, CultureInfo.InvariantCulture));
var view = new GameObject();
view.AddComponent<Camera>();
view.AddComponent<CameraFollow>();
var player = new GameObject { tag = "Player" };
player.transform.position = new Vector3(x[1], 0, 0);
var background = new GameObject();
var scroll = background.AddComponent<BackgroundController>();
scroll.backgroundTexture = background.AddComponent<Renderer>();
scroll.backgroundSpeed = x[0];
// Runs after the Player-tagged object exists, because the tests show it throws when there is none.
CameraFollow.instance.PlayerSettings();
for (int i = 2; i < x.Length; i++)
{
    player.transform.position = new Vector3(x[i], 0, 0);
    view.SendMessage("FixedUpdate");
    background.SendMessage("Update");
    var offset = scroll.backgroundTexture.material.GetTextureOffset("_MainTex");
    Console.WriteLine($"{x[i]} {view.transform.position.x:0.###} ({offset.x:0.###}, {offset.y})");
}
