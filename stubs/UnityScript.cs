// Plain stand-in for the Boo and UnityScript runtimes: only the members this project calls.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, string right) => left + right;
		public static object Coerce(object value, Type toType) => Convert.ChangeType(value, toType);
	}
}

namespace UnityScript.Lang
{
	public class Array : ArrayList
	{
		public void Push(object value) => Add(value);
		public int length => Count;
	}

	public static class UnityRuntimeServices
	{
		public static IEnumerator GetEnumerator(object obj) => ((IEnumerable)obj).GetEnumerator();
		// Only an Array takes a value written back, and this project walks only transforms, so nothing is done.
		public static void Update(IEnumerator enumerator, object newValue) { }
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			object result = target.GetType().GetMethod(name).Invoke(target, args);
			if (result is IEnumerator routine && scriptBaseType.IsInstanceOfType(target))
				return ((UnityEngine.MonoBehaviour)target).StartCoroutine(routine);
			return result;
		}
	}
}
