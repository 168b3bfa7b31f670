using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does what a saved scene does for a script: puts it on a new object and gives each of its empty
/// object fields an object of its own, named after the field. New GameObjects start hidden, as panels do.
/// </summary>
public static class Scene {

	public static T Add<T> (string name) where T : Component, new() {
		T script = new GameObject(name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields()) {
			if (field.IsStatic || field.GetValue(script) != null) continue;
			Type type = field.FieldType;
			if (type == typeof(GameObject)) {
				GameObject child = new GameObject(field.Name);
				child.SetActive(false);
				field.SetValue(script, child);
			}
			else if (typeof(Component).IsAssignableFrom(type)) {
				GameObject holder = new GameObject(field.Name);
				field.SetValue(script, type == typeof(Transform) ? holder.transform : typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(holder, null));
			}
			else if (typeof(UnityEngine.Object).IsAssignableFrom(type)) {
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
				asset.name = field.Name;
				field.SetValue(script, asset);
			}
		}
		return script;
	}
}
