// The engine's part for one level: builds the scene, sends the messages.
using System.Linq;
using UnityEngine;

// Builds a manager with three hidden result panels, a score saver for the level in the first
// argument, and a car with three scripts, then drives the car by messages: the second and third
// arguments set direction and throttle, and each later argument arrives as both a trigger and a
// collision.
var manager_obj = new GameObject("manager");
var manager = manager_obj.AddComponent<GameManager>();
manager.level_comp = new GameObject("level complete") { activeSelf = false };
manager.level_failed = new GameObject("level failed") { activeSelf = false };
manager.game_comp = new GameObject("game complete") { activeSelf = false };
var saves = manager_obj.AddComponent<Save_score>();
saves.current_lvl = int.Parse(args[0]);
// Kept only in the scene list, so a lookup by name can still find it.
new GameObject("controls");

var car = new GameObject("car");
car.AddComponent<CarController>();
car.AddComponent<CarUserControl>().manager = manager;
var spot = car.AddComponent<ParkingSpot>();
spot.saves = saves;
spot.manager = manager;
spot.parking = new GameObject("parking");
spot.pickup_mission = args.Contains("pickup");

manager.direction = float.Parse(args[1]);
CrossPlatformInput.axes["Vertical"] = float.Parse(args[2]);
car.SendMessage("Awake");
car.SendMessage("Start");
car.SendMessage("FixedUpdate");
foreach (var word in args.Skip(3)) {
    car.SendMessage("OnTriggerEnter", new Collider { name = word });
    car.SendMessage("OnCollisionEnter", new Collision { transform = new Transform { tag = word } });
}
