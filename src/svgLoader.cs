/*
 * Loads an SVG file through an svgImporter component found on the same GameObject in Awake,
 * calling its importData method by name with a URL. Start imports a default file whose URL depends
 * on whether the app runs as a web player or in the editor. svgLoad first destroys child objects
 * tagged "svg", then imports a new URL. While it runs, OnGUI animates a "loading" message kept in
 * guiMessage.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class svgLoader : MonoBehaviour
{
	private object importer;

	private string guiMessage;

	private string url;

	public svgLoader()
	{
		guiMessage = string.Empty;
		url = string.Empty;
	}

	public virtual void Awake()
	{
		importer = this.GetComponent(typeof(svgImporter));
	}

	public virtual void Start()
	{
		string value = string.Empty;
		if (Application.isWebPlayer)
		{
			value = RuntimeServices.op_Addition(Application.dataPath, "/tree.svg");
		}
		// Checked after the web player case, so the editor URL wins if both flags hold.
		if (Application.isEditor)
		{
			value = RuntimeServices.op_Addition(
				RuntimeServices.op_Addition("file://", Application.dataPath.Split(new string[]
				{
					"Assets"
				}, StringSplitOptions.None)[0]),
				"WebPlayer/tree.svg");
		}
		Debug.Log(Application.dataPath);
		global::UnityScript.Lang.UnityRuntimeServices.Invoke(importer, "importData", new object[]
		{
			value
		}, typeof(MonoBehaviour));
	}

	public virtual IEnumerator svgLoad(string fileUrl)
	{
		var toDestroy = new global::UnityScript.Lang.Array();
		IEnumerator enumerator = global::UnityScript.Lang.UnityRuntimeServices.GetEnumerator(this.transform);
		while (enumerator.MoveNext())
		{
			object current = enumerator.Current;
			if (!(current is Transform))
			{
				current = RuntimeServices.Coerce(current, typeof(Transform));
			}
			Transform child = (Transform)current;
			if (child.gameObject.tag == "svg")
			{
				toDestroy.Push(child.gameObject);
				global::UnityScript.Lang.UnityRuntimeServices.Update(enumerator, child);
			}
		}
		// Children are collected first and destroyed in this separate pass once the enumeration
		// has ended.
		int i = 0;
		while (i < toDestroy.length)
		{
			object go = toDestroy[i];
			if (!(go is UnityEngine.Object))
			{
				go = RuntimeServices.Coerce(go, typeof(UnityEngine.Object));
			}
			GameObject.Destroy((UnityEngine.Object)go);
			i++;
		}
		url = fileUrl;
		guiMessage = "loading";
		yield return global::UnityScript.Lang.UnityRuntimeServices.Invoke(importer, "importData", new object[]{fileUrl}, typeof(MonoBehaviour));
		// Runs only when the coroutine resumes after the yielded import call, which ends the
		// animation.
		guiMessage = string.Empty;
	}

	public virtual void OnGUI()
	{
		if (guiMessage != string.Empty)
		{
			GUI.Label(new Rect(20, Screen.height / 2, Screen.width, 60), guiMessage);
			if (guiMessage.Substring(0, 7) == "loading")
			{
				// Each OnGUI call adds a dot after the label is drawn.
				guiMessage = RuntimeServices.op_Addition(guiMessage, ".");
			}
			// The dots grow from none to thirteen, and on reaching fourteen they reset to none.
			if (guiMessage == RuntimeServices.op_Addition("loading", "..............")) guiMessage = "loading";
		}
	}

	public virtual void Main()
	{
	}
}
