// Plays Unity's part: builds scene 0, then restarts it or hits the pinata at each x,y.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Builds a scene whose three hidden pinatas share one camera shake, particle trigger and canvas,
// then loads it. It handles each argument in order: "restart" messages the canvas, and anything
// else becomes the mouse position before the first active pinata, if any, gets OnMouseEnter.
GameObject canvas = null;
GameObject[] pinatas = null;
SceneManager.scenes = [() =>
{
    canvas = new GameObject("canvas", new Restart()) { activeSelf = false };
    var camera_shake = new CameraShake();
    new GameObject("camera", camera_shake);
    var particles = new ParticleTrigger();
    new GameObject("particles", new ParticleSystem(), particles);
    pinatas = [.. Enumerable.Range(0, 3).Select(i => new GameObject($"pinata {i}", new Rigidbody(),
        new HitPinata { camera_shake = camera_shake, particles = particles, canvas = canvas }) { activeSelf = false })];
    new GameObject("spawner", new CreatePinata { pinatas = [.. pinatas] });
}];
SceneManager.LoadScene(0);
foreach (var arg in args)
{
    if (arg == "restart")
    {
        canvas.SendMessage("RestartScene");
    }
    else
    {
        var xy = arg.Split(',');
        // For "3,4" the mouse goes to (3, 4, 0); an argument without a comma throws here.
        Input.mousePosition = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]), 0);
        pinatas.FirstOrDefault(pinata => pinata.activeSelf)?.SendMessage("OnMouseEnter");
    }
}
