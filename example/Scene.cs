// The player: builds the scene, plays it and prints the end state.
using UnityEngine;

var hit = new Collider2D();
var plane = new GameObject("Arialator", new Arial_fly { speed = 4, turnspd = 90 }, hit);
var cam = new GameObject("Camera", Camera.main = new Camera(), new CameraFollow { target = plane.transform });
var rb = new Rigidbody2D();
var beam = new GameObject("Beam", rb, new BBeamFly { rb = rb, speed = 5, Plane = plane }, new Collider2D());
var animator = new Animator();
var cannon = new GameObject("Cannon", animator, new Cannon1Fire { beam1 = beam, animator = animator }) { transform = { position = new(5, -3, 0) } };
// The beam template stays out of the scene list, so it gets no frame messages of its own.
GameObject.scene.AddRange([plane, cam, cannon]);
Input.mousePosition = new(3, 4, 0);
Time.deltaTime = 0.25f;
// Feeds the cannon's trigger handler the beam's collider once, then the plane's collider twice.
foreach (var collider in new[] { beam.components[2], hit, hit })
    cannon.SendMessage("OnTriggerEnter2D", collider);
// Six frames of 0.25 seconds each, so Time.time ends at 1.5.
for (int frame = 1; frame <= 6; frame++)
{
    Time.time += Time.deltaTime;
    Send("FixedUpdate");
    Send("Update");
    // Advances each coroutine whose wait has ended and drops it once MoveNext returns false; every
    // yielded value must be a WaitForSeconds.
    MonoBehaviour.coroutines.RemoveAll(routine => ((WaitForSeconds)routine.Current).end <= Time.time && !routine.MoveNext());
    Send("LateUpdate");
}
foreach (var o in GameObject.scene)
    Console.WriteLine($"{o.name} {o.transform.position:F2} {(o.components[0] as Rigidbody2D)?.velocity:F2}");
Console.WriteLine(animator.bools["inRange"]);

void Send(string message) => GameObject.scene.ForEach(o => o.SendMessage(message));
