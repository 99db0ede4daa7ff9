// Plays Unity's part: a target at the distance given, if any; the laser spawns and, on a hit, collides.
using UnityEngine;

Physics.ahead = args.Length > 0 ? float.Parse(args[0]) : null;
var laser = new SFE_LaserController { boxCollider = new BoxCollider { name = "collider" }, muzzleEffect = new GameObject { name = "muzzle flash" }, impactEffect = new GameObject { name = "impact" } };
laser.Start();
System.Console.WriteLine($"collider size.y {laser.boxCollider.size.y}, center.y {laser.boxCollider.center.y}");
if (Physics.ahead != null) laser.OnCollisionEnter(new Collision());
