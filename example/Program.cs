// The start: does the engine's part for the scene, then presses the buttons given as arguments, in
// order, each "method" or "method:argument", calling that public method of showADS as a UI button does.
using UnityEngine;

GameObject scene = new GameObject ();
scene.AddComponent<UserPreferences> ();
showADS buttons = scene.AddComponent<showADS> ();
buttons.adsnetwork = scene.AddComponent<AdsNetwork> ();
foreach (string press in args)
{
	string[] parts = press.Split (':', 2);
	typeof (showADS).GetMethod (parts[0]).Invoke (buttons, parts.Length > 1 ? new object[] { parts[1] } : null);
}
