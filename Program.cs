// The web player's part: it starts the loader as the player does, then loads each url as the page asks.
using System;
using System.Collections;
using UnityEngine;

GameObject drawing = new GameObject("drawing");
drawing.AddComponent<svgImporter>();
svgLoader loader = drawing.AddComponent<svgLoader>();
loader.Awake();
loader.Start();
PrintShapes();
foreach (string url in args)
{
	IEnumerator load = loader.svgLoad(url);
	while (load.MoveNext())
	{
		loader.OnGUI();
	}
	PrintShapes();
}

void PrintShapes()
{
	foreach (Transform child in drawing.transform)
	{
		Console.WriteLine("shape: " + child.gameObject.name);
	}
}
