// Plays the Unity editor's part.
using UnityEngine;
using UnityEngine.UI;

// Builds three objects, runs their Start methods, drives the text input and sprite from args[0],
// then runs two camera Updates from args[1] to args[3] and prints the results.
GameObject camera = new(), monster = new(), canvas = new();
// Camera.main is a plain static field in the stub, so it is set by hand before any Start runs.
Camera.main = camera.AddComponent<Camera>();
Camera.main.orthographic = true;
camera.AddComponent<Zoom_Cam>();
SpriteRenderer renderer = monster.AddComponent<SpriteRenderer>();
Read_Image readImage = monster.AddComponent<Read_Image>();
Text_Input textInput = canvas.AddComponent<Text_Input>();
textInput.inputField = canvas.AddComponent<InputField>();
foreach (GameObject o in new[] { camera, monster, canvas }) o.SendMessage("Start");

textInput.inputField.text = args[0];
textInput.PrintNewValue();
readImage.ChangeSprite();
Console.WriteLine($"Sprite: {renderer.sprite?.rect.width}x{renderer.sprite?.rect.height}");

Input.axes["Mouse ScrollWheel"] = float.Parse(args[1]);
Input.mouseButtonDown[2] = Input.mouseButton[2] = true;
camera.SendMessage("Update");
// The first Update got the scroll and a fresh middle-button press; this second one sees no scroll,
// the button only held, and the mouse at args[2], args[3].
Input.axes["Mouse ScrollWheel"] = 0;
Input.mouseButtonDown[2] = false;
Input.mousePosition = new(float.Parse(args[2]), float.Parse(args[3]), 0);
camera.SendMessage("Update");
Vector3 p = camera.transform.position;
Console.WriteLine($"Camera: size {Camera.main.orthographicSize:F3}, position ({p.x:F3}, {p.y:F3})");
