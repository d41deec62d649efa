/*
 * Fetches SVG text from a url, parses it as XML and adds one empty child object per shape element,
 * named after that element and tagged "svg".
 */
using System;
using System.Collections;
using System.Xml;
using UnityEngine;

[Serializable]
public class svgImporter : MonoBehaviour
{
	public virtual IEnumerator importData(string url)
	{
		WWW www = new WWW(url);
		yield return www;
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(www.text);
		string[] shapes = new string[] { "path", "rect", "circle", "ellipse", "line", "polyline", "polygon" };
		// The "*" query returns nested elements too, so shapes inside groups still count.
		foreach (XmlElement element in doc.GetElementsByTagName("*"))
		{
			if (Array.IndexOf(shapes, element.LocalName) >= 0)
			{
				GameObject shape = new GameObject(element.LocalName);
				shape.tag = "svg";
				shape.transform.parent = this.transform;
			}
		}
	}
}
