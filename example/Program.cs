// Plays the Unity engine's part: makes the scenes' objects, sets the editor's fields and runs frames, clicks and presses.
using UnityEngine;

List<GameObject> objects = new List<GameObject>();
GameObject Make(string name, string tag = "Untagged", float x = 0, float y = 0, float z = 0)
{
	// The tag is set before the object joins the list, so FindGameObjectWithTag can find the
	// camera and the buttons by it.
	GameObject o = new GameObject(name) { tag = tag };
	o.transform.position = new Vector3(x, y, z);
	objects.Add(o);
	return o;
}
void Frame(float seconds, string method = "Update")
{
	// Each frame lasts the given seconds, and every script with the named method runs it once, in
	// the order the objects were made.
	Time.deltaTime = seconds;
	foreach (GameObject o in objects)
		o.SendMessage(method);
	// Clearing the button here means a click counts in one frame only.
	Input.buttonDown = null;
}
void Click(string what, float x)
{
	Console.WriteLine("click " + what);
	// The y of 240 is the middle of the 480-pixel screen, so the ray stays level. Screen x 358
	// gives (716 − 800) × tan 30° / 480 ≈ −0.101 per unit of depth, which is x −1.01 at z 10,
	// inside the rate box from −1.5 to −0.5. Screen x 400 gives x 0, which falls between the −1
	// and 1 boxes.
	Input.mousePosition = new Vector3(x, 240, 0);
	Input.buttonDown = "Fire1";
	Frame(1);
}

// The menu: its buttons 10 units in front of the camera at x -3, -1, 1 and 3, screen x 275, 358, 442 and 525.
Application.LoadLevel("menu");
cameraClick menu = Make("Main Camera", "MainCamera").AddComponent<cameraClick>();
menu.gameObject.AddComponent<Camera>();
menu.buttonlar = Make("buttonlar");
menu.loading = Make("loading");
menu.loading.SetActive(false);
string[] buttons = { "start", "rate", "more", "quit" };
// i * 2 - 3 gives x values of −3, −1, 1 and 3, and each button is tagged with its own name.
for (int i = 0; i < 4; i++)
	Make(buttons[i], buttons[i], i * 2 - 3, 0, 10).AddComponent<Collider>();
Make("reklam").AddComponent<admobReklam>();
Frame(0, "Start");
Click("rate", 358);
Click("more", 442);
Click("empty space", 400);
Click("quit", 525);
Click("start", 275);
Console.WriteLine($"level {Application.loadedLevelName}; buttonlar active {menu.buttonlar.activeSelf}, loading active {menu.loading.activeSelf}");

// From here on, the menu's objects get no more frames.
objects.Clear();
Make("Main Camera", "MainCamera").AddComponent<Camera>();
GameObject car = Make("car");
// z and w of 0.71 tip the car about 90° about z, onto its side.
car.transform.rotation = new Quaternion { z = 0.71f, w = 0.71f };
car.AddComponent<aracDuzelt>().araba = car;
car.AddComponent<skyboxTakip>();
GameObject sky = Make("skybox-mesh", "Untagged", 0, 50, 0);
Collider ground = Make("ground", "zemin").AddComponent<Collider>();
cameraPos views = Make("camera button").AddComponent<cameraPos>();
views.pos = new[] { Make("view 0"), Make("view 1"), Make("view 2") };
// Only view 0 starts active, so the three calls to posDegis go through views 1, 2 and 0.
views.pos[1].SetActive(false);
views.pos[2].SetActive(false);
views.direksiyon = Make("direksiyon");
views.ustBar = Make("ustBar");
bord left = Make("board").AddComponent<bord>(), right = Make("board").AddComponent<bord>();
left.type = 1;
right.type = 2;
Make("reklam").AddComponent<admobReklam>();
Frame(0, "Start");
Console.WriteLine($"boards at {left.transform.position} and {right.transform.position}");

// Seven half-second frames make 3.5 s, and each is followed by a touch with the ground collider.
for (int i = 0; i < 7; i++)
{
	Frame(0.5f);
	car.SendMessage("OnTriggerStay", ground);
}
Console.WriteLine($"car on its side, after 3.5 s on the ground: rotation {car.transform.rotation}");

car.transform.position = new Vector3(12, 0, 30);
Frame(0.5f);
Console.WriteLine($"car at {car.transform.position}: skybox at {sky.transform.position}");

for (int i = 0; i < 3; i++)
{
	views.posDegis();
	Console.WriteLine($"camera button: {string.Join(", ", views.pos.Where(v => v.activeSelf).Select(v => v.name))} active");
}

Console.WriteLine("100 s of driving");
// These 100 one-second frames give the level's interstitial its time to be shown.
for (int i = 0; i < 100; i++)
	Frame(1);
